using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// The native copies (CoTaskMem) of the strings handed to the report engine (RepStringOut), one a text,
    /// freed together when the owner is disposed.
    /// </summary>
    [SecurityCritical]
    public class GNativeStringCache : IDisposable
    {
        private readonly Dictionary<string, IntPtr> m_Strings = new Dictionary<string, IntPtr>();

        /// <summary>The native copy of the text; IntPtr.Zero when there is none.</summary>
        public IntPtr Find(string str)
        {
            IntPtr ptr;
            return str != null && m_Strings.TryGetValue(str, out ptr) ? ptr : IntPtr.Zero;
        }

        public void AddCoTaskmem(string str, IntPtr ptr)
        {
            if (str != null)
                m_Strings[str] = ptr;
        }

        /// <summary>
        /// Hands a text to the native caller through RepStringOut: the owner's cache goes on the marshaller's stack,
        /// so the native copy made when the text is marshalled is kept (and freed) with the owner.
        /// </summary>
        public static string RepString(IGNativeStringOwner owner, string str)
        {
            RepStringOut.ns_cache.Push(owner.NativeStringCache);
            return str;
        }

        public void Dispose()
        {
            foreach (IntPtr ptr in m_Strings.Values)
                Marshal.FreeCoTaskMem(ptr);
            m_Strings.Clear();
        }
    }
}
