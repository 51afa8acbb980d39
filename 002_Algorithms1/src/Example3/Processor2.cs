/*
 * Holds operand a for Alu_2_3. After the setter flags a change, the polling thread clears the flag
 * and wakes the ALU only if Processor3.b already has a value. If b is still null nothing happens,
 * and the ALU waits for the signal that b sends itself.
 */
using System.Threading;

namespace Algorithms1.Example3
{
    public class Processor2
    {
        private Thread process;
        private volatile bool _aChanged;
        private int? _a;
        public Processor3 State3 { get; set; }
        public Alu_2_3 Alu_2_3 { get; set; }
        public int? a { get { return _a; } set { _a = value; _aChanged = true; } }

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
                if (_aChanged)
                {
                    _aChanged = false;
                    if (State3.b != null)
                        Alu_2_3.Changed = true;
}
}
}
}
}
