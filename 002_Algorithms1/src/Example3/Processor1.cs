/*
 * Holds the product c written by Alu_2_3. Its setter records the value and raises a volatile flag.
 * On its next 10 ms cycle the constructor's polling thread clears that flag and sets Changed on
 * Processor4, which prints c.
 */
using System.Threading;

namespace Algorithms1.Example3
{
    public class Processor1
    {
        private Thread process;
        private volatile bool _cChanged;
        private int? _c;
        public Processor4 State4 { get; set; }

        public int? c { get { return _c; } set { _c = value; _cChanged = true; } }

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
                if (_cChanged)
                {
                    _cChanged = false;
                    State4.Changed = true;
}
}
}
}
}
