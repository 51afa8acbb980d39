/*
 * Serves as an operand of Alu_3_4, with a value that starts at 5.0. Only assigning Value raises
 * the flag, so the initial 5.0 never sends a signal on its own. The ALU is woken from here only
 * after a later assignment, and only if Processor4.Value is non-null.
 */
using System.Threading;

namespace Algorithms1.Example4
{
    public class Processor3
    {
        private Thread process;
        private volatile bool valueChanged;
        private double? value = 5.0;

        public Processor4 State4 { get; set; }
        public Alu_3_4 Alu_3_4 { get; set; }
        public double? Value { get { return value; } set { this.value = value; valueChanged = true; } }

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
                if (valueChanged)
                {
                    valueChanged = false;
                    if (State4.Value != null)
                        Alu_3_4.Changed = true;
}
}
}
}
}
