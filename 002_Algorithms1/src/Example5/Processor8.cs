/*
 * Prints State7.minValue whenever its Changed flag is set. The thread polls every 10000 −
 * ClockCycle ms and clears the flag before reading, so it prints once per observed signal, even if
 * several signals arrived within one cycle.
 */
using System;
using System.Threading;

namespace Algorithms1.Example5
{
    public class Processor8
    {
        private Thread process;
        public volatile bool Changed;
        public Processor7 State7 { get; set; }

        public int ClockCycle = Processor.ClockCycle;


        public Processor8()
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
                    Console.WriteLine(State7.minValue);
                }
            }
        }

    }
}
