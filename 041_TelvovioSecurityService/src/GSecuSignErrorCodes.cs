using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Values carry no explicit numbers, so each code equals its position starting at OK = 0;
    /// inserting or reordering members shifts every later code and breaks anything that stores or
    /// compares them as integers.
    /// </summary>
    internal enum GSecuSignErrorCodes
    {
        OK,
        ERROR, //General error (unspecified)
        METHOD_NOT_ALLOWED, //Not allowed method POST used for this request
        UNAUTHORIZED, //Unauthorized
        INTERRUPTED_UNEXPECTEDLY, // The sign request was aborted (e.g. signer is not addressed)
        INVALID_PARAMETER, //Error in input parameters
        INVALID_INPUT, //Error in input data
        ERROR_ACCESS_SEALING_CERT, //Sealing certificate cannot be loaded
        NOT_IMPLEMENTED, //This method is not supported on the server.
        /// <summary>
        /// No description is given for this code, so callers cannot tell it apart from ERROR by
        /// meaning alone.
        /// </summary>
        EXCEPTION,
        LTV_ANALYZE_ERROR, //LTV update analysis error
        LTV_REGISTER_ERROR, //LTV registration error
        LTV_UPDATE_ERROR, //LTV update error
        LTV_UNREGISTER_ERROR,
        LTV_GETINFO_ERROR,
        LTV_GETFORUPDATE_ERROR,
        LTV_SIGN_ERROR,
        LTV_TIMESTAMP_ERROR,
        DOCUMENT_NOT_SIGNED, // Document is not signed (for LTV methods)
        LTV_UPDATE_ID_NOT_FOUND,
        LTV_UPDATE_HASH_MISMATCH,
        LTV_UPDATE_FAILED, // Mostly CRL expiration error
        LTV_INCONVENIENT_CONDITIONS, // CRL retrieving failed or certificate validation failed.
        DOCUMENT_NOT_REGISTERED, // LTV document not registered (update without prior register call)
        LICENCE_ERROR, // Error in WsSigner's license. Some functionality was restricted or generally disabled (e.g. expired licence).
        /// <summary>
        /// HSM_ERROR_OK and HSM_ERROR_LAST sit after every other code, so new codes added after
        /// them change neither their meaning nor the values before them.
        /// </summary>
        HSM_ERROR_OK,
        HSM_ERROR_LAST,
    }
}
