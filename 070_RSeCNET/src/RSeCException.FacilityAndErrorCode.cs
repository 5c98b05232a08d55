using System;
using System.Linq;

namespace RSeC.NET
{
    /// <summary>
    /// This class exports a given exception to the user.
    /// </summary>
    public class RSeCException : Exception
    {
        /// <summary>
        /// Facility values are exposed to callers through Facility, so renumbering a member changes
        /// the codes they see. Errors raised by the managed code itself always carry RSeCNET.
        /// </summary>
        public enum FacilityEnum
        {
            /// <summary>
            /// Unknown facility. Don't use.
            /// </summary>
            Unknown = 0,

            /// <summary>
            /// A facility for managed classes. Don't use explicitly.
            /// </summary>
            RSeCNET = 0x2,
            /// <summary>
            /// DORTELOR Crypt2.X Library
            /// </summary>
            DORTELORCrypt2 = 0x781,
            /// <summary>
            /// DORTELOR PAdES2.X Library
            /// </summary>
            DORTELORPades2 = 0x782,
            /// <summary>
            /// DORTELOR OCSP2.X Library
            /// </summary>
            DORTELOROcsp2 = 0x783,
            /// <summary>
            /// DORTELOR TSP2.X Library
            /// </summary>
            DORTELORTsp2 = 0x784,
            /// <summary>
            /// RSeC 1.5 proxy service
            /// </summary>
            RSeC = 0x785,
            /// <summary>
            /// DORTELOR PDFCore Library
            /// </summary>
            ICAPDFCore = 0x786,
            /// <summary>
            /// DORTELOR CryptXml Library
            /// </summary>
            DORTELORCryptXml = 0x787,
            /// <summary>
            /// DORTELOR RenewClient Library
            /// </summary>
            DORTELORRenewClient = 0x788,
            /// <summary>
            /// Facility for DORTELORException (Helper Library)
            /// </summary>
            DORTELORException = 0x78A,
        }

        /// <summary>
        /// The facility that caused the exception
        /// </summary>
        public FacilityEnum Facility { get; internal set; }
        
        /// <summary>
        /// The error code of this exception
        /// </summary>
        public int ErrorCode { get; internal set; }

        /// <summary>
        /// Creates a new exception that has the specified message
        /// </summary>
        /// <param name="message"></param>
        internal RSeCException(String message) : base(message) { }
        /// <summary>
        /// Creates a new exception that has a specified message and cause
        /// </summary>
        /// <param name="message"></param>
        /// <param name="cause"></param>
        internal RSeCException(String message, Exception cause) : base(message, cause) { }


        /// <summary>
        /// Creates a new RSeCException that has the error from a native RSeC-Exception.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        internal static RSeCException RSeCExceptionFromNative(int error)
        {
            // The native code is passed whole to RSeCError, and both Facility and ErrorCode are
            // then read back from it rather than from the raw int.
            RSeCError rSeCError = new RSeCError(error);
            return new RSeCException(rSeCError.ToString()) { Facility = rSeCError.Facility, ErrorCode = rSeCError.Error };
        }

        /// <summary>
        /// Creates a new RSeCException with the given error from RSeCNET
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        internal static RSeCException RSeCExceptionFromNet(int error, String message = null)
        {
            // Errors from the managed code always get facility RSeCNET, whatever the caller
            // intends.
            RSeCError rSeCError = new RSeCError(RSeCException.FacilityEnum.RSeCNET, error);
            // ErrorCode is the given error unchanged. A caller's message replaces the generated
            // text only when it is non-null, so an empty string is kept as the message.
            return new RSeCException(message == null ? rSeCError.ToString(): message) { Facility = RSeCException.FacilityEnum.RSeCNET, ErrorCode = error };
        }
    }
}
