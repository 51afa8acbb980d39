/*
 * Holds a value a and passes on its changes. The setter stores the value and then raises a
 * volatile flag. A background thread started by the constructor checks that flag every 10000 −
 * ClockCycle ms, clears it and sets Changed on the linked Processor2.
 */
using System.Threading;

namespace Algorithms1.Example1
{
    public class Processor1
    {
        private Thread process;
        private volatile bool _aChanged;
        private double _a;

        public Processor2 State2 { get; set; }

        public double a {
            get { return _a; }
            set {
                _a = value;
                _aChanged = true;
}
}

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
