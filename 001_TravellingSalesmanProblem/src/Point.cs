/*
 * Holds a coordinate pair as doubles for the tour code, with conversion to a single-precision
 * drawing point.
 */
#region

using System;
using System.Drawing;

#endregion

namespace TravellingSalesmanProblem
{
    public struct Point
    {
        public double x;
        public double y;

        public Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public PointF PointF => new PointF(Convert.ToSingle(x), Convert.ToSingle(y));
    }
}
