/*
 * Declares the managed entry points into a native 64-bit certificate library, plus one logging
 * initializer from a separate library. Each IRC_ import returns an int status and hands its
 * results back through ref parameters. Certificates and stores travel as IntPtr handles, so
 * managed code only holds and forwards them.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLix.Native
{
    // ReSharper disable once InconsistentNaming
    class RenewClientPInvoke_64
    {
        /// <summary>
        /// Every IRC_ import shares this name, and the library is resolved when the first of them
        /// is called, so one edit redirects them all.
        /// </summary>
        private const string DllName = "ValroRia_64.dll";

        // ReSharper disable InconsistentNaming

        [DllImport("Log4netWrapperInit.dll")]
        public static extern IntPtr Log4netWrapperInit_InitializeLogging();

        /// <summary>
        /// These are bit flags for initOptions: the default is zero, meaning no option bit is set,
        /// while the multithreaded flag sets bit 0.
        /// </summary>
        public const uint IrcInitDefault = 0x0000;
        public const uint IrcInitMultithreaded = 0x0001;

        /// <summary>
        /// The version comes back as an unconverted native pointer, which the caller must read
        /// itself.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int
            IRC_GetLibraryVersion(ref IntPtr version);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_FreeBuffer(IntPtr buffer);
        /// <summary>
        /// CharSet.Unicode passes storePath as a UTF-16 string, and with the C# defaults a bare
        /// call sends zero options and a null pointer.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_InitializeLibrary(
            uint initOptions = IrcInitDefault,
            string storePath = null);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_FinalizeLibrary();

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_InitializeLogging(
            IntPtr fn);

        /// <summary>
        /// The native side reads the data described by buffer and size, so size must match the
        /// memory behind buffer, and the loaded handle is written into cert.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_LoadCertificatePkcs12(
            IntPtr buffer, uint size, string password, ref IntPtr cert);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_FreeCertificate(IntPtr cert);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_OpenCertificateStore(
            IntPtr cert, string password, ref IntPtr store);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_CloseCertificateStore(IntPtr store);
        /// <summary>
        /// Both buffer and size are ref, so the native side writes back a pointer and its length
        /// together.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificatePkcs12(
            IntPtr store, ref IntPtr buffer, ref uint size);
        /// <summary>
        /// The alert flag is marshaled as a pointer to one byte, not the four-byte layout that bool
        /// gets by default.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_CheckAndRenewCertificate(
            IntPtr store, ref byte alert);

        /// <summary>
        /// The Get calls receive their value through ref, while the Set calls pass it by value.
        /// Minutes are signed, and attempts and timeouts are unsigned.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificateMinutesToExpire(ref int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_SetCertificateMinutesToExpire(int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificateMinMinutesToReceive(ref int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_SetCertificateMinMinutesToReceive(int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificateMaxMinutesToReceive(ref int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_SetCertificateMaxMinutesToReceive(int minutes);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificateMaxRenewAttempts(ref uint number);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_SetCertificateMaxRenewAttempts(uint number);
        /// <summary>
        /// The URL getters return raw pointers through ref IntPtr, so the marshaller neither
        /// converts nor frees them, while the matching setters pass UTF-16 strings.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetCertificateRenewUrl(ref IntPtr url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_SetCertificateRenewUrl(string url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetGetCertInfoUrl(ref IntPtr url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_SetGetCertInfoUrl(string url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetGetCert4CardUrl(ref IntPtr url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int IRC_SetGetCert4CardUrl(string url);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_GetGetCertTimeout(ref uint millisecs);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IRC_SetGetCertTimeout(uint millisecs);

        // ReSharper restore InconsistentNaming
    }
}
