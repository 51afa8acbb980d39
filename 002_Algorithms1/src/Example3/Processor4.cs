/*
 * Ends the Example3 chain. When Processor1 sets Changed, this thread clears the flag on its next
 * poll and prints Processor1.c, which is 50 for the operands 5 and 10 used in Examples.Example3.
 */
using System;
using System.Threading;

namespace Algorithms1.Example3
{
    public class Processor4
    {
        private Thread process;
        public volatile bool Changed;

        public Processor1 State1 { get; set; }

        public int ClockCycle = Processor.ClockCycle;


        public Processor4()
        {
            process = new Thread(Process);
            process.Start();
        }
        public void Process()
        {
            while (true)
            {
                Thread.Sleep(10000 - ClockCycle);
                if (Changed)
                {
                    Changed = false;
                    Console.WriteLine(State1.c);
                }
            }
        }

    }
}
