using RSeC.NET.Native;

namespace RSeC.NET {
    /// <summary>
    /// Main entry point for RSeC.NET library. Singleton - with only one instance for application.
    /// </summary>
    public class RSeC {
        /// <summary>
        /// Initializes a new instance of the <see cref="RSeC"/> class.
        /// </summary>
        /// <param name="storePath">The path to the Certificate store.</param>
        public RSeC(string storePath = null) {
            // Only the first RsecNativeDll.Instance access uses this path, so a store path given
            // to a later instance is ignored.
            RsecNativeDll.storePath = storePath;
        }

        /// <summary>
        /// Initializes loging to file.
        /// </summary>
        /// <param name="logFilePath">The log file path.</param>
        public void InitializeLogging(string logFilePath) {
            // Throws for a null or whitespace path before reaching the native engine.
            RsecNativeDll.Instance.InitLogging(logFilePath);
        }

        /// <summary>
        /// Configures the proxy for RSeC.NET library.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <param name="userName">the user name if authentication is required.</param>
        /// <param name="password">The password if authentication is required. If parameter userName is empty, this parameter is ignored.</param>
        public void ConfigureProxy(string url, string userName = null, string password = null) {
            RsecNativeDll.Instance.ConfigureProxy(url, userName, password);
        }

        /// <summary>
        /// Returns last sealed document. Used for handling Timestamp exceptions.
        /// </summary>
        /// <returns></returns>
        public byte[] GetLastSealedDoc() {
            // Filled even when a seal throws, if the engine still returned bytes, so a caller can
            // keep a signature whose timestamp failed.
            return RsecNativeDll.Instance.LastSealedDoc;
        }

        /// <summary>
        /// Signs the document in CAdES format.
        /// </summary>
        /// <param name="cadesOptions">The options for CAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="documentID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        public byte[] SealCades(CadesOptions cadesOptions, byte[] document, string documentID) {
            // An activation file with neither bytes nor a non-blank path raises an
            // activFileMissing error.
            return RsecNativeDll.Instance.SealCades(cadesOptions, document, documentID);
        }

        /// <summary>
        /// Signs the document in Pades format.
        /// </summary>
        /// <param name="padesOptions">The options for PAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="documentID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        public byte[] SealPades(PadesOptions padesOptions, byte[] document, string documentID) {
            // Image inputs with neither bytes nor a non-blank path are passed as null pointers,
            // not rejected.
            return RsecNativeDll.Instance.SealPades(padesOptions, document, documentID);
        }

        /// <summary>
        /// Signs the document in XAdES format.
        /// </summary>
        /// <param name="xadesOptions">The options for XAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="documentID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        public byte[] SealXades(XadesOptions xadesOptions, byte[] document, string documentID) {
            // ReferenceData must not be null, as its fields are read unconditionally.
            return RsecNativeDll.Instance.SealXades(xadesOptions, document, documentID);
        }
    }
}
