/*
 * Works as the same relay as in Example1. Setting a stores the value first and then raises the
 * volatile flag, so the polling thread that sees the flag also sees the new value. Each poll
 * clears the flag and signals the linked Processor2.
 */
using System.Threading;

namespace Algorithms1.Example2
{
    public class Processor1
    {
        private Thread process;
        private volatile bool _aChanged;
        private double _a;
        public Processor2 State2 { get; set; }
        public double a { get { return _a; } set { _a = value; _aChanged = true; } }

        public int ClockCycle = Processor.ClockCycle;

        public Processor1()
        {
            process = new Thread(Process);
            process.Start();
        }

        public void Process()
        {
            while (true)
            {
                Thread.Sleep(10000 - ClockCycle);
                if (_aChanged)
                {
                    _aChanged = false;
                    State2.Changed = true;
}
}
}
}
}
