/*
 * Wraps a native certificate-renewal library in a singleton that is created on first use. Every
 * native call goes to the 32-bit or the 64-bit P/Invoke class, chosen by
 * Environment.Is64BitProcess. Settings live in static properties, usually filled through
 * SetProperties. StorePath must be set before Instance is first read, because only the constructor
 * passes it to the library, which also routes native logging to log4net when possible.
 * CheckAndRenewCert and GetAuthCert each copy the PKCS#12 bytes to unmanaged memory, load them,
 * open a certificate store, work on it and free all native buffers in a finally block.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

using log4net;

namespace SelroLix.Native
{
    /// <summary>
    /// Sealed, with a private constructor, so Instance is the only way to get an object. The static
    /// settings below are shared by every caller, while IRC_Error and IRC_Alert belong to the
    /// single instance.
    /// </summary>
    internal sealed class RenewClientNativeDLL
    {
        /// <summary>
        /// Singleton implementation (thread safe)
        /// </summary>
        private static volatile RenewClientNativeDLL instance;

        /// <summary>
        /// Sync object for singleton implementation (thread safe)
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Object to log.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(RenewClientNativeDLL));

        /// <summary>
        /// Path to folder containing the p12, information about certificate renew etc.
        /// Should have write permissions to save p12.
        /// </summary>
        private static string _storePath;
        /// <summary>
        /// The value is normalized on set, so readers always get either null, an empty string, or a
        /// trimmed path that ends in a separator.
        /// </summary>
        public static string StorePath
        {
            get
            {
                return _storePath;
            }

            set
            {
                // Trimming runs first, so a value of only spaces becomes empty and gets no
                // separator added.
                _storePath = (value == null) ? null : value.Trim();

                // Adds a backslash only when the path ends in neither separator. " C:\data "
                // becomes "C:\data\", while "/var/x/" and "C:\data\" stay as they are.
                if (!string.IsNullOrEmpty(_storePath) && !_storePath.EndsWith(@"\") && !_storePath.EndsWith("/"))
                {
                    _storePath += "\\";
                }
            }
        }

        /// <summary>
        /// the PKCS#12 with key.
        /// </summary>
        public static byte[] Pkcs12File { get; set; }

        /// <summary>
        /// password to open the PKCS#12
        /// </summary>
        public static string PasswordPkcs12 { get; set; }

        /// <summary>
        /// max time left to the certificate expire
        /// </summary>
        public static int MinutesToExpire { get; set; }
        /// <summary>
        /// min time left on new certificate.
        /// </summary>
        public static int MinMinutesToReceive { get; set; }
        /// <summary>
        /// Max time left on new certificate.
        /// </summary>
        public static int MaxMinutesToReceive { get; set; }

        /// <summary>
        /// Maximum number of attempts to get a renewed certificate.
        /// </summary>
        public static uint MaxRenewAttempts { get; set; }

        /// <summary>
        /// url with ID in the path.
        /// </summary>
        public static string RenewUrl { get; set; }
        /// <summary>
        /// uRL with ID in the path.
        /// </summary>
        public static string InfoUrl { get; set; }
        /// <summary>
        /// uRL with ID in the path of the target certificate.
        /// </summary>
        public static string CardUrl { get; set; }

        /// <summary>
        /// Property IRC_Alert - Informa diversos valores obtidos na validação/renovação do certificado
        /// </summary>
        public int IRC_Alert { set; get; }

        /// <summary>
        /// Property IRC_Error for internal error and others errors
        /// </summary>
        public int IRC_Error { set; get; }

        /// <summary>
        /// Double-checked locking: the unlocked check avoids taking the lock once the instance
        /// exists, and the field is volatile so other threads see the object only after it is fully
        /// built.
        /// </summary>
        public static RenewClientNativeDLL Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one was waiting.
                        if (instance == null)
                        {
                            instance = new RenewClientNativeDLL();
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Starts the native library, hooks up native logging and logs the library version. If
        /// initialization fails, the object is still created and published by Instance, with the
        /// code stored in IRC_Error and the logging and version steps skipped.
        /// </summary>
        private RenewClientNativeDLL()
        {
            int irc_Error;

            // The first argument is always 0. StorePath is read here and nowhere else, so changing
            // it after the instance exists has no effect on the native library.
            irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_InitializeLibrary(0, StorePath) : RenewClientPInvoke_32.IRC_InitializeLibrary(0, StorePath);
            if (irc_Error != 0)
            {
                log.Error("IRC_InitializeLibrary() failed. IRC_Error: " + irc_Error);
                this.IRC_Error = irc_Error;
                return;
            }
            else
            {
                log.Info("IRC_InitializeLibrary() succeed.");
            }

            // A zero pointer means the logging bridge could not be obtained. Native logging is
            // then left alone and is not treated as an error.
            IntPtr loggingBufferLog4Net = GetNativeLog4Net();
            if (loggingBufferLog4Net != System.IntPtr.Zero)
            {
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_InitializeLogging(loggingBufferLog4Net) : RenewClientPInvoke_32.IRC_InitializeLogging(loggingBufferLog4Net);
                
                if (irc_Error != 0)
                {
                    log.Error("IRC_InitializeLogging() failed. IRC_Error: " + irc_Error);
                }
                else
                {
                    log.Info("IRC_InitializeLogging() succeed. IRC_Error: " + irc_Error);
                }
            }

            // GetLibVersion returns null on any failure, and blank results are not logged.
            string libVersion = GetLibVersion();
            if (!string.IsNullOrWhiteSpace(libVersion))
            {
                log.Info("IRC_version: " + libVersion);
            }
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~RenewClientNativeDLL()
        {
            int irc_Error;

            // Runs when the garbage collector finalizes the object. A failure is logged and kept
            // in IRC_Error.
            irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_FinalizeLibrary() : RenewClientPInvoke_32.IRC_FinalizeLibrary();
            if (irc_Error != 0)
            {
                log.Error("IRC_FinalizeLibrary() failed. IRC_Error: " + irc_Error);
                this.IRC_Error = irc_Error;
            }
        }

        /// <summary>
        /// Set property values for RenewClientNativeDLL
        /// </summary>
        /// <param name="renewParams">RenewParameters system properties</param>
        public static void SetProperties(RenewParameters renewParams)
        {
            // Copies every setting from the parameter object; a null renewParams throws
            // NullReferenceException. All values except StorePath are read again on each
            // CheckAndRenewCert or GetAuthCert call, so changes take effect on the next call.
            StorePath = renewParams.StorePath;
            Pkcs12File = renewParams.Pkcs12File;
            PasswordPkcs12 = renewParams.PasswordPkcs12;
            MinutesToExpire = renewParams.MinutesToExpire;
            MinMinutesToReceive = renewParams.MinMinutesToReceive;
            MaxMinutesToReceive = renewParams.MaxMinutesToReceive;
            MaxRenewAttempts = renewParams.MaxRenewAttempts;
            RenewUrl = renewParams.RenewUrl;
            InfoUrl = renewParams.CertInfoUrl;
            CardUrl = renewParams.Cert4CardUrl;
        }

        /// <summary>
        /// Get auth library version string.
        /// </summary>
        /// <returns>version</returns>
        public string GetLibVersion()
        {
            IntPtr versionBuffer = IntPtr.Zero;
            string version = null;
            // The library returns a pointer to a buffer it allocated. Null comes back both when
            // the call fails and when the pointer is zero.
            int irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_GetLibraryVersion(ref versionBuffer) : RenewClientPInvoke_32.IRC_GetLibraryVersion(ref versionBuffer);
            
            if (irc_Error != 0)
            {
                log.Error("IRC_GetLibraryVersion() failed. IRC_Error: " + irc_Error);
                return version;
            }

            if (versionBuffer == System.IntPtr.Zero)
            {
                return version;
            }

            // The managed string is built before the native buffer is freed, so the returned value
            // does not depend on that buffer. A failed free is logged but the version is still
            // returned.
            version = Marshal.PtrToStringAnsi(versionBuffer);
            irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_FreeBuffer(versionBuffer) : RenewClientPInvoke_32.IRC_FreeBuffer(versionBuffer);
            if (irc_Error != 0)
            {
                log.Error("IRC_GetLibraryVersion() - FreeBuffer failed. IRC_Error: " + irc_Error);
            }

            return version;
        }

        /// <summary>
        /// Check certificate and call RenewClient if necessary.
        /// </summary>
        /// <returns></returns>
        public bool CheckAndRenewCert()
        {
            int irc_Error;
            // Filled by IRC_CheckAndRenewCertificate and copied into IRC_Alert.
            byte renew_State = 0x00;
            // Both status properties are reset on each call, so they only describe this call's
            // result.
            IRC_Error = 0x0000;
            IRC_Alert = 0x0000;

            IntPtr memPtr = IntPtr.Zero;
            IntPtr buffer_Cert = IntPtr.Zero;
            IntPtr buffer_Store = IntPtr.Zero;
            // Rejects a missing file or an empty password before any unmanaged memory is
            // allocated. IRC_Error is set to 1 and false is returned.
            if (Pkcs12File == null || string.IsNullOrEmpty(PasswordPkcs12))
            {
                log.Error("CheckAndRenewCert() failed. Pkcs12File or password is empty");
                IRC_Error = 1;
                return false;
            }

            try
            {
                // Marshal.SizeOf(typeof(byte)) is 1, so a 2048-byte PKCS#12 gets 2048 bytes of COM
                // task memory. The finally block frees this memory whichever way the method exits.
                memPtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(byte)) * Pkcs12File.Length);
                System.Runtime.InteropServices.Marshal.Copy(Pkcs12File, 0, memPtr, Pkcs12File.Length);

                // Takes the unmanaged copy, its length as uint and the password, and outputs a
                // native certificate buffer that must later be released with IRC_FreeBuffer.
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_LoadCertificatePkcs12(memPtr, (uint)Pkcs12File.Length, PasswordPkcs12, ref buffer_Cert) : RenewClientPInvoke_32.IRC_LoadCertificatePkcs12(memPtr, (uint)Pkcs12File.Length, PasswordPkcs12, ref buffer_Cert);
                if (irc_Error != 0)
                {
                    log.Error("IRC_LoadCertificatePkcs12() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                // A zero handle with a success code also ends the call with false, and IRC_Error
                // stays 0.
                if (buffer_Cert == System.IntPtr.Zero)
                {
                    log.Error("IRC_LoadCertificatePkcs12() failed - buffer_Cert is NULL");
                    return false;
                }

                // Opens the store from the loaded certificate buffer with the same password. The
                // handle is closed in the finally block.
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_OpenCertificateStore(buffer_Cert, PasswordPkcs12, ref buffer_Store) : RenewClientPInvoke_32.IRC_OpenCertificateStore(buffer_Cert, PasswordPkcs12, ref buffer_Store);
                if (irc_Error != 0)
                {
                    log.Error("IRC_OpenCertificateStore() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                if (buffer_Store == System.IntPtr.Zero)
                {
                    log.Error("IRC_OpenCertificateStore() failed - buffer_Store is NULL");
                    return false;
                }

                // These seven setters push the static settings into the native library before the
                // check. They take no store handle, and the first one that fails ends the method
                // with its code in IRC_Error.
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetCertificateMinutesToExpire(MinutesToExpire) : RenewClientPInvoke_32.IRC_SetCertificateMinutesToExpire(MinutesToExpire);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetCertificateMinutesToExpire() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetCertificateMinMinutesToReceive(MinMinutesToReceive) : RenewClientPInvoke_32.IRC_SetCertificateMinMinutesToReceive(MinMinutesToReceive);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetCertificateMinMinutesToReceive() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetCertificateMaxMinutesToReceive(MaxMinutesToReceive) : RenewClientPInvoke_32.IRC_SetCertificateMaxMinutesToReceive(MaxMinutesToReceive);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetCertificateMaxMinutesToReceive() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetCertificateMaxRenewAttempts(MaxRenewAttempts) : RenewClientPInvoke_32.IRC_SetCertificateMaxRenewAttempts(MaxRenewAttempts);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetCertificateMaxRenewAttempts() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetCertificateRenewUrl(RenewUrl) : RenewClientPInvoke_32.IRC_SetCertificateRenewUrl(RenewUrl);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetCertificateRenewUrl() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetGetCertInfoUrl(InfoUrl) : RenewClientPInvoke_32.IRC_SetGetCertInfoUrl(InfoUrl);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetGetCertInfoUrl() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_SetGetCert4CardUrl(CardUrl) : RenewClientPInvoke_32.IRC_SetGetCert4CardUrl(CardUrl);
                if (irc_Error != 0)
                {
                    log.Error("IRC_SetGetCert4CardUrl() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                // The actual check-and-renew step, run against the open store. A nonzero return
                // code counts as failure no matter what renew_State holds.
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_CheckAndRenewCertificate(buffer_Store, ref renew_State) : RenewClientPInvoke_32.IRC_CheckAndRenewCertificate(buffer_Store, ref renew_State);
                if (irc_Error != 0)
                {
                    log.Error("IRC_CheckAndRenewCertificate() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return false;
                }

                // if no renewal required (renew_State) is zero return true.
                IRC_Alert = renew_State;
                return (IRC_Alert == 0) ? true : false;
            }
            finally
            {
                // Cleanup frees the managed copy, then closes the store, then frees the
                // certificate buffer, which is the reverse of the order the store and the buffer
                // were obtained. Each step is guarded by a zero check, so an early return only
                // releases what was actually allocated.
                if (memPtr != System.IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(memPtr);
                }

                // A failed close is only logged. It does not change the return value or IRC_Error.
                if (buffer_Store != System.IntPtr.Zero)
                {
                    irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_CloseCertificateStore(buffer_Store) : RenewClientPInvoke_32.IRC_CloseCertificateStore(buffer_Store);
                    if (irc_Error != 0)
                    {
                        log.Error("IRC_CloseCertificateStore(buffer_Store) failed. IRC_Error: " + irc_Error);
                    }
                }

                // Freed after the store is closed, since the store was opened from this buffer.
                if (buffer_Cert != System.IntPtr.Zero)
                {
                    irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_FreeBuffer(buffer_Cert) : RenewClientPInvoke_32.IRC_FreeBuffer(buffer_Cert);
                    if (irc_Error != 0)
                    {
                        log.Error("IRC_FreeBuffer(buffer_Cert) failed. IRC_Error: " + irc_Error);
                    }
                }
            }
        }

        /// <summary>
        /// Get auth certificate.
        /// </summary>
        /// <returns>certificate, null in case of error.</returns>
        public X509Certificate2 GetAuthCert()
        {
            int irc_Error;
            // Only IRC_Error is reset here. IRC_Alert keeps whatever the last CheckAndRenewCert
            // call left.
            IRC_Error = 0x0000;

            IntPtr memPtr = IntPtr.Zero;
            IntPtr buffer_Cert = IntPtr.Zero;
            IntPtr buffer_Store = IntPtr.Zero;
            IntPtr buffer_LatestPkcs12 = IntPtr.Zero;
            uint size_LatestPkcs12 = 0;
            // Same precondition as CheckAndRenewCert. Returns null with IRC_Error set to 1.
            if (Pkcs12File == null || string.IsNullOrEmpty(PasswordPkcs12))
            {
                log.Error("CheckAndRenewCert() failed. Pkcs12File or password is empty");
                IRC_Error = 1;
                return null;
            }

            try
            {
                // Same load-and-open sequence as CheckAndRenewCert, but none of the renewal
                // settings are pushed to the library.
                memPtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(byte)) * Pkcs12File.Length);
                System.Runtime.InteropServices.Marshal.Copy(Pkcs12File, 0, memPtr, Pkcs12File.Length);

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_LoadCertificatePkcs12(memPtr, (uint)Pkcs12File.Length, PasswordPkcs12, ref buffer_Cert) : RenewClientPInvoke_32.IRC_LoadCertificatePkcs12(memPtr, (uint)Pkcs12File.Length, PasswordPkcs12, ref buffer_Cert);
                if (irc_Error != 0)
                {
                    log.Error("IRC_LoadCertificatePkcs12() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return null;
                }

                if (buffer_Cert == System.IntPtr.Zero)
                {
                    log.Error("IRC_LoadCertificatePkcs12() failed - buffer_Cert is NULL");
                    return null;
                }

                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_OpenCertificateStore(buffer_Cert, PasswordPkcs12, ref buffer_Store) : RenewClientPInvoke_32.IRC_OpenCertificateStore(buffer_Cert, PasswordPkcs12, ref buffer_Store);
                if (irc_Error != 0)
                {
                    log.Error("IRC_OpenCertificateStore() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return null;
                }

                if (buffer_Store == System.IntPtr.Zero)
                {
                    log.Error("IRC_OpenCertificateStore() failed - buffer_Store is NULL");
                    return null;
                }

                // Asks the open store for a PKCS#12 and gets back a native buffer and its byte
                // count. Both are out parameters that start as zero.
                irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_GetCertificatePkcs12(buffer_Store, ref buffer_LatestPkcs12, ref size_LatestPkcs12) : RenewClientPInvoke_32.IRC_GetCertificatePkcs12(buffer_Store, ref buffer_LatestPkcs12, ref size_LatestPkcs12);
                if (irc_Error != 0)
                {
                    log.Error("IRC_GetCertificatePkcs12() failed. IRC_Error: " + irc_Error);
                    IRC_Error = irc_Error;
                    return null;
                }

                if (buffer_LatestPkcs12 == System.IntPtr.Zero)
                {
                    log.Error("IRC_GetCertificatePkcs12() failed - buffer_LatestPkcs12 is NULL.");
                    return null;
                }

                // The array is sized from the returned count, so a count of 0 gives an empty array
                // and the certificate constructor below receives no data.
                byte[] managedArray = new byte[size_LatestPkcs12];
                System.Runtime.InteropServices.Marshal.Copy(buffer_LatestPkcs12, managedArray, 0, managedArray.Length);
                if (managedArray == null)
                {
                    log.Error("Marshal.Copy(buffer_LatestPkcs12, managedArray) failed.");
                    return null;
                }

                // The returned PKCS#12 is opened with the same PasswordPkcs12 used to load the
                // input file. If the bytes cannot be parsed, the constructor's exception
                // propagates to the caller after the finally block has run.
                X509Certificate2 authCert = new X509Certificate2(managedArray, PasswordPkcs12);
                return authCert;
            }
            finally
            {
                // The same cleanup as CheckAndRenewCert, plus releasing the PKCS#12 buffer
                // returned by the store. The bytes were already copied into managed memory, so the
                // returned certificate does not use it.
                if (memPtr != System.IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(memPtr);
                }

                if (buffer_Store != System.IntPtr.Zero)
                {
                    irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_CloseCertificateStore(buffer_Store) : RenewClientPInvoke_32.IRC_CloseCertificateStore(buffer_Store);
                    if (irc_Error != 0)
                    {
                        log.Error("IRC_CloseCertificateStore(buffer_Store) failed. IRC_Error: " + irc_Error);
                    }
                }

                if (buffer_Cert != System.IntPtr.Zero)
                {
                    irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_FreeBuffer(buffer_Cert) : RenewClientPInvoke_32.IRC_FreeBuffer(buffer_Cert);
                    if (irc_Error != 0)
                    {
                        log.Error("IRC_FreeBuffer(buffer_Cert) failed. IRC_Error: " + irc_Error);
                    }
                }

                if (buffer_LatestPkcs12 != System.IntPtr.Zero)
                {
                    irc_Error = Environment.Is64BitProcess ? RenewClientPInvoke_64.IRC_FreeBuffer(buffer_LatestPkcs12) : RenewClientPInvoke_32.IRC_FreeBuffer(buffer_LatestPkcs12);
                    if (irc_Error != 0)
                    {
                        log.Error("IRC_FreeBuffer(buffer_LatestPkcs12) failed. IRC_Error: " + irc_Error);
                    }
                }
            }
        }

        /// <summary>
        /// get native logging initialization pointer (if native lib version is not compatible will return null)
        /// </summary>
        /// <returns></returns>
        private static IntPtr GetNativeLog4Net()
        {
            // Returns IntPtr.Zero when the logging bridge is unavailable. The constructor checks
            // for that before calling IRC_InitializeLogging.
            IntPtr loggingBufferLog4Net = IntPtr.Zero;

            try
            {
                log.Debug("RenewClientPInvoke.Log4netWrapperInit_InitializeLogging()");
                // Resolved from the same 32-bit or 64-bit P/Invoke class as the other native
                // calls.
                loggingBufferLog4Net = Environment.Is64BitProcess ? RenewClientPInvoke_64.Log4netWrapperInit_InitializeLogging() : RenewClientPInvoke_32.Log4netWrapperInit_InitializeLogging();
            }
            catch
            {
                log.Error("RenewClientPInvoke.Log4netWrapperInit_InitializeLogging() - Failed");
                // Any exception from the bridge call is caught here, so a library without this
                // entry point does not stop the constructor.
                return IntPtr.Zero;
            }

            return loggingBufferLog4Net;
        }
    }
}
