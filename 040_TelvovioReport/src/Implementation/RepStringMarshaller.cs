/*
 * Converts between managed strings and native char* buffers for calls into native code.
 * RepString.r encodes a string in the ANSI code page, or as UTF-16LE behind an FF FE mark when
 * some character has no ANSI form. RepString.s reads a buffer back, choosing UTF-8, UTF-16BE or
 * UTF-16LE by a leading byte-order mark and ANSI otherwise, so buffers written by r round-trip.
 * RepStringIn and RepStringOut are custom marshalers built on these two methods: In frees each
 * buffer after the call, while Out stores buffers in a GNativeStringCache popped from a per-thread
 * stack, which must hold a cache before each marshal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Utility class for converting unicode/utf-16 NET strings to NON-unicode/no utf-16 native strings and vice versa
    /// </summary>
    [SecurityCritical]
    public static class RepString
    {
        const uint CP_ACP = 0;// ANSI code page
        const int MB_PRECOMPOSED = 0x00000001;
        const int WC_NO_BEST_FIT_CHARS = 0x00000400;

        #region DLL functions
        [DllImport("kernel32.dll")]
        static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, [MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr, int cchWideChar, [MarshalAs(UnmanagedType.LPArray)]  byte[] lpMultiByteStr, int cbMultiByte, IntPtr lpDefaultChar, out bool lpUsedDefaultChar);

        [DllImport("kernel32.dll")]
        static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, [MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr,
                                              int cchWideChar, IntPtr lpMultiByteStr, int cbMultiByte,
                                              IntPtr lpDefaultChar, out bool lpUsedDefaultChar);


        [DllImport("kernel32.dll", SetLastError = false)]
        static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, IntPtr lpMultiByteStr, int cbMultiByte, [Out] [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpWideCharStr, int cchWideChar);

        [DllImport("kernel32.dll")]
        static extern void CopyMemory(IntPtr destination, [MarshalAs(UnmanagedType.LPWStr)] string source, int length); 
        #endregion


        public static string s(IntPtr str)
        {
            if (str == IntPtr.Zero)
                return null;
            unsafe
            {
                // Bytes are read as signed, so the BOM bytes 0xEF, 0xFE and 0xFF compare as -17,
                // -2 and -1.
                sbyte* p = (sbyte*) str;
                switch (*p)
                {
                    case 0:
                        return String.Empty;
                    case -17:
                        // UTF-8 mark EF BB BF; decoding starts after its three bytes.
                        if(p[1] == -69 && Marshal.ReadByte(str, 2) == 0xBF)
                            return FromUtf8(p + 3);
                        break;
                    case -2:
                        if (p[1] == -1)
                            return FromUtf16BE(p + 2);
                        break;
                    case -1:
                        if (p[1] == -2)
                            return FromUtf16LE(p + 2);
                        break;
                }
            }
            // No recognised mark: treated as a null-terminated string in the ANSI code page.
            return Marshal.PtrToStringAnsi(str);
        }

        public static IntPtr r(string s)
        {
            // Room for the text plus terminator as UTF-16 with a two-byte mark; for "abc" that is
            // (3+2)*2 = 10 bytes, also the ANSI buffer limit.
            int sizeairgb = (s.Length + 2) * 2;
            IntPtr strptr = Marshal.AllocCoTaskMem(sizeairgb);

            bool defaultCharFound;
            // Passing s.Length + 1 includes the terminating null in the conversion.
            // WC_NO_BEST_FIT_CHARS makes unmappable characters set defaultCharFound instead of
            // being replaced by look-alikes.
            WideCharToMultiByte(CP_ACP, WC_NO_BEST_FIT_CHARS,
                s, s.Length + 1, strptr, sizeairgb, IntPtr.Zero,
                out defaultCharFound);

            if (defaultCharFound)
            {
                // The ANSI result is overwritten with FF FE plus the UTF-16 text and its null,
                // which s later detects as UTF-16LE; for "abc" that is 2 + 8 = 10 bytes.
                Marshal.WriteByte(strptr, 0, 0xff);
                Marshal.WriteByte(strptr, 1, 0xfe);
                CopyMemory(strptr + 2, s, sizeairgb - 2);
            }

            // The caller owns this CoTaskMem block and must free it with FreeCoTaskMem.
            return strptr;
        }

        unsafe private static string FromUtf16LE(sbyte* p)
        {
            // The length is in bytes, counted up to a two-byte null aligned on a character
            // boundary.
            int n = find2zeros(p);
            return new String(p, 0, n, Encoding.Unicode);
        }

        unsafe private static string FromUtf16BE(sbyte* p)
        {
            int n = find2zeros(p);
            return new String(p, 0, n, Encoding.BigEndianUnicode);
        }

        unsafe private static string FromUtf8(sbyte* p)
        {
            int n = findzero(p);
            return new String(p, 0, n, Encoding.UTF8);
        }

        unsafe private static int findzero(sbyte* p)
        {
            int n = 0;
            while (*p != 0)
            {

                ++p;
                ++n;
            }
            return n;
        }

        unsafe private static int find2zeros(sbyte* p)
        {
            int n = 0;
            // Steps by whole UTF-16 code units so a zero byte inside a character doesn't end the
            // scan.
            while (*p != 0 || p[1] != 0)
            {
                p += 2;
                n += 2;
            }
            return n;
        }
    }
	
	
	/// <summary>
    /// char* to string for input C++ function
    /// </summary>
	public class RepStringIn : ICustomMarshaler
	{
		/// <summary>
		/// Custom marshalers are created by the runtime through this static GetInstance method.
		/// </summary>
		private static ICustomMarshaler GetInstance(string pstrCookie)
		{
			return new RepStringIn();
		}

		void ICustomMarshaler.CleanUpManagedData(object ManagedObj){
		}

		void ICustomMarshaler.CleanUpNativeData(IntPtr pNativeData){
			// Frees the buffer allocated by RepString.r once the native call returns.
			Marshal.FreeCoTaskMem(pNativeData);
		}

		int ICustomMarshaler.GetNativeDataSize(){
			// -1 marks the marshaled data as not being a value type.
			return -1;
		}

		IntPtr ICustomMarshaler.MarshalManagedToNative(object ManagedObj){
			return RepString.r((string)ManagedObj);
		}
		
		object ICustomMarshaler.MarshalNativeToManaged(IntPtr pNativeData){
			return RepString.s(pNativeData);
		}
	}
	
	/// <summary>
    /// char* to string for output from C++ function (indicates MarshalManagedToNative is called)
    /// </summary>
	public class RepStringOut : ICustomMarshaler
	{
		/// <summary>
		/// One stack per thread, so concurrent calls on other threads never share caches.
		/// </summary>
		[ThreadStatic]
		static Stack<GNativeStringCache> m_cache;
		
		private static ICustomMarshaler GetInstance(string pstrCookie)
		{
			return new RepStringOut();
		}

		void ICustomMarshaler.CleanUpManagedData(object ManagedObj){
		}

		/// <summary>
		/// Left empty because the buffer belongs to the cache, which frees it.
		/// </summary>
		void ICustomMarshaler.CleanUpNativeData(IntPtr pNativeData){
		}

		int ICustomMarshaler.GetNativeDataSize(){
			return -1;
		}

		internal static Stack<GNativeStringCache> ns_cache
		{
			get
			{
				if( m_cache == null )
					m_cache = new Stack<GNativeStringCache>();
				return m_cache;
			}
		}

		IntPtr ICustomMarshaler.MarshalManagedToNative(object ManagedObj){
			// Each call removes the top cache; an empty stack makes Pop throw, and a null entry
			// reaches the throw below.
			GNativeStringCache oCache = ns_cache.Pop();
			if( oCache != null)
			{
			
				string str = (string)ManagedObj;

				//check
				IntPtr ptr = oCache.Find( str );
				// A string already in this cache reuses its existing native buffer instead of
				// allocating again.
				if( ptr != IntPtr.Zero )
					return ptr;
				
				ptr = RepString.r( str );
				oCache.AddCoTaskmem( str, ptr );			
				return ptr;
			}
			throw new InvalidOperationException("Native string cache is not available.");
		}
		
		object ICustomMarshaler.MarshalNativeToManaged(IntPtr pNativeData){
			return RepString.s(pNativeData);
		}

	}
}
