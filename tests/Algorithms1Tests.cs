using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Algorithms1;
using Xunit;

namespace Tests
{
    public class Algorithms1Tests
    {
        /// <summary>
        /// Runs an example with the console captured and returns the lines printed once `done`
        /// holds for them and nothing new has come for 500 ms, longer than Example4's 200 ms tick,
        /// so no late line of this example reaches the next test; or when `seconds` have passed.
        /// </summary>
        private static string[] Printed(Action example, Func<string[], bool> done, int seconds = 5)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                example();
                var watch = Stopwatch.StartNew();
                var quiet = Stopwatch.StartNew();
                var printed = "";
                while (!(done(Lines(output)) && quiet.ElapsedMilliseconds >= 500) && watch.Elapsed.TotalSeconds < seconds)
                {
                    Thread.Sleep(100);
                    if (output.ToString() != printed)
                    {
                        printed = output.ToString();
                        quiet.Restart();
                    }
                }
                return Lines(output);
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        /// <summary>
        /// The non-empty lines written so far to a captured console.
        /// </summary>
        internal static string[] Lines(StringWriter output)
        {
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void Example1ForwardsTheWrittenValue()
        {
            Assert.Equal(new[] { "10" }, Printed(Examples.Example1, l => l.Length > 0));
        }

        [Fact]
        public void Example2ForwardsEachChange()
        {
            Assert.Equal(new[] { "12", "10" }, Printed(Examples.Example2, l => l.Length > 1));
        }

        [Fact]
        public void Example3MultipliesOnceBothInputsArrive()
        {
            Assert.Equal(new[] { "50" }, Printed(Examples.Example3, l => l.Length > 0));
        }

        [Fact]
        public void Example4EndsOnTheClassicResult()
        {
            var lines = Printed(Examples.Example4, l => l.Last() == "302.12132034356", 15);
            Assert.Equal("Classic computer calculated = 302.12132034356", lines[0]);
            Assert.Equal("302.12132034356", lines.Last());
        }

        [Fact]
        public void Example5EndsOnTheMinimum()
        {
            Assert.Equal("2", Printed(Examples.Example5, l => l.Contains("2")).Last());
        }
    }
}
