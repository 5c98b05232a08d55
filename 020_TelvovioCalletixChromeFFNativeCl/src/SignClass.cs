/*
 * Declares a delegate type for callbacks that take no arguments and return nothing.
 */
namespace Telvovio.Calletix.ChromeFFNativeClient
{
    public delegate void SignDelegate();
}
