/*
 * Declares RaceContoller, a public class with no fields, properties or methods.
 */
namespace DP900Library
{
    public class RaceContoller
    {
    }
}
