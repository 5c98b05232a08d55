/*
 * Declares two plain enumerations: the supervision, accreditation or national-level status of a
 * trust service, and the kinds of service a trust service provider offers. Neither sets explicit
 * values, so each member's number is its position counted from zero. Any stored or serialized
 * number therefore depends on this order.
 */
namespace Telvovio.Security.Service
{
    /// <summary>
    /// UnderSupervision is 0, which is also the value of an unset field of this type.
    /// </summary>
    public enum GTSPServiceStatus
    {
        UnderSupervision,
        SupervisionOfServiceInCessation,
        SupervisionCeased,
        SupervisionRevoked,
        Accredited,
        AccreditationCeased,
        AccreditationRevoked,
        SetByNationalLaw,
        DeprecatedByNationalLaw,
        Granted,
        Withdrawn,
        RecognizedAtNationalLevel,
        DeprecatedAtNationalLevel,
    }

    /// <summary>
    /// Numbering is by position, so Unspecified is 25 and the members after it follow from 26;
    /// adding a member earlier in the list shifts all of them.
    /// </summary>
    public enum GTSPServiceType
    {
        CreateSignQualifiedCerts,
        CreateSignNonQualifiedCerts,
        CreateSignTimestampTokens,
        CreateSignQualifiedTimestampTokens,
        CreateSignTimestampTokensQesAdesPartOfQualifiedService,
        CreateSignTimestampTokensQesAdes,
        IssueCrl,
        IssueCrlPartOfQualifiedService,
        IssueOcsp,
        IssueOcspPartOfQualifiedService,
        RegistrationServices,
        RegistrationServicesNotPki,
        CreateSignAttributeCertificates,
        IssuePublishMaintainSignaturePolicy,
        NationalRootCAService,
        ArchivalService,
        ElectronicMail,
        ElectronicDelivery,
        QualifiedElectronicDelivery,
        PreservationForElectronicSignature,
        PreservationForQualifiedElectronicSignature,
        IdentityVerification,
        KeyEscrow,
        IssuePinPasswordBasedIdentityCredentials,
        IssueTrustedList,
        Unspecified,
        QualifiedValidationForSignatures,
        QualifiedPreservationForSignatures,
        QualifiedElectronicRegisteredMailDelivery,
        QualifiedRemoteQscdManagement,
        RegisteredElectronicMailDelivery,
        ValidationForAdvancedElectronicSignatures,
        GenerationForAdvancedElectronicSignatures,
        ArchivalServiceWithoutPkiPublicKey,
        IdentityVerificationWithoutPkiPublicKey,
        KeyEscrowWithoutPkiPublicKey,
        IssuePinPasswordBasedIdentityCredentialsWithoutPkiPublicKey,
    }
}
