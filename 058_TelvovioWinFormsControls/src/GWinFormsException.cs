using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Error of the WinForms controls: a code and a resource text code, with the message texts
    /// taken from the calling assembly's resources like the other GException kinds.
    /// </summary>
    [Serializable]
    public class GWinFormsException : GException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GWinFormsException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GWinFormsException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
        {
        }
    }
}
