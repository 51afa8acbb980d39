/*
 * Entry point runs only Example5; its foreground threads keep the program running.
 */
namespace Algorithms1
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Examples.Example5();
        }
    }
}
