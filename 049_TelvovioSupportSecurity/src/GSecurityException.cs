/*
 * Exception for this assembly's security failures. It carries a localization code and a resource
 * code in place of message text, and it passes the executing assembly to GException so the codes
 * are resolved against this assembly.
 */
using System;
using System.Runtime.CompilerServices;

using Telvovio.General;

using SLAssembly = System.Reflection.Assembly;

namespace Telvovio.Support.Security
{
    /// <summary>
    /// Thrown when a common security exception occured.
    /// </summary>
    [Serializable]
    public class GSecurityException : GException
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly evaluated in this constructor's own frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal GSecurityException(int localization, int resourceCode, params string[] parameters)
            : base(localization, resourceCode, SLAssembly.GetExecutingAssembly(), parameters)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal GSecurityException(int localization, int resourceCode, Exception innerException, params string[] parameters)
            : base(localization, resourceCode, SLAssembly.GetExecutingAssembly(), innerException, parameters)
        {
        }
    }
}
