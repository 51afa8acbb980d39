/*
 * Serves as the output stage of Example4. Its polling thread waits for Processor1 to set Changed,
 * clears the flag and prints Processor1.r. Before that, Examples.Example4 prints the directly
 * computed 3 * (100 + sin(π/4)) ≈ 302.12.
 */
using System;
using System.Threading;

namespace Algorithms1.Example4
{
    public class Processor13
    {
        private Thread process;
        public volatile bool Changed;
        public Processor1 State1 { get; set; }

        public int ClockCycle = Processor.ClockCycle;


        public Processor13()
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
                    Console.WriteLine(State1.r);
                }
            }
        }

    }
}
