/*
 * Receives change signals from Processor1. Its own polling thread, started in the constructor,
 * checks the volatile Changed flag every 10000 − ClockCycle ms (10 ms by default), clears it and
 * prints the current a of the linked Processor1.
 */
using System;
using System.Threading;

namespace Algorithms1.Example1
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
