/*
 * Multiplies on signal: when Processor2 or Processor3 sets Changed, the next poll clears it and
 * writes a * b from those two into Processor1.c. The setter of c then flags Processor1 to pass the
 * result on. For a = 5 and b = 10, c becomes 50.
 */
using System.Threading;

namespace Algorithms1.Example3
{
    public class Alu_2_3
    {
        private Thread process;
        public volatile bool Changed;

        public Processor1 State1 { get; set; }
        public Processor2 State2 { get; set; }
        public Processor3 State3 { get; set; }

        public int ClockCycle = Processor.ClockCycle;


        public Alu_2_3()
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
                    State1.c = State2.a * State3.b;
}
}
}
}
}
