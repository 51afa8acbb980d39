/*
 * Holds two region references of the empty IProcessor type. Assigning array1FirstRegion stores it
 * and raises a volatile flag, while arrayFirstRegion is a plain property. The thread started by
 * the constructor only sleeps in 10 ms cycles and reads neither.
 */
using System.Threading;

namespace Algorithms1.Example6
{
    public class Processor1
    {
        private Thread process;

        private volatile bool _array1FirstRegionChanged;
        private IProcessor _array1FirstRegion;

        public IProcessor arrayFirstRegion { get; set; }
        public IProcessor array1FirstRegion { get { return _array1FirstRegion; } set { _array1FirstRegion = value; _array1FirstRegionChanged = true; } }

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
            }
        }

    }
}
