/*
 * Defines the value sets for describing certificate checks: extended key usages, reasons a
 * certificate is invalid, the result of a validity check and the two kinds of revocation
 * information. It also declares a contract for checking a revocation list's dates against a
 * signing time and a certificate's validity period.
 */
using System;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Flags makes a combined value print with every name it contains, so ClientAuthentication |
    /// ServerAuthentication (1 | 16 = 17) prints as both names. None (0) means no usage is set.
    /// </summary>
    [Flags]
    public enum GCertificateExtendedKeyUsage
    {
        None = 0,
        ClientAuthentication = 1,
        CodeSigning = 2,
        Custom = 4,
        EmailProtection = 8,
        ServerAuthentication = 16,
        TimeStamping = 32,
    }

    /// <summary>
    /// Apart from Unknown (0), every value is a distinct power of two, so reasons can be combined
    /// with bitwise OR and tested with AND; for example, Revoked | Expired = 2 | 8 = 10.
    /// </summary>
    public enum GCertificateInvalidityReason
    {
        Unknown = 0,
        BadData = 1,
        Revoked = 2,
        NotYetValid = 4,
        Expired = 8,
        InvalidSignature = 16,
        UnknownCA = 32,
        CAUnauthorized = 64,
        CRLNotVerified = 128,
        OCSPNotVerified = 256,
        IdentityMismatch = 512,
        NoKeyUsage = 1024,
        Blocked = 2048,
        CrlError = 4096, CertificationAuthorityCertificateNotFound = 8192, CertificationAuthorityIncorrectCertificate = 16384,
        // 050 GDSSVerify: the DSS service's subindications
        ChainConstraints = 32768, NoPoe = 65536, Other = 131072,
    }

    public enum GCertificateValidity
    {
        /// <summary>
        /// NotPerformed is -1 because an unset field of this type defaults to 0, which reads as
        /// Valid, not NotPerformed.
        /// </summary>
        NotPerformed = -1,
        Valid = 0,
        SelfSigned = 1,
        Invalid = 2,
        StorageError = 3,
        ChainUnvalidated = 4,
        /// <summary>
        /// From 101 on, the codes rise by one up to 117 and stay apart from the basic results 0 to
        /// 4.
        /// </summary>
        CrlDidntPassDateCheck = 101,
        FailedToDownloadOcsp = 102,
        OcspResponseReturnedError = 103,
        OcspResponseDidNotReturn = 104,
        OcspResponseNotValid = 105,
        RevokedByOcsp = 106,
        OcspDoNotKnowCertificate = 107,
        FailedToDownloadCrl = 108,
        FailedToVerifyDownloadedCrl = 109,
        KeyInactive = 110, ChainOfTrustNotVerifiedCrlExpired = 111,
        // 050 SecuSignValidate: the remote validator's findings
        Revoked = 112, CertificateExpired = 113, NoCrlOnlineOrCADisabled = 114, RevocationStateNotKnownTryLater = 115, RevocationStateNotKnownNoInternetTslConnection = 116,
        // 050 GDSSVerify: the chain could not be built or failed its constraints
        Chaining = 117,
    }

    public enum GRevocationInformationType
    {
        OCSP,
        CRL,
    }

    public interface IGCRLDateValidator
    {
        /// <summary>
        /// Returns a bool for whether the revocation list's dates pass and explains the outcome
        /// through the two out strings; CRLExpiredCerts is nullable, so an implementation must cope
        /// with its absence.
        /// </summary>
        bool CheckCRLDate(DateTime SigningDate, DateTime CertFromDate, DateTime CertToDate, DateTime CRLFromDate, DateTime CRLToDate, DateTime? CRLExpiredCerts, out string ErrorReason, out string DebugString);
    }
}
