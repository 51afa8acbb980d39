/*
 * Acts as the partner operand to Processor3 for Alu_3_4. When Value is assigned, the next poll
 * clears the flag and wakes the ALU if Processor3.Value is non-null. Since Processor3 starts at
 * 5.0, any assignment here wakes the ALU unless Processor3.Value has been set to null.
 */
using System.Threading;

namespace Algorithms1.Example4
{
    public class Processor4
    {
        private Thread process;
        private volatile bool valueChanged;
        private double? value;

        public Processor3 State3 { get; set; }
        public Alu_3_4 Alu_3_4 { get; set; }
        public double? Value { get { return value; } set { this.value = value; valueChanged = true; } }

        public int ClockCycle = Processor.ClockCycle;

        public Processor4()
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
                    if (State3.Value != null)
                        Alu_3_4.Changed = true;
}
}
}
}
}
