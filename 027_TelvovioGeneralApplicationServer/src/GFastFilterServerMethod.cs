/*
 * Four text match methods, from Contains to EndsWith, numbered 0 to 3.
 */
namespace Telvovio.General.ApplicationServer
{
    public enum GFastFilterServerMethod
    {
        Contains = 0,
        StartWith = 1,
        Equal = 2,
        EndsWith = 3
    }
}
