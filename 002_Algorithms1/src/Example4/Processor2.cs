/*
 * Holds one nullable operand of Alu_2_7. A change to Value raises a volatile flag. The polling
 * thread clears it and wakes Alu_2_7 only when Processor7.Value is already non-null, so from this
 * side the ALU is woken only when both operands have values.
 */
using System.Threading;

namespace Algorithms1.Example4
{
    public class Processor2
    {
        private Thread process;
        private volatile bool valueChanged;
        private double? value;

        public Processor7 State7 { get; set; }
        public Alu_2_7 Alu_2_7 { get; set; }
        public double? Value { get { return value; } set { this.value = value; valueChanged = true; } }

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
                if (valueChanged)
                {
                    valueChanged = false;
                    if (State7.Value != null)
                        Alu_2_7.Changed = true;
}
}
}
}
}
