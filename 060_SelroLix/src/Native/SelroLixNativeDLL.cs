/*
 * Wraps the native SelroLix library behind a single lazily created instance. The static
 * SchemasPath, CACertPath and CompatibilityMode are read once, when Instance is first touched, and
 * handed to IVC_InitializeLibrary. Every native call picks the 64-bit or 32-bit P/Invoke class by
 * process bitness. Each Process method copies the managed input bytes into CoTaskMem buffers,
 * passes pointer-and-size structs to the native call, copies the returned strings into a
 * ParsedDocument or ProcessedVerificationReport, lets the library free its own output, and frees
 * the input buffers in finally. A non-zero native result is logged and thrown as a MimeLix built
 * from that code.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using SelroLix.Exceptions;
using log4net;

namespace SelroLix.Native
{
    /// <summary>
    /// Wrapper pro nativní knihovnu.
    /// </summary>
    internal sealed class SelroLixNativeDLL
    {
        /// <summary>
        /// Errors from every native call are logged here before the matching exception is thrown,
        /// so callers see each failure both in the log and as a MimeLix.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(SelroLixNativeDLL));

        /// <summary>
        /// Declared volatile so that the unlocked first check in Instance sees a fully constructed
        /// object once another thread has assigned it.
        /// </summary>
        private static volatile SelroLixNativeDLL instance;
        /// <summary>
        /// Guards creation of the singleton, so the native library is initialized at most once at a
        /// time.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Read only when the singleton is constructed, so changing it after the first Instance
        /// access has no effect on the already initialized library.
        /// </summary>
        private static string xmlSchemasPath;

        public static string SchemasPath
        {
            get
            {
                return xmlSchemasPath;
            }

            set
            {
                // Null stays null, and whitespace-only input becomes an empty string, which the
                // check below leaves without a separator.
                xmlSchemasPath = value == null ? null : value.Trim();
                // Appends a backslash unless the path already ends with either separator, e.g. "
                // C:\xsd " becomes "C:\xsd\" while "C:/xsd/" is kept as it is.
                if (!string.IsNullOrEmpty(xmlSchemasPath) && !xmlSchemasPath.EndsWith("\\") && !xmlSchemasPath.EndsWith("/"))
                {
                    xmlSchemasPath += "\\";
                }
            }
        }

        private static string caCertPath;

        /// <summary>
        /// Like SchemasPath, this is consumed only by the first Instance access.
        /// </summary>
        public static string CACertPath
        {
            get
            {
                return caCertPath;
            }

            set
            {
                // Only trimmed; unlike SchemasPath, no trailing separator is appended.
                caCertPath = value == null ? null : value.Trim();
            }
        }

        /// <summary>
        /// Passed unchanged to IVC_InitializeLibrary; it is 0 if never set.
        /// </summary>
        public static uint CompatibilityMode { get; set; }

        /// <summary>
        /// Singleton.
        /// </summary>
        public static SelroLixNativeDLL Instance
        {
            get
            {
                // Unlocked fast path: once the instance exists, later calls return it without
                // taking the lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance between the first check and acquiring the lock.
                        if (instance == null)
                        { 
                            // If the constructor throws, instance stays null, so the next access
                            // retries initialization with whatever static values are set then.
                            instance = new SelroLixNativeDLL(SchemasPath, CACertPath, CompatibilityMode);
                        }
                    }
                }
                return instance;
            }

        }

        /// <summary>
        /// Inicializuje knihovnu.
        /// </summary>
        /// <param name="schemasPath">Cesta k XSD schématům.</param>
        /// <param name="caCertPath">Cesta k certifikátům.</param>
        /// <exception cref="MimeLix">V případě selhání inicializace knihovny.</exception>
        private SelroLixNativeDLL(string schemasPath, string caCertPath, uint compatibilityMode = 0)
        {
            // The leading 0 is passed as is; the same argument order is used for both bitness
            // variants.
            var result = Environment.Is64BitProcess ?
                SelroLixPInvoke_64.IVC_InitializeLibrary(0, schemasPath, caCertPath, compatibilityMode)
                : SelroLixPInvoke_32.IVC_InitializeLibrary(0, schemasPath, caCertPath, compatibilityMode);

            // Any non-zero result is a packed error code; SelroLixError splits it into facility
            // and number.
            if (result != 0)
            {
                // The MimeLix carries the facility and number split out of result, so callers can
                // tell native failures apart.
                var exception = MimeLix.FromSelroLixErrorCode(result);
                log.Error("IVC_InitializeLibrary() failed.", exception);
                throw exception;
            }
        }

        /// <summary>
        /// Because the static field keeps the singleton reachable, this runs only once the instance
        /// is no longer referenced, and it releases the library with IVC_Uninitialize.
        /// </summary>
        ~SelroLixNativeDLL()
        {
            if (Environment.Is64BitProcess)
                SelroLixPInvoke_64.IVC_Uninitialize();
            else
                SelroLixPInvoke_32.IVC_Uninitialize();
        }

        /// <summary>
        /// Zpracuje PAdES dokument.
        /// </summary>
        /// <param name="signedDocument">Podepsaný PDF dokument.</param>
        /// <param name="filename">Název PDF souboru</param>
        /// <returns>Nezpracovaný shrnutí souboru a podpisu.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ParsedDocument ProcessPades(byte[] signedDocument, string filename)
        {
            // Passed to the native call, which fills its three string pointers; those pointers are
            // then read and handed back through IVC_FreeProcessedData.
            var processed = new SelroLixPInvoke.ProcessedData();
            // Zero means "not allocated", so finally frees only what was actually allocated; a
            // null signedDocument throws at .Length before any allocation.
            IntPtr signedNative = IntPtr.Zero;
            try
            {
                var signedData = new SelroLixPInvoke.PadesData
                {
                    filename = filename,
                    pdfFileSize = (uint)signedDocument.Length
                };

                // SizeOf(byte) is 1, so the block is exactly the document length, e.g. a 1000-byte
                // PDF gives a 1000-byte buffer and pdfFileSize 1000.
                signedNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocument.Length);
                Marshal.Copy(signedDocument, 0, signedNative, signedDocument.Length);
                signedData.pdfFile = signedNative;

                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessPades(signedData, processed)
                    : SelroLixPInvoke_32.IVC_ProcessPades(signedData, processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessPades() failed.", exception);
                    throw exception;
                }


                // The summary, its signature and scid are copied into managed strings before
                // IVC_FreeProcessedData, because the pointers belong to the native library.
                var summary = Marshal.PtrToStringAnsi(processed.signedDataSummary);
                var signature = Marshal.PtrToStringAnsi(processed.signedDataSummarySignature);
                var scid = Marshal.PtrToStringAnsi(processed.scid);
            
                // uvolnění dat
                result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeProcessedData(processed) : SelroLixPInvoke_32.IVC_FreeProcessedData(processed);
                // A failed free throws even though the strings were already copied, so no
                // ParsedDocument is returned in that case.
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_FreeProcessedData() failed.", exception);
                    throw exception;
                }

                return new ParsedDocument(summary, signature, scid);
            }
            finally
            {
                // Runs on success and on every throw above, so the copied input is released
                // whichever native call fails.
                if (signedNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedNative);
            }
        }

        /// <summary>
        /// Zpracuje CAdES dokument.
        /// </summary>
        /// <param name="signedDocument">Podepsaný dokument.</param>
        /// <param name="signedDocumentSignature">Vnější CAdES podpis.</param>
        /// <param name="filename">Název souboru</param>
        /// <returns>Nezpracovaný shrnutí souboru a podpisu.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ParsedDocument ProcessCadesExternal(byte[] signedDocument, byte[] signedDocumentSignature, string filename)
        {
            IntPtr signedCadesNative = IntPtr.Zero,
                signedNative = IntPtr.Zero;
            var processed = new SelroLixPInvoke.ProcessedData();

            try
            {
                // For the external case, both the signed content and the separate signature are
                // passed, each with its own size.
                var signedCades = new SelroLixPInvoke.CadesData
                {
                    filename = filename,
                    cadesFileSize = (uint)signedDocumentSignature.Length,
                    signedDataSize = (uint)signedDocument.Length
                };

                // Transfer to native memory
                signedNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocument.Length);
                Marshal.Copy(signedDocument, 0, signedNative, signedDocument.Length);
                signedCades.signedData = signedNative;

                // The second buffer holds the signature and goes into cadesFile; if this
                // allocation throws, finally still frees the first buffer.
                signedCadesNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocumentSignature.Length);
                Marshal.Copy(signedDocumentSignature, 0, signedCadesNative, signedDocumentSignature.Length);
                signedCades.cadesFile = signedCadesNative;

                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessCades(signedCades, processed)
                    : SelroLixPInvoke_32.IVC_ProcessCades(signedCades, processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessCades() failed.", exception);
                    throw exception;
                }

                var summary = Marshal.PtrToStringAnsi(processed.signedDataSummary);
                var signature = Marshal.PtrToStringAnsi(processed.signedDataSummarySignature);
                var scid = Marshal.PtrToStringAnsi(processed.scid);

                // uvolnění dat
                result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeProcessedData(processed) : SelroLixPInvoke_32.IVC_FreeProcessedData(processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_FreeProcessedData() failed.", exception);
                    throw exception;
                }
              

                return new ParsedDocument(summary, signature, scid);
            }
            finally
            {
                // Each buffer is checked separately because either allocation may not have
                // happened when an exception is thrown.
                if (signedNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedNative);
                if (signedCadesNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedCadesNative);
            }
        }

        /// <summary>
        /// Zpracuje CAdES dokument.
        /// </summary>
        /// <param name="signedDocument">CAdES dokument s vnitřním podpisem.</param>
        /// <param name="filename">Název souboru</param>
        /// <returns>Nezpracovaný shrnutí souboru a podpisu.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ParsedDocument ProcessCadesInternal(byte[] signedDocument, string filename)
        {
            IntPtr signedNative = IntPtr.Zero;
            var processed = new SelroLixPInvoke.ProcessedData();

            try
            {
                // Only cadesFile and its size are assigned here; signedData and signedDataSize are
                // left unset, which is how this call differs from ProcessCadesExternal while using
                // the same IVC_ProcessCades.
                var signedCades = new SelroLixPInvoke.CadesData
                {
                    filename = filename,
                    cadesFileSize = (uint)signedDocument.Length
                };

                // Transfer to native memory
                signedNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocument.Length);
                Marshal.Copy(signedDocument, 0, signedNative, signedDocument.Length);
                // The whole document, with its embedded signature, travels in cadesFile.
                signedCades.cadesFile = signedNative;

                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessCades(signedCades, processed)
                    : SelroLixPInvoke_32.IVC_ProcessCades(signedCades, processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessCades() failed.", exception);
                    throw exception;
                }

                var summary = Marshal.PtrToStringAnsi(processed.signedDataSummary);
                var signature = Marshal.PtrToStringAnsi(processed.signedDataSummarySignature);
                var scid = Marshal.PtrToStringAnsi(processed.scid);

                // uvolnění dat
                result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeProcessedData(processed) : SelroLixPInvoke_32.IVC_FreeProcessedData(processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_FreeProcessedData() failed.", exception);
                    throw exception;
                }
              

                return new ParsedDocument(summary, signature, scid);
            }
            finally
            {
                if (signedNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedNative);
            }
        }

        /// <summary>
        /// Zpracuje XAdES dokument.
        /// </summary>
        /// <param name="signedDocument">XAdES dokument.</param>
        /// <returns>Nezpracovaný shrnutí souboru a podpisu.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ParsedDocument ProcessXades(byte[] signedDocument, string filename)
        {
            IntPtr signedNative = IntPtr.Zero;
            var processed = new SelroLixPInvoke.ProcessedData();

            try
            {
                // Same steps as the PAdES path, but the bytes and their size go into the
                // XAdES-specific struct and function.
                var signedXades = new SelroLixPInvoke.XadesData
                {
                    filename = filename,
                    xadesFileSize = (uint)signedDocument.Length
                };

                // Transfer to native memory
                signedNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocument.Length);
                Marshal.Copy(signedDocument, 0, signedNative, signedDocument.Length);
                // The native side reads exactly xadesFileSize bytes from this pointer; the buffer
                // is not zero-terminated.
                signedXades.xadesFile = signedNative;

                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessXades(signedXades, processed)
                    : SelroLixPInvoke_32.IVC_ProcessXades(signedXades, processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessXades() failed.", exception);
                    throw exception;
                }

                var summary = Marshal.PtrToStringAnsi(processed.signedDataSummary);
                var signature = Marshal.PtrToStringAnsi(processed.signedDataSummarySignature);
                var scid = Marshal.PtrToStringAnsi(processed.scid);

                // uvolnění dat
                result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeProcessedData(processed) : SelroLixPInvoke_32.IVC_FreeProcessedData(processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_FreeProcessedData() failed.", exception);
                    throw exception;
                }

                return new ParsedDocument(summary, signature, scid);
            }
            finally
            {
                if (signedNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedNative);
            }
        }

        /// <summary>
        /// Zpracuje ASiC dokument.
        /// </summary>
        /// <param name="signedDocument">ASiC dokument.</param>
        /// <returns>Nezpracovaný shrnutí souboru a podpisu.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ParsedDocument ProcessAsic(byte[] signedDocument, string filename)
        {
            IntPtr signedNative = IntPtr.Zero;
            var processed = new SelroLixPInvoke.ProcessedData();

            try
            {
                // Same steps as the PAdES path, using the ASiC struct and IVC_ProcessAsic.
                var signedAsic = new SelroLixPInvoke.AsicData
                {
                    filename = filename,
                    asicFileSize = (uint)signedDocument.Length
                };

                // Transfer to native memory
                signedNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * signedDocument.Length);
                Marshal.Copy(signedDocument, 0, signedNative, signedDocument.Length);
                signedAsic.asicFile = signedNative;

                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessAsic(signedAsic, processed)
                    : SelroLixPInvoke_32.IVC_ProcessAsic(signedAsic, processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessAsic() failed.", exception);
                    throw exception;
                }

                var summary = Marshal.PtrToStringAnsi(processed.signedDataSummary);
                var signature = Marshal.PtrToStringAnsi(processed.signedDataSummarySignature);
                var scid = Marshal.PtrToStringAnsi(processed.scid);

                // uvolnění dat
                result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeProcessedData(processed) : SelroLixPInvoke_32.IVC_FreeProcessedData(processed);
                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_FreeProcessedData() failed.", exception);
                    throw exception;
                }

                return new ParsedDocument(summary, signature, scid);
            }
            finally
            {
                if (signedNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signedNative);
            }
        }

        /// <summary>
        /// Zpracuje výsledek validace.
        /// </summary>
        /// <param name="protocolXml">Protokol</param>
        /// <param name="extSignature">Podpis</param>
        /// <returns>Zpracovaný výsledek validace.</returns>
        /// <exception cref="MimeLix">Při selhání</exception>
        public ProcessedVerificationReport ProcessVerificationResult(byte[] protocolXml, byte[] extSignature)
        {
            // Both buffers start at Zero so finally can tell which ones were allocated before a
            // failure.
            IntPtr protNative = IntPtr.Zero, signNative = IntPtr.Zero; 
            try
            {
                
                // převedení dat
                var protocol = new SelroLixPInvoke.Data
                {
                    fileSize = (uint)protocolXml.Length
                };
                // The protocol XML is passed as raw bytes with its length, with no decoding on the
                // managed side.
                protNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * protocolXml.Length);
                Marshal.Copy(protocolXml, 0, protNative, protocolXml.Length);
                protocol.file = protNative;

                var signature = new SelroLixPInvoke.Data
                {
                    fileSize = (uint)extSignature.Length
                };
                // The signature of the protocol is copied into its own buffer, in the same way as
                // the protocol.
                signNative = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * extSignature.Length);
                Marshal.Copy(extSignature, 0, signNative, extSignature.Length);
                signature.file = signNative;

                // Output slots passed by ref: the native call writes the status, the reason code
                // and pointers to two UTF-16 strings.
                int status = 0, reasonCode = 0;
                IntPtr nextVerifyTime = IntPtr.Zero, reason = IntPtr.Zero;

                // zpracování výsledku
                var result = Environment.Is64BitProcess ?
                    SelroLixPInvoke_64.IVC_ProcessVerificationResult(protocol, signature, ref status, ref nextVerifyTime, ref reason, ref reasonCode)
                    : SelroLixPInvoke_32.IVC_ProcessVerificationResult(protocol, signature, ref status, ref nextVerifyTime, ref reason, ref reasonCode);

                if (result != 0)
                {
                    var exception = MimeLix.FromSelroLixErrorCode(result);
                    log.Error("IVC_ProcessVerificationResult() failed.", exception);
                    throw exception;
                }

                // The reason is read as UTF-16 and released with IVC_FreeStrW; a null pointer
                // yields a null Reason without any free call.
                var reasonStr = GetNativeWStringAndFree(reason);

                // The cast is not range-checked, so a status outside 0 to 3 becomes an unnamed
                // VerificationStatus value rather than an error.
                var stat = (ProcessedVerificationReport.VerificationStatus)status;
                DateTime? nextVerifyData = null;
                // The next verification time is read and freed only when validation is incomplete;
                // for the other statuses NextVerifyDate stays null.
                if (stat == ProcessedVerificationReport.VerificationStatus.INCOMPLETE_VALIDATION)
                {
                    var nextVerifyStr = GetNativeWStringAndFree(nextVerifyTime);
                    // An empty or null string leaves the date null; a non-empty string is parsed
                    // as xs:dateTime, converted to UTC, and throws FormatException if it is
                    // malformed.
                    if (!string.IsNullOrEmpty(nextVerifyStr))
                        nextVerifyData = XmlConvert.ToDateTime(nextVerifyStr, XmlDateTimeSerializationMode.Utc);
                }

                // ReasonCode is passed through exactly as the native call wrote it.
                var report = new ProcessedVerificationReport(stat, reasonCode, reasonStr, nextVerifyData);

                log.Info("ProcessVerificationResult() succeed");
                return report;
            }
            finally
            {
                if (protNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(protNative);
                if (signNative != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(signNative);
            }
        }

        /// <summary>
        /// Uvolněte nativní ANSI řetězec v paměti.
        /// </summary>
        private static string GetNativeStringAndFree(IntPtr nativeString)
        {
            // A null pointer means the library returned no string; null is returned and
            // IVC_FreeStr is not called.
            if (nativeString == IntPtr.Zero)
                return null;

            // Copied as ANSI before the free below, since the memory is invalid afterwards.
            var str = Marshal.PtrToStringAnsi(nativeString);

            // uvolnění dat
            var result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeStr(nativeString) : SelroLixPInvoke_32.IVC_FreeStr(nativeString);
            // A failed free throws, discarding the string already copied.
            if (result != 0)
            {
                var exception = MimeLix.FromSelroLixErrorCode(result);
                log.Error("GetNativeStringAndFree() - IVC_FreeStr() failed.", exception);
                throw exception;
            }
            return str;
        }

        /// <summary>
        /// Uvolněte nativní UTF-16 řetězec v paměti.
        /// </summary>
        private static string GetNativeWStringAndFree(IntPtr nativeWString)
        {
            // A null pointer returns null without calling IVC_FreeStrW, which is how an absent
            // reason or next time is represented.
            if (nativeWString == IntPtr.Zero)
                return null;

            // Read as UTF-16 up to the terminating null, unlike the ANSI strings in ProcessedData.
            var str = Marshal.PtrToStringUni(nativeWString);

            // uvolnění dat
            var result = Environment.Is64BitProcess ? SelroLixPInvoke_64.IVC_FreeStrW(nativeWString) : SelroLixPInvoke_32.IVC_FreeStrW(nativeWString);
            // The wide string is released with IVC_FreeStrW, the counterpart of IVC_FreeStr; a
            // non-zero result is thrown like every other native failure.
            if (result != 0)
            {
                var exception = MimeLix.FromSelroLixErrorCode(result);
                log.Error("GetNativeWStringAndFree() - IVC_FreeStrW() failed.", exception);
                throw exception;
            }
            return str;
        }
    }
}
