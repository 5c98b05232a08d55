using System;

namespace RSeC.NET {
    /// <summary>
    /// Exception raised by RSeC.NET library.
    /// </summary>
    public class RSeCException : Exception {
        /// <summary>
        /// Initializes a new instance of the <see cref="RSeCException"/> class.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <param name="tsaError">The tsa error.</param>
        private RSeCException(RSeCError error, int tsaError) : base(error.ToString()) {
            // The message is the facility and code text from RSeCError.ToString.
            Error = error;
            TSAError = tsaError;
        }

        /// <summary>
        /// Gets the error information.
        /// </summary>
        /// <value>
        /// The error.
        /// </value>
        internal RSeCError Error { get; private set; }

        /// <summary>
        /// Gets the TSA error information. Non zero value indicates error in timestamp process, despite the signature is OK.
        /// </summary>
        /// <value>
        /// The TSA error.
        /// </value>
        public int TSAError { get; private set; }


        /// <summary>
        /// Splits a native status into facility and code; tsaError defaults to zero, meaning no
        /// timestamp error.
        /// </summary>
        internal static RSeCException RSeCExceptionFromNative(int error, int tsaError = 0) {
            return new RSeCException(new NET.RSeCError(error), tsaError);
        }

        /// <summary>
        /// The message argument is not stored; only the facility and code reach the exception.
        /// </summary>
        internal static RSeCException RSeCExceptionFromNet(RSeCError.NetErrorEnum error, string errmsg) {
            return new RSeCException(new RSeCError(FacilityEnum.Net, (int)error), 0);
        }

        /// <summary>
        /// Enum for facility sources of RSeC.NET exceptions.
        /// </summary>
        public enum FacilityEnum {
            /// <summary>
            /// Values must match the facility numbers in bits 16 to 30 of native status codes; an
            /// unlisted number maps to Unknown.
            /// </summary>
            Rsec = 0,
            Tsa = 1,
            ActivationFile = 2,
            Tfile = 3,
            FileIO = 4,
            Windows = 5,
            Pades = 6,
            Xmldoc = 7,
            UpdateDocTs = 8,
            IntToString = 9,
            ConvertCadesToXml = 10,
            ConvertPadesToXml = 11,
            CreateChecksum = 12,
            CreateSignerInfo = 13,
            CrlBuilder = 14,
            Decode = 15,
            DirectoryAccess = 16,
            EraseLogs = 17,
            FindCertificate = 18,
            GetActivFileCerts = 19,
            HashKey = 20,
            LicenceTest = 21,
            LoadXmlSchema = 22,
            LoadCacheDir = 23,
            LoadFileBio = 24,
            LoadSigFile = 25,
            Mutex = 26,
            OcspRequest = 27,
            Open = 28,
            OpenCdbFile = 29,
            OpenCertStore = 30,
            OpenKeyCsmKey = 31,
            OpenLocalCertMachine = 32,
            OpenLocalCertUser = 33,
            OpenSessionRlock = 34,
            OpenSessionWlock = 35,
            ParseCerts = 36,
            PrivateKey = 37,
            PrivateKeyChange = 38,
            ReadDir = 39,
            ReadFile = 40,
            ReadFileBlock = 41,
            RecursiveDelete = 42,
            RecursiveMove = 43,
            RegexSignatureId = 44,
            RequestTimestampToken = 45,
            RlockSession = 46,
            RrmActivation = 47,
            RrmCrl = 48,
            RrmKeyContainer = 49,
            RrmSignatureResult = 50,
            SaveDataFile = 51,
            SchemaValidation = 52,
            SaveDataFileBlock = 53,
            SealerCremaCheck = 54,
            SealingCertificate = 55,
            SealingChain = 56,
            StringToInt = 57,
            ReadCacheDir = 58,
            WlockSession = 59,
            /// <summary>
            /// Used only for errors raised on the managed side, with codes from NetErrorEnum.
            /// </summary>
            Net = 60,

            /// <summary>
            /// Marks a status whose facility bits are not a listed value; the whole status is kept
            /// as the code.
            /// </summary>
            Unknown = -1
        };
    }
}
