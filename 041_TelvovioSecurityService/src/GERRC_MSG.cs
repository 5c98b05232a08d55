/*
 * Two sets of integer constants for the CESYP client's failures: GERRC_MSG holds the result codes,
 * from 29500200, and GERMSG the message codes, from 29550200. GERRC_Success, zero, is the one
 * result that is no failure.
 */
namespace Telvovio.Security.Service
{
    /// <summary>
    /// Error codes of the CESYP seal client (GCesypSign); GERRC_Success is the result of a made time-stamp.
    /// </summary>
    internal static class GERRC_MSG
    {
        /// <summary>
        /// Result codes are listed in name order and numbered without gaps from 29500200 to
        /// 29500222. Codes are told apart only by value, so an added code has to take a number not
        /// already used.
        /// </summary>
        public const int GERRC_CesypAddPdfSignatureFailed = 29500200;
        public const int GERRC_CesypAuthPasswordSigningFailed = 29500201;
        public const int GERRC_CesypCallbackNotUsed = 29500202;
        public const int GERRC_CesypCertificateNotDetectedFromResponse = 29500203;
        public const int GERRC_CesypCesypErrorValidationFailed = 29500204;
        public const int GERRC_CesypCreateTimestampFailed = 29500205;
        public const int GERRC_CesypErrorInCallbackProcessing = 29500206;
        public const int GERRC_CesypGetSignedHashFailed = 29500207;
        public const int GERRC_CesypPublicKeyGettingFailed = 29500208;
        public const int GERRC_CesypSignFilesError = 29500209;
        public const int GERRC_CesypSignFilesTimeout = 29500210;
        public const int GERRC_CesypSigningFailed = 29500211;
        public const int GERRC_CesypSigningFilesFailed = 29500212;
        public const int GERRC_CesypSigningHashFailed = 29500213;
        public const int GERRC_CesypSigningP7sFailed = 29500214;
        public const int GERRC_CesypSigningTimeout = 29500215;
        public const int GERRC_CesypValidatePdfCallbackNotUsed = 29500216;
        public const int GERRC_CesypValidatePdfCallbackProcessingFailed = 29500217;
        public const int GERRC_CesypValidatePdfFailed = 29500218;
        public const int GERRC_CesypValidatePdfRequestFailed = 29500219;
        public const int GERRC_CesypValidatePdfTimeout = 29500220;
        public const int GERRC_ClientCertificateNotFound = 29500221;
        /// <summary>
        /// Zero lies outside both blocks, so a zero result never matches an error or message code.
        /// </summary>
        public const int GERRC_Success = 0;
        public const int GERRC_TimestampCreationFailed = 29500222;
    }

    /// <summary>
    /// Message (resource) codes of the CESYP seal client's errors.
    /// </summary>
    internal static class GERMSG
    {
        /// <summary>
        /// Message codes pair with result codes by name, not by a fixed offset.
        /// GERRC_CesypCreateTimestampFailed is 29500205 but GERMSG_CesypCreateTimestampFailed is
        /// 29550204. The shift comes from CesypErrorValidationFailed, SigningHashFailed,
        /// ValidatePdfCallbackNotUsed, ValidatePdfRequestFailed and ValidatePdfTimeout, which have
        /// no message code here.
        /// </summary>
        public const int GERMSG_CesypAddPdfSignatureFailed = 29550200;
        public const int GERMSG_CesypAuthPasswordSigningFailed = 29550201;
        public const int GERMSG_CesypCallbackNotUsed = 29550202;
        public const int GERMSG_CesypCertificateNotDetectedFromResponse = 29550203;
        public const int GERMSG_CesypCreateTimestampFailed = 29550204;
        public const int GERMSG_CesypErrorInCallbackProcessing = 29550205;
        public const int GERMSG_CesypGetSignedHashFailed = 29550206;
        public const int GERMSG_CesypPublicKeyGettingFailed = 29550207;
        public const int GERMSG_CesypSignFilesError = 29550208;
        public const int GERMSG_CesypSignFilesTimeout = 29550209;
        public const int GERMSG_CesypSigningFailed = 29550210;
        public const int GERMSG_CesypSigningFilesFailed = 29550211;
        public const int GERMSG_CesypSigningP7sFailed = 29550212;
        public const int GERMSG_CesypSigningTimeout = 29550213;
        public const int GERMSG_CesypValidatePdfCallbackProcessingFailed = 29550214;
        public const int GERMSG_CesypValidatePdfFailed = 29550215;
        public const int GERMSG_ClientCertificateNotFound = 29550216;
        public const int GERMSG_TimestampCreationFailed = 29550217;
    }
}
