using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Data transfer object for certificates
    /// Wraps most important properties of certificate and exposes them to external applications
    /// This object does not support certificate verification, certificate properties assesment or finding of certificates
    /// Those actions are encapsulated in GCertificate class
    /// </summary>
    [Serializable]
    public partial class GCertificateInfoDTO : GSBBObject, IGDto, IGCertificate
    {
        /// <summary>
        /// Underlying Blackbox object
        /// </summary>
        internal SBX509.TElX509Certificate m_SbbCert = null;

        #region Properties

        /// <summary>
        /// Subject key identifier as a string; empty rather than null when the DTO is blank.
        /// </summary>
        public string SubjectKeyIdentifier { get; set; } = "";
        /// <summary>
        /// Data of the certificate
        /// </summary>
        [GTypeScript(Type = "any[]")]
        public byte[] RawData { get; set; }

        /// <summary>
        /// Signature algorithm name copied from the wrapped certificate; empty until a certificate
        /// is copied in.
        /// </summary>
        public string SignatureAlgorithm = "";
        /// <summary>
        /// Extended key usage of the certificate
        /// </summary>
        public GCertificateExtendedKeyUsage? ExtendedKeyUsage;

        /// <summary>
        /// Subject name parts below start as empty strings so a blank DTO never serializes nulls
        /// for them.
        /// </summary>
        public string CountryCode = "";
        public string Organization = "";
        public string OrganizationUnit = "";
        public string Locality = "";
        public string DnsName = "";
        /// <summary>
        /// Issuer fields are filled from the same GCertificate as the subject fields, never looked
        /// up separately.
        /// </summary>
        public string IssuerSerialNumber { get; set; } = "";
        public string IssuerDnsName = "";
        /// <summary>
        /// Thumbprint of the certificate
        /// </summary>
        public string Thumbprint { get; set; } = "";
        /// <summary>
        /// Serial number of certificate
        /// </summary>
        public string SerialNumber { get; set; } = "";
        /// <summary>
        /// AuthorityKeyId of the certificate
        /// </summary>
        public string AuthorityKeyID { get; set; } = "";
        /// <summary>
        /// Subject name of the certificate
        /// </summary>
        public string Subject { get; set; } = "";
        /// <summary>
        /// Simple form of the subject name; ToString prints it first, ahead of the thumbprint.
        /// </summary>
        public string SubjectSimpleName = "";
        public string Email = "";
        /// <summary>
        /// Issuer name of the certificate
        /// </summary>
        public string Issuer { get; set; } = "";
        /// <summary>
        /// Issuer locality, copied as is from the certificate's issuer name.
        /// </summary>
        public string IssuerLocality = "";
        /// <summary>
        /// Url of issuer's certificate
        /// </summary>
        public string IssuerCertificateUrl { get; set; } = "";
        /// <summary>
        /// Remaining issuer name parts, empty for a blank DTO.
        /// </summary>
        public string IssuerOrganization = "";
        public string IssuerEmail = "";
        public string IssuerCountryCode = "";
        public string IssuerOrganizationUnit = "";
        /// <summary>
        /// Date from which the certificate is valid
        /// </summary>
        [GTypeScript(Type = "Date")]
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Expiration date of certificate
        /// </summary>
        [GTypeScript(Type = "Date")]
        public DateTime ValidTo { get; set; }
        /// <summary>
        /// EtsiQCtEseal flag
        /// </summary>
        public bool EtsiQctEseal;
        /// <summary>
        /// Certificate policies of the certificate
        /// </summary>
        public string[] CertificatePolices;
        /// <summary>
        /// Version of the certificate
        /// </summary>
        public int Version;
        /// <summary>
        /// OSCP addresses where the revocation status can be checked
        /// </summary>
        public string[] OCSPAddresses;
        /// <summary>
        /// Addresses of CRL
        /// </summary>
        public string[] CRLAddresses;
        /// <summary>
        /// true if the current store contains private key for the certificate, false otherwise
        /// </summary>
        public bool HasPrivateKey;
        /// <summary>
        /// This attribute sits above the doc comment but still applies to RevokedFrom, the next
        /// member it precedes.
        /// </summary>
        [GTypeScript(Type = "Date")]
        /// <summary>
        /// Revocation date of the certificate
        /// </summary>
        public DateTime? RevokedFrom { get; set; }
        /// <summary>
        /// Reason of revocation of the certificate
        /// </summary>
        public string RevocationReason { get; set; }
        /// <summary>
        /// true if the certificate has flag QualifiedCertificate set, false otherwise
        /// </summary>
        public bool HasQualifiedCertificateFlag;
        /// <summary>
        /// true if the certificate has flag QualifiedDevice set, false otherwise
        /// </summary>
        public bool HasQualifiedDeviceFlag;
        /// <summary>
        /// true if the certificate is remote seal and needs to enter a password via sms, false otherwise
        /// </summary>
        public bool? NeedsToEnterPassword;
        /// <summary>
        /// true if the certificate is remote seal and needs to wait for confirmation via sms, false otherwise
        /// </summary>
        public bool? NeedsToWaitForConfirmation;
        /// <summary>
        /// Determines of the certificate is self signed
        /// </summary>
        public bool SelfSigned;
        /// <summary>
        /// Determines whether the certificate has flag Signing set
        /// </summary>
        public bool Signing { get; set; }
        /// <summary>
        /// Determines whether the certificate has flag CanSign set
        /// </summary>
        public bool CanSign { get; set; }
        /// <summary>
        /// Determines whether the certificate is REST based ICA remote seal certificate
        /// </summary>
        public bool? IcaRemoteSeal;
        /// <summary>
        /// Determines whether the certificate is REST based ICA Esel certificate
        /// </summary>
        public bool? IcaRestEsel;
        /// <summary>
        /// Determines whether the certificate is CESYP certificate
        /// </summary>
        public bool? IsCesypSeal;

        /// <summary>
        /// Determines whether the certificate is RemSig seal certificate
        /// </summary>
        public bool? IsRemsigSeal;
        /// <summary>
        /// Determines whether the certificate is RemSig personal certificate
        /// </summary>
        public bool? IsRemsigPersonal;

        /// <summary>
        /// Determines whether the certificate is SecuSign seal certificate
        /// </summary>
        public bool? IsSecuSignSeal;
        /// <summary>
        /// Determines whether the certificate is SecuSign personal certificate
        /// </summary>
        public bool? IsSecuSignPersonal;

        /// <summary>
        /// Determines whether the certificate is qualified (in EU Trusted list)
        /// </summary>
        public bool? IsInTsl;
        /// <summary>
        /// RSSP service type of the certificate
        /// </summary>
        public GSgnWebserviceType? SgnWebServiceType;

        /// <summary>
        /// Determines whether distributed signing is allowed for the certificate
        /// </summary>
        public bool? DistributedSignatureAllowed;
        /// <summary>
        /// Valid from
        /// </summary>
        public DateTime? TslTrustedFrom;
        /// <summary>
        /// Valid to
        /// </summary>
        public DateTime? TslTrustedTo;
        /// <summary>
        /// Current TSL state
        /// </summary>
        public string TslCurrentStatus;
        /// <summary>
        /// TSL service type URI
        /// </summary>
        public string TslServiceType;
        /// <summary>
        /// 6.02 value including prefix 
        /// </summary>
        public string Id602;

        /// <summary>
        /// Neither of these is set by CopyFromGCertificate; they stay null and zero unless the
        /// caller assigns them.
        /// </summary>
        public string RemSigPersonId;
        public int RemSigCertificateIndex;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates blank DTO
        /// </summary>
        public GCertificateInfoDTO()
            : base(null)
        { }

        /// <summary>
        /// Constructs DTO object from certificate data
        /// </summary>
        /// <param name="certData">Certificate data</param>
        public GCertificateInfoDTO(Byte[] certData)
            : base(null)
        {
            // The temporary GCertificate is disposed on leaving the block, yet m_SbbCert keeps a
            // reference to its underlying object.
            using (GCertificate cert = new GCertificate(certData))
            {
                // Every property is copied inside the using block, while the wrapper is still
                // alive.
                CopyFromGCertificate(cert);
            }
        }

        /// <summary>
        /// Constructs DTO object
        /// </summary>
        /// <param name="cert">GCertificate object</param>
        public GCertificateInfoDTO(GCertificate cert)
            : base(null)
        {
            // The caller keeps ownership of cert; this constructor does not dispose it.
            CopyFromGCertificate(cert);
        }

        /// <summary>
        /// Copies certificate properties from GCertificate object
        /// </summary>
        /// <param name="cert"></param>
        private void CopyFromGCertificate(GCertificate cert)
        {
            // Shares the Blackbox object with cert rather than copying it, so its lifetime follows
            // the source certificate.
            this.m_SbbCert = cert.SBBCert;
            // Thumbprint is the key the cached stores use, so it must be filled before the DTO
            // goes into a cache.
            this.Thumbprint = cert.Thumbprint;
            this.SerialNumber = cert.SerialNumber;
            this.AuthorityKeyID = cert.AuthorityKeyID;
            // RawData lets chain building rebuild a full GCertificate from this DTO.
            this.RawData = cert.RawData;
            this.Subject = cert.Subject;
            this.SubjectSimpleName = cert.SubjectSimpleName;
            // NotBefore and NotAfter map to ValidFrom and ValidTo, which ToString prints in short
            // date form.
            this.ValidFrom = cert.NotBefore;
            this.ValidTo = cert.NotAfter;
            this.RevokedFrom = cert.RevokedFrom;
            this.RevocationReason = cert.RevocationReason;
            this.EtsiQctEseal = cert.EtsiQctEseal;
            this.Issuer = cert.Issuer;
            // The two qualified flags are copied straight from the certificate's qualified
            // statements as GCertificate reports them.
            this.HasQualifiedCertificateFlag = cert.QualifiedCertificate;
            this.HasQualifiedDeviceFlag = cert.QualifiedPrivKeyDevice;
            // Only IcaRemoteSeal among the provider flags is copied; the other nullable provider
            // flags stay null here.
            this.IcaRemoteSeal = cert.IcaRemoteSeal;
            this.CanSign = cert.CanSign;
            this.Signing = cert.Signing;
            this.Email = cert.SubjectEMail;
            this.DnsName = cert.SubjectDnsName;
            this.IssuerDnsName = cert.IssuerDnsName;
            this.IssuerSerialNumber = cert.IssuerSerialNumber;
            this.IssuerCountryCode = cert.IssuerCountryCode;
            this.IssuerEmail = cert.IssuerEMail;
            this.IssuerLocality = cert.IssuerLocality;
            this.IssuerOrganization = cert.IssuerOrganisation;
            this.IssuerOrganizationUnit = cert.IssuerOrganisationUnit;
            this.IssuerCertificateUrl = cert.IssuerCertificateUrl;
            this.SubjectKeyIdentifier = cert.SubjectKeyIdentifier;
            // CRL and OCSP arrays are assigned by reference, not cloned.
            this.CRLAddresses = cert.CRLAddress;
            this.OCSPAddresses = cert.OCSPAddress;
            // HasPrivateKey reflects the store the GCertificate came from at the time of copying.
            this.HasPrivateKey = cert.HasPrivateKey;
            // Subject name parts are copied last; the order of these assignments does not matter.
            Organization = cert.SubjectOrganisation;
            OrganizationUnit = cert.SubjectOrganisationUnit;
            Locality = cert.SubjectLocality;
            SignatureAlgorithm = cert.SignatureAlgorithm;
            Version = cert.Version;
            CountryCode = cert.SubjectCountryCode;
            // Policy array and extended key usage are also taken by reference or value as
            // GCertificate returns them.
            CertificatePolices = cert.CertificatePolices;
            ExtendedKeyUsage = cert.ExtendedKeyUsage;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts DTO object into string representation
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Output format is "Name [Thumbprint], Issuer flags (from - to)"; a null nullable flag
            // adds an empty string, and a null SgnWebServiceType adds nothing.
            return string.Format("{0} [{1}], {2} {3} {4} {5} ({6} - {7})", this.SubjectSimpleName, this.Thumbprint, this.Issuer, !this.IcaRemoteSeal.HasValue?"": (this.IcaRemoteSeal.Value ? " - ICA RemoteSeal" : ""), !this.IsCesypSeal.HasValue ? "" : (this.IcaRemoteSeal.GetValueOrDefault() ? " - ICA RemoteSeal" : ""), this.SgnWebServiceType == null ? "" : ("(" + this.SgnWebServiceType.ToString() + ")"), this.ValidFrom.ToShortDateString(), this.ValidTo.ToShortDateString());
        }

        #endregion
    }
}
