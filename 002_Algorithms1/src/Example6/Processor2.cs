/*
 * Holds a double Value. Assigning it raises a volatile flag, and the polling thread started in the
 * constructor clears that flag each time it sees it, every 10000 − ClockCycle ms, without passing
 * the value anywhere.
 */
using System.Threading;

namespace Algorithms1.Example6
{
    public class Processor2
    {
        private Thread process;
        private volatile bool valueChanged;
        private double value;

        public double Value { get { return value; } set { this.value = value; valueChanged = true; } }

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

                }
            }
        }

    }
}
