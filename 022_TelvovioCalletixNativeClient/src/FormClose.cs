/*
 * Declares a parameterless delegate type that returns nothing.
 */
namespace Telvovio.Calletix.NativeClient
{
    public delegate void FormCloseDelegate();
}
