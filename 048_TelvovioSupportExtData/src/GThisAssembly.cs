/*
 * Exposes this library's Assembly object, which the connectors pass to every GNonFatalException
 * and GException they throw.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.Support.ExtData
{
    internal static class GThisAssembly
    {
        internal static Assembly Assembly
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => typeof(GThisAssembly).Assembly;
        }
    }
}
