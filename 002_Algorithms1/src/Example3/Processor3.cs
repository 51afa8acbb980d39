/*
 * Mirrors Processor2 for operand b: a change to b wakes Alu_2_3 only once Processor2.a is
 * non-null. In Example3, b = 10 is set while a is still null, so this check holds back the ALU
 * until a = 5 arrives through Processor2.
 */
using System.Threading;

namespace Algorithms1.Example3
{
    public class Processor3
    {
        private Thread process;
        private volatile bool _bChanged;
        private int? _b;
        public Processor2 State2 { get; set; }
        public Alu_2_3 Alu_2_3 { get; set; }
        public int? b { get { return _b; } set { _b = value; _bChanged = true; } }

        public int ClockCycle = Processor.ClockCycle;

        public Processor3()
        {
            process = new Thread(Process);
            process.Start();
        }

        public void Process()
        {
            while (true)
            {
                Thread.Sleep(10000 - ClockCycle);
                if (_bChanged)
                {
                    _bChanged = false;
                    if (State2.a != null)
                        Alu_2_3.Changed = true;
}
}
}
}
}
