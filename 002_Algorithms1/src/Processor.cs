/*
 * Default ClockCycle 9990: processors sleep 10000 − 9990 = 10 ms per poll.
 */
namespace Algorithms1
{
    public static class Processor
    {
        public static int ClockCycle = 9990;
    }
}
