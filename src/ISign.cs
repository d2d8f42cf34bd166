/*
 * Declares the public interface ISign, which defines no members at all.
 */
namespace DP900sqlite_202005
{
    public interface ISign
    {
    }
}
