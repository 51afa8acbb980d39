/*
 * Drives the travelling-salesman form through its controls, found by name: one test types six
 * points, clicks Solve and checks the listed order and a repaint; the other captures the console
 * while clicking button1, then compares the printed lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The units' threads and the window both write to the one Console.Out, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class TravellingSalesmanProblemTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has that
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SolveListsTheTourAndDrawsIt()
        {
            using (var main = new TravellingSalesmanProblem.Main())
            {
                main.Show();
                // Lets the first paint run before the handler is attached, so the flag only
                // records a repaint after the click.
                Application.DoEvents();
                var painted = false;
                Find<Panel>(main, "pnl").Paint += (s, e) => painted = true;
                Find<TextBox>(main, "txbPoint").Text = "-3,-2\r\n5,-1\r\n-2,4\r\n6,3\r\n0,0\r\n1.5,-3.5";

                Find<Button>(main, "btnSolve").PerformClick();
                Application.DoEvents();

                // Blank lines are dropped, so a trailing newline in the result box does not fail
                // the test.
                Assert.Equal(new[] { "0", "4", "5", "1", "3", "2" },
                    Find<TextBox>(main, "txbResult").Lines.Where(l => l != "").ToArray());
                Assert.True(painted);
            }
        }

        [Fact]
        public void LoadLineAndButton1PrintTheShortestTour()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var main = new TravellingSalesmanProblem.Main())
                {
                    main.Show();
                    Find<Button>(main, "button1").PerformClick();
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            var lines = Algorithms1Tests.Lines(output);
            Assert.Equal("2, 3, 5, 7, 8, 9", lines[0]);
            var tour = new[] { -1, 2, 7, 0, 4, 6, 3, 1, 5, 8 };
            // Each later line is the one-based position, two spaces, then the tour entry, e.g. "1
            // -1".
            Assert.Equal(tour.Select((p, i) => $"{i + 1}  {p}"), lines.Skip(1));
        }
    }
}
