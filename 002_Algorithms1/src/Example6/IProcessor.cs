/*
 * Empty class, used by Example6.Processor1 as its region property type.
 */
namespace Algorithms1.Example6
{
    public class IProcessor
    {
    }
}
