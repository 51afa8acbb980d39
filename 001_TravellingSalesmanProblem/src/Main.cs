/*
 * Reads points typed one per line as "x,y", looks for a short closed tour through them by trying
 * the orders reached through repeated adjacent swaps, and lists the best order found. Solve fills
 * the shared points and result fields and invalidates the panel, and the paint handler then reads
 * both fields to draw that tour over a grid. LengthOfOrders supplies the closed-tour length used
 * for every comparison. A second button tries every tour of a fixed nine-point list and prints the
 * shortest to the console, and loading the form prints a sorted sample array.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace TravellingSalesmanProblem
{
    public partial class Main : Form
    {
        /// <summary>
        /// Parsed points, indexed by the numbers stored in result; replaced on each Solve.
        /// </summary>
        private List<Point> points;

        /// <summary>
        /// Best tour found, as indices into points; stays null until Solve runs, which lets the
        /// paint handler skip the route.
        /// </summary>
        private List<int> result;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sums the Euclidean length of every leg of a closed tour, the modulo linking the last
        /// index back to the first; e.g. orders [0,1] over (0,0) and (3,4) gives 5 + 5 = 10, and an
        /// empty order gives 0.
        /// </summary>
        private double LengthOfOrders(List<int> orders, List<Point> points)
        {
            var all = 0d;
            for (var i = 0; i < orders.Count(); i++)
            {
                var from = orders[i];
                var to = orders[(i + 1) % orders.Count()];
                var distance = Math.Sqrt(Math.Pow(points[from].x - points[to].x, 2) +
                                         Math.Pow(points[from].y - points[to].y, 2));
                all += distance;
            }
            return all;
        }

        private void btnSolve_Click(object sender, EventArgs e)
        {
            // Each line must hold two numbers split by a comma, with a dot as decimal separator;
            // otherwise Parse throws or arr[1] is out of range, an empty line included.
            points = new List<Point>(txbPoint.Lines.Count());
            var order = new List<int>(txbPoint.Lines.Count());
            for (var i = 0; i < txbPoint.Lines.Count(); i++)
            {
                var line = txbPoint.Lines[i];
                var arr = line.Split(',');
                var x = double.Parse(arr[0].Trim(), CultureInfo.InvariantCulture);
                var y = double.Parse(arr[1].Trim(), CultureInfo.InvariantCulture);
                points.Add(new Point(x, y));
                order.Add(i);
            }

            // The starting order is the first candidate, so result is set even when no swap
            // improves on it.
            result = new List<int>(order);
            var all = LengthOfOrders(order, points);

            // Swaps run from the last index down to i = 2, so index 0 stays the fixed start; swaps
            // are never undone, and only result keeps a copy of the best order. With four points
            // the orders tried are [0,1,3,2], [0,3,1,2], [0,3,2,1], [0,2,3,1], [0,2,1,3],
            // [0,1,2,3].
            for (var j = 0; j < points.Count() - 1; j++)
                for (var i = points.Count() - 1; i > 1; i--)
                {
                    var temp = order[i];
                    order[i] = order[i - 1];
                    order[i - 1] = temp;
                    var thisAll = LengthOfOrders(order, points);
                    if (thisAll < all)
                    {
                        all = thisAll;
                        result = new List<int>(order);
                    }
                }
            txbResult.Text = "";
            for (var i = 0; i < result.Count(); i++)
                txbResult.Text += Convert.ToString(result[i]) + "\r\n";
            // Queues a repaint so pnl_Paint draws the new tour.
            pnl.Invalidate();
        }

        private void pnl_Paint(object sender, PaintEventArgs e)
        {
            // The plot origin sits 600 px right and 600 px down, at 20 px per unit; y is
            // subtracted because screen y grows downward, so point (8,1) lands at (760, 580).
            var centerX = 600;
            var centerY = 600;
            var ppm = 20;
            Graphics g = pnl.CreateGraphics();
            var pen = new Pen(Brushes.Black, 3);
            g.DrawLine(pen, new PointF(0, centerY), new PointF(3000, centerY));
            g.DrawLine(pen, new PointF(centerX, 0), new PointF(centerX, 3000));
            for (var i = 0; i < 3000 / ppm; i++)
            {
                g.DrawLine(Pens.Gray, new PointF(0, i * ppm), new PointF(3000, i * ppm));
                g.DrawLine(Pens.Gray, new PointF(i * ppm, 0), new PointF(i * ppm, 3000));
            }
            pen.Dispose();
            pen = new Pen(Brushes.Red, 2);
            // Before the first Solve only the axes and grid are drawn.
            if (result != null)
                for (var i = 0; i < result.Count(); i++)
                {
                    var p1 = points[result[i]];
                    var p2 = points[result[(i + 1) % result.Count()]];
                    var x1 = Convert.ToSingle(centerX + p1.x*ppm);
                    var y1 = Convert.ToSingle(centerY - p1.y*ppm);
                    var x2 = Convert.ToSingle(centerX + p2.x*ppm);
                    var y2 = Convert.ToSingle(centerY - p2.y*ppm);
                    g.DrawLine(pen, new PointF(x1, y1), new PointF(x2, y2));
                }
            pen.Dispose();
            g.Dispose();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            var source = new[] { 7, 2, 5, 3, 9, 8 };
            var result = source.OrderBy(p => (1 / (double)p));
            var cost = new List<double>();
            foreach(var x in source)
                cost.Add((5 - 20 / (double)x) * (x * x + Math.Sin(2 * Math.PI * 0.1)));
            var result2 = cost.OrderBy(p => p);
            // Orders the sample values by (5 - 20/p)(p² + sin(0.2π)) and prints that order.
            var result3 = source.OrderBy(p => (5 - 20 / (double)p) * (p * p + Math.Sin(2 * Math.PI * 0.1))).ToArray();
            Console.WriteLine(string.Join(", ", result3));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var points = new List<Point>
            {
                new Point(0, 0),
                new Point(5, 4),
                new Point(1, 2),
                new Point(6, 2),
                new Point(2, 0),
                new Point(3, 2),
                new Point(4, 0),
                new Point(0, 1),
                new Point(2, 3)
            };
            var point = new Point(1, 5);
            // Enumerates every ordering of the nine points after the fixed start point; the where
            // clause keeps one of each tour and its reverse, since reversing p0..p8 swaps which
            // end has the lower list index.
            var tours = from p0 in points
                from p1 in points.Except(new[] { p0 })
                from p2 in points.Except(new[] { p0, p1 })
                from p3 in points.Except(new[] { p0, p1, p2 })
                from p4 in points.Except(new[] { p0, p1, p2, p3 })
                from p5 in points.Except(new[] { p0, p1, p2, p3, p4 })
                from p6 in points.Except(new[] { p0, p1, p2, p3, p4, p5 })
                from p7 in points.Except(new[] { p0, p1, p2, p3, p4, p5, p6 })
                from p8 in points.Except(new[] { p0, p1, p2, p3, p4, p5, p6, p7 })
                where points.IndexOf(p0) < points.IndexOf(p8)
                select new List<Point> {point, p0, p1, p2, p3, p4, p5, p6, p7, p8};
            // Folds the tours, keeping whichever closed length is smaller and the later tour on a
            // tie; each point's successor is found by IndexOf, which needs the ten points to be
            // distinct.
            var shortest = tours.Aggregate((c, n) => (c.Aggregate(0.0, (accumulate, current) =>
            {
                var next = c[(c.IndexOf(current) + 1) % c.Count()];
                accumulate += Math.Sqrt(Math.Pow(current.y - next.y, 2) + Math.Pow(current.x - next.x, 2));
                return accumulate;
            }) < n.Aggregate(0.0, (accumulate, current) =>
            {
                var next = n[(n.IndexOf(current) + 1) % n.Count()];
                accumulate += Math.Sqrt(Math.Pow(current.y - next.y, 2) + Math.Pow(current.x - next.x, 2));
                return accumulate;
            })) ? c : n);
            
            // Prints each stop's 1-based position and its index in points; the fixed start point
            // is not in that list, so it prints -1.
            var i = 0;
            foreach (var p in shortest)
            {
                i++;
                Console.WriteLine($"{i}  {points.IndexOf(p)}");
            }
        }
    }
}
