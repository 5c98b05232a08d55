/*
 * Describes one trust service in terms of ETSI trusted-list URIs: its name, type and status text,
 * certificates, chains, policy identifiers and the time its status took effect. Type and Status
 * stay as raw strings and are turned into enums on each read through GetType and GetStatus. These
 * two methods map known URIs by exact string match and throw for anything else. Two static methods
 * return fresh arrays naming the service types and statuses accepted for verification.
 * GTSPServiceHistoryItem derives from this class without adding anything.
 */
using System.Collections.Generic;
using Telvovio.General;
using System.Security.Cryptography.X509Certificates;
using System;

namespace Telvovio.Security.Service
{
    public class GTspServiceBase
    {
        public string Name;
        /// <summary>
        /// Type and Status hold URI text that the enum properties below parse; any value that is
        /// not listed in the switch statements makes those properties throw.
        /// </summary>
        public string Type;
        /// <summary>
        /// Starts as null, unlike CertificateChains and PolicyIdentifiers, which start as empty
        /// lists, so readers must check it before enumerating.
        /// </summary>
        public List<X509Certificate2> Certificates;
        public List<GCertificateChain> CertificateChains = new List<GCertificateChain>();
        public List<String> PolicyIdentifiers = new List<string>();
        /// <summary>
        /// Holds DateTime.MinValue until a caller assigns it.
        /// </summary>
        public DateTime StatusStartingTime;
        public string Status;
        /// <summary>
        /// Not cached: every read parses Type again, so a Type that is null or unknown makes every
        /// read of this property throw GArgumentOutOfRangeException.
        /// </summary>
        public GTSPServiceType TypeEnum => GetType(Type);
        /// <summary>
        /// Works the same way as TypeEnum, but over Status through GetStatus.
        /// </summary>
        public GTSPServiceStatus StatusEnum => GetStatus(Status);

        /// <summary>
        /// Rozparsuje status v textove podobe a vrati jeho typ.
        /// </summary>
        /// <param name="status">Parsovany status.</param>
        /// <returns>Typ statusu.</returns>
        public static GTSPServiceStatus GetStatus(String status)
        {
            // Matching is exact and case-sensitive over the whole string, so a trailing slash,
            // different casing or surrounding whitespace falls through to the default branch.
            switch (status)
            {
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/undersupervision":
                    return GTSPServiceStatus.UnderSupervision;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionincessation":
                    return GTSPServiceStatus.SupervisionOfServiceInCessation;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionceased":
                    return GTSPServiceStatus.SupervisionCeased;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionrevoked":
                    return GTSPServiceStatus.SupervisionRevoked;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accredited":
                    return GTSPServiceStatus.Accredited;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationceased":
                    return GTSPServiceStatus.AccreditationCeased;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationrevoked":
                    return GTSPServiceStatus.AccreditationRevoked;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/setbynationallaw":
                    return GTSPServiceStatus.SetByNationalLaw;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/deprecatedbynationallaw":
                    return GTSPServiceStatus.DeprecatedByNationalLaw;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted":
                    return GTSPServiceStatus.Granted;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/withdrawn":
                    return GTSPServiceStatus.Withdrawn;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/recognisedatnationallevel":
                    return GTSPServiceStatus.RecognizedAtNationalLevel;
                case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/deprecatedatnationallevel":
                    return GTSPServiceStatus.DeprecatedAtNationalLevel;
                // Unknown values, including null, end here. The exception carries two numeric
                // codes and the text that failed, so callers reading StatusEnum must be ready for
                // it.
                default:
                    throw new GArgumentOutOfRangeException(29500027, 29550083, status);
            }
        }
        /// <summary>
        /// Rozparsuje typ sluzby v textove podobe a vrati jeho typ.
        /// </summary>
        /// <param name="type">Parsovany typ sluzby.</param>
        /// <returns>Typ sluzby.</returns>
        public static GTSPServiceType GetType(String type)
        {
            // Uses the same exact string switch as GetStatus. Several URIs share a result, e.g.
            // both the TSS-QC and the TSS-AdESQCandQES URIs give
            // CreateSignTimestampTokensQesAdesPartOfQualifiedService.
            switch (type)
            {
                case "http://uri.etsi.org/TrstSvc/Svctype/CA/QC":
                    return GTSPServiceType.CreateSignQualifiedCerts;
                case "http://uri.etsi.org/TrstSvc/Svctype/CA/PKC":
                    return GTSPServiceType.CreateSignNonQualifiedCerts;
                case "http://uri.etsi.org/TrstSvc/Svctype/TSA":
                    return GTSPServiceType.CreateSignTimestampTokens;
                case "http://uri.etsi.org/TrstSvc/Svctype/TSA/QTST":
                    return GTSPServiceType.CreateSignQualifiedTimestampTokens;
                case "http://uri.etsi.org/TrstSvc/Svctype/TSA/TSS-QC":
                    return GTSPServiceType.CreateSignTimestampTokensQesAdesPartOfQualifiedService;
                case "http://uri.etsi.org/TrstSvc/Svctype/TSA/TSS-AdESQCandQES":
                    return GTSPServiceType.CreateSignTimestampTokensQesAdesPartOfQualifiedService;
                case "http://uri.etsi.org/TrstSvc/Svctype/Certstatus/CRL":
                    return GTSPServiceType.IssueCrl;
                case "http://uri.etsi.org/TrstSvc/Svctype/Certstatus/CRL/QC":
                    return GTSPServiceType.IssueCrlPartOfQualifiedService;
                case "http://uri.etsi.org/TrstSvc/Svctype/Certstatus/OCSP":
                    return GTSPServiceType.IssueOcsp;
                case "http://uri.etsi.org/TrstSvc/Svctype/Certstatus/OCSP/QC":
                    return GTSPServiceType.IssueOcspPartOfQualifiedService;
                case "http://uri.etsi.org/TrstSvc/Svctype/RA":
                    return GTSPServiceType.RegistrationServices;
                case "http://uri.etsi.org/TrstSvc/Svctype/RA/nothavingPKIid":
                    return GTSPServiceType.RegistrationServicesNotPki;
                case "http://uri.etsi.org/TrstSvc/Svctype/ACA":
                    return GTSPServiceType.CreateSignAttributeCertificates;
                case "http://uri.etsi.org/TrstSvc/Svctype/SignaturePolicyAuthority":
                    return GTSPServiceType.IssuePublishMaintainSignaturePolicy;
                case "http://uri.etsi.org/TrstSvc/Svctype/NationalRootCA-QC":
                    return GTSPServiceType.NationalRootCAService;
                case "http://uri.etsi.org/TrstSvc/Svctype/Archiv":
                    return GTSPServiceType.ArchivalService;
                case "http://uri.etsi.org/TrstSvc/Svctype/REM":
                    return GTSPServiceType.ElectronicMail;
                case "http://uri.etsi.org/TrstSvc/Svctype/EDS":
                    return GTSPServiceType.ElectronicDelivery;
                case "http://uri.etsi.org/TrstSvc/Svctype/EDS/Q":
                    return GTSPServiceType.QualifiedElectronicDelivery;
                case "http://uri.etsi.org/TrstSvc/Svctype/PSES":
                    return GTSPServiceType.PreservationForElectronicSignature;
                case "http://uri.etsi.org/TrstSvc/Svctype/PSES/Q":
                    return GTSPServiceType.PreservationForQualifiedElectronicSignature;
                case "http://uri.etsi.org/TrstSvc/Svctype/IdV":
                    return GTSPServiceType.IdentityVerification;
                case "http://uri.etsi.org/TrstSvc/Svctype/KEscrow":
                    return GTSPServiceType.KeyEscrow;
                case "http://uri.etsi.org/TrstSvc/Svctype/PPwd":
                    return GTSPServiceType.IssuePinPasswordBasedIdentityCredentials;
                case "http://uri.etsi.org/TrstSvc/Svctype/TLIssuer":
                    return GTSPServiceType.IssueTrustedList;
                // This URI differs from the previous one only in the TrstSvd path segment and maps
                // to the same IssueTrustedList value.
                case "http://uri.etsi.org/TrstSvd/Svctype/TLIssuer":
                    return GTSPServiceType.IssueTrustedList;
                case "http://uri.etsi.org/TrstSvc/Svctype/unspecified":
                    return GTSPServiceType.Unspecified;
                case "http://uri.etsi.org/TrstSvc/Svctype/QESValidation/Q":
                    return GTSPServiceType.QualifiedValidationForSignatures;
                // The literal includes the "URI: " prefix, so only text that carries that prefix
                // reaches this case. The bare PSES/Q URI matches the earlier case and gives
                // PreservationForQualifiedElectronicSignature instead.
                case "URI: http://uri.etsi.org/TrstSvc/Svctype/PSES/Q":
                    return GTSPServiceType.QualifiedPreservationForSignatures;
                case "http://uri.etsi.org/TrstSvc/Svctype/EDS/REM/Q":
                    return GTSPServiceType.QualifiedElectronicRegisteredMailDelivery;
                case "http://uri.etsi.org/TrstSvc/Svctype/RemoteQSCDManagement/Q":
                    return GTSPServiceType.QualifiedRemoteQscdManagement;
                case "http://uri.etsi.org/TrstSvc/Svctype/EDS/REM":
                    return GTSPServiceType.RegisteredElectronicMailDelivery;
                case "http://uri.etsi.org/TrstSvc/Svctype/AdESValidation":
                    return GTSPServiceType.ValidationForAdvancedElectronicSignatures;
                case "http://uri.etsi.org/TrstSvc/Svctype/AdESGeneration":
                    return GTSPServiceType.GenerationForAdvancedElectronicSignatures;
                case "http://uri.etsi.org/TrstSvc/Svctype/Archiv/nothavingPKIid":
                    return GTSPServiceType.ArchivalServiceWithoutPkiPublicKey;
                case "http://uri.etsi.org/TrstSvc/Svctype/IdV/nothavingPKIid":
                    return GTSPServiceType.IdentityVerificationWithoutPkiPublicKey;
                case "http://uri.etsi.org/TrstSvc/Svctype/KEscrow/nothavingPKIid":
                    return GTSPServiceType.KeyEscrowWithoutPkiPublicKey;
                case "http://uri.etsi.org/TrstSvc/Svctype/PPwd/nothavingPKIid":
                    return GTSPServiceType.IssuePinPasswordBasedIdentityCredentialsWithoutPkiPublicKey;
                // Unknown or null type text throws here, with codes different from those in
                // GetStatus, so TypeEnum cannot be read for such entries.
                default:
                    throw new GArgumentOutOfRangeException(29500028, 29550084, type);
            }
        }

        /// <summary>
        /// Vrati typy sluzeb, ktere se pouzivaji pri overovani platnosti certifikatu.
        /// </summary>
        /// <returns>Typy sluzeb vhodnych pro overovani platnosti.</returns>
        public static GTSPServiceType[] GetTypesUsedForSignatureVerification()
        {
            // Builds a new array on each call, so a caller may change its copy without affecting
            // others. It covers certificate-issuing, timestamping, CRL, OCSP and national root
            // services, and leaves out types such as RegistrationServices and ArchivalService.
            return new GTSPServiceType[]
            {
                GTSPServiceType.CreateSignNonQualifiedCerts,
                GTSPServiceType.CreateSignQualifiedCerts,
                GTSPServiceType.CreateSignQualifiedTimestampTokens,
                GTSPServiceType.CreateSignTimestampTokens,
                GTSPServiceType.CreateSignTimestampTokensQesAdes,
                GTSPServiceType.CreateSignTimestampTokensQesAdesPartOfQualifiedService,
                GTSPServiceType.IssueCrl,
                GTSPServiceType.IssueCrlPartOfQualifiedService,
                GTSPServiceType.IssueOcsp,
                GTSPServiceType.IssueOcspPartOfQualifiedService,
                GTSPServiceType.NationalRootCAService
            };
        }

        /// <summary>
        /// Vrati statusy sluzeb vhodnych k pouziti z hlediska overovani.
        /// </summary>
        /// <returns>Seznam nejlepsich statusu sluzeb.</returns>
        public static GTSPServiceStatus[] GetServiceStatusesUsable()
        {
            // Also a fresh array on each call, holding four statuses. UnderSupervision and the
            // withdrawn, ceased, revoked and deprecated statuses are not in it.
            return new GTSPServiceStatus[]
            {
                GTSPServiceStatus.Accredited,
                GTSPServiceStatus.Granted,
                GTSPServiceStatus.RecognizedAtNationalLevel,
                GTSPServiceStatus.SetByNationalLaw
            };
        }
    }
}
