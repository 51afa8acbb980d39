/*
 * The polling thread started by the constructor wakes every 10000 − ClockCycle ms. When Processor1
 * has set Changed, it clears the flag first and then prints Processor1.a, so a change that arrives
 * after the clear is picked up on the next cycle.
 */
using System;
using System.Threading;

namespace Algorithms1.Example2
{
    public class Processor2
    {
        private Thread process;
        public volatile bool Changed;
        public Processor1 State1 { get; set; }

        public int ClockCycle = Processor.ClockCycle;


        public Processor2()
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
                    Console.WriteLine(State1.a);
                }
            }
        }

    }
}
