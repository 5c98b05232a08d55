/*
 * Wraps one X.509 certificate for the security service. It keeps the certificate's binary in
 * moCertdata and, whenever a certificate object from the SBX509 library is parsed, copies subject,
 * issuer, validity, key usage, extension and qualified-statement data into plain fields that the
 * properties return. Binary data enters through the RawData setter, the SBBCert setter, the import
 * methods or the X509Certificate2 constructor, and each of these ends in ParseSbbCert. IsAssigned
 * becomes true only once that binary is stored, and most getters call CheckAssigned, so they throw
 * before then. ClearAll resets every parsed field and disposes the cached library object and any
 * attached store; Dispose ends in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Support.Tools;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Represent instance of a <see cref="X509Certificate2"/>
    /// </summary>
    [Serializable]
    public class GCertificate : GSBBObject, IGCertificate
    {
        #region Fields

        /// <summary>
        /// Cached library certificate object. It is excluded from binary serialization and set only
        /// through the SBBCert setter or cleared by ClearAll. The SBBCert getter falls back to a
        /// fresh object when this is null or has no SubjectRDN.
        /// </summary>
        [NonSerialized]
        private SBX509.TElX509Certificate moSBBCert;

        /// <summary>
        /// Store object whose lifetime this certificate takes over. ClearAll, and so Dispose,
        /// disposes it and sets it to null.
        /// </summary>
        [NonSerialized]
        internal GCertStore m_StoreToDispose;

        /// <summary>
        /// Copy of the certificate binary taken in ParseSbbCert or ParseX509Cert. Its being
        /// non-null is the whole test behind IsAssigned, so every CheckAssigned guard depends on
        /// it.
        /// </summary>
        private byte[] moCertdata;
        /// <summary>
        /// When true, the SBBCert and X509Cert getters reload the certificate from Sourcefile with
        /// SourceFilePassword instead of using the stored binary. Each parse resets it to false.
        /// </summary>
        private bool mbLoadedFromFile;
        /// <summary>
        /// Store the certificate is looked up in by X509Cert. Each parse resets it to MY, so set
        /// StoreId after assigning data.
        /// </summary>
        private GCertStoreIdEnum moStoreId;
        private int mnVersion;

        private string msSourcefile = "";
        private GCertStoreStorageAccessType moAccessType = GCertStoreStorageAccessType.LocalMachine;
        private string msSubjectOrganisation = "";
        private string msIssuerOrganisation = "";
        private string msSubjectOrganisationUnit = "";
        private string msIssuerOrganisationUnit = "";
        private string msSubjectLocality = "";
        private string msIssuerLocality = "";
        private string msSubjectCountryCode = "";
        private string msIssuerCountryCode = "";
        private string msSubjectEMail = "";
        private string msIssuerEMail = "";
        private string msSubjectDnsName = "";
        private string msIssuerDnsName = "";
        private string msSubjectSimpleName = "";
        private string msIssuerSimpleName = "";
        private string msIssuer = "";
        private string msKeyId = "";
        private string msSubjectKeyId = "";
        private string msIssuerSerialNumber = "";
        private string msAuthorityKeyID = "";
        private string msAuthorityCertUrl = "";
        private DateTime moNotAfter = DateTime.MinValue;
        private DateTime moNotBefore = DateTime.MinValue;
        private string msSerialNumber = "";
        private string msSignatureAlgorithm = "";
        private string msSubject = "";
        private string msSubjAlternName = "";
        private string msSubjAlternNameRFC822 = "";
        private string msThumbprint = "";
        private string msCriptoServiceProviderName = "";
        /// <summary>
        /// Address and policy arrays start empty rather than null, so callers can iterate them
        /// before any parse; ClearAll restores this.
        /// </summary>
        private string[] moCRLAddress = new string[0];
        private string[] moOCSPAddress = new string[0];
        private string[] moCertificatePolices = new string[0];
        /// <summary>
        /// Flag combination built by SetExtendeKeyUsage. It stays null when the certificate has no
        /// extended key usage extension or that block fails.
        /// </summary>
        public GCertificateExtendedKeyUsage? ExtendedKeyUsage = null;

        /// <summary>
        /// Hardware-token settings that are kept out of both binary and XML serialization, so they
        /// must be set again after deserializing.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public string Pkcs11DriverPath = "";

        [NonSerialized]
        [XmlIgnore]
        public string HsmSlot = "";

        #region not XML 
        /// <summary>
        /// Zda je ICA vzdalenym podepisovanim
        /// </summary>
        public bool? IcaRemoteSeal = null;

        /// <summary>
        /// Zda je MonetPlus vzdalenym podepisovanim
        /// </summary>
        public bool? MonetPlusRemoteSign = null;

        /// <summary>
        ///  DKS vzdalené podepisování
        /// </summary>
        public bool? DksRemoteSign = null;


        /// <summary>
        /// Password used whenever LoadedFromFile makes the getters reopen Sourcefile. Each parse
        /// and ClearAll empties it.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public string SourceFilePassword = "";

        /// <summary>
        /// Runtime-only switch excluded from serialization like the other NonSerialized fields.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public bool UseNssMode = false;

        /// <summary>
        /// Writes the same PIN as both key-exchange and signature PIN on the object the SBBCert
        /// getter returns. Which object that is depends on the getter's three paths: reloaded from
        /// file, rebuilt from the binary, or the cached instance.
        /// </summary>
        public void SetKeyExchangePin(string keyExchangePin)
        {
            SBBCert.KeyMaterial.KeyExchangePIN = keyExchangePin;
            SBBCert.KeyMaterial.SignaturePIN = keyExchangePin;
        }

        #endregion



        #endregion

        #region Constructors

        /// <summary>
        /// With this parameterless overload present, a call such as new GCertificate() binds here
        /// rather than to the optional-parameter overload below. It is also the constructor
        /// serializers and CloneToCertNoPrivKey use; the result has no logger and no data until
        /// RawData or an import is used.
        /// </summary>
        public GCertificate() : base(null)
        {
        }

        /// <summary>
        /// Creates an empty, unassigned certificate with the given logger. CheckAssigned will throw
        /// until data is supplied.
        /// </summary>
        public GCertificate(IGSecServiceLog logger = null) : base(logger)
        {

        }

        /// <summary>
        /// Takes ownership of the given instance (will dispose it)
        /// </summary>
        /// <param name="sbbc"></param>
        /// <param name="logger"></param>
        internal GCertificate(SBX509.TElX509Certificate sbbc, IGSecServiceLog logger = null) : base(logger)
        {
            // Goes through the setter, so the passed object becomes moSBBCert and is parsed at
            // once. ClearAll or Dispose will later dispose it.
            SBBCert = sbbc;
        }

        /// <summary>
        /// Converts the framework certificate into a library object and parses it directly without
        /// caching it in moSBBCert. The SBBCert getter will therefore rebuild an object from
        /// moCertdata on each use.
        /// </summary>
        public GCertificate(X509Certificate2 cert, IGSecServiceLog logger = null) : base(logger)
        {
            var sbbCert = new SBX509.TElX509Certificate();
            GSecServiceCommon.SetSBBLicenseKey(sbbCert);
            sbbCert.FromX509Certificate2(cert);
            ParseSbbCert(sbbCert);
        }

        public GCertificate(byte[] certRawData, IGSecServiceLog logger = null) : base(logger)
        {
            // The RawData setter parses the bytes through ParseBinaryData, so invalid input fails
            // here in the constructor.
            this.RawData = certRawData;
        }

        /// <summary>
        /// Creates a copy of a given instance
        /// </summary>
        /// <param name="dto"></param>
        public GCertificate(IGCertificate dto, IGSecServiceLog logger = null) : base(logger)
        {
            // RawData must come first because parsing resets the signing flag. The Signing and
            // revocation values copied after it would otherwise be wiped.
            this.RawData = dto.RawData;            
            this.Signing = dto.Signing;
            this.RevokedFrom = dto.RevokedFrom;
            this.RevocationReason = dto.RevocationReason;
        }

        /// <summary>
        /// Returns null for a null dto instead of throwing. Otherwise it builds a new instance from
        /// the dto's data.
        /// </summary>
        public static GCertificate Load(GCertificateInfoDTO dto)
        {
            if (dto == null)
            {
                return null;
            }
            return new GCertificate(dto);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ShouldSerialize{Name} pattern, honoured by XmlSerializer and Newtonsoft.Json, keeps
        /// the library object out of serialized output.
        /// </summary>
        public bool ShouldSerializeSBBCert()
        {
            return false;
        }

        /// <summary>
        /// Internal access to the library certificate object. Callers that dispose what they get,
        /// like PrivateKeyStream and PublicKeyStream, rely on it often being a fresh instance.
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [GTypeScript(Type = "any")]
        internal SBX509.TElX509Certificate SBBCert
        {
            get
            {
                CheckAssigned();

                // A file-backed certificate is reopened from disk on every read, so each access
                // may touch the file system and can fail if the file or password changed.
                if (LoadedFromFile)
                {
                    return GCertStore.GetSBBCertFromFile(Sourcefile, SourceFilePassword);
                }

                // An instance with no parsed subject counts as unusable, and a new object is
                // loaded from the stored binary instead. The new object is not cached, so every
                // call in this case yields a separate object.
                if (moSBBCert == null || moSBBCert.SubjectRDN == null)
                {
             
                    var retval = new SBX509.TElX509Certificate();
                    GSecServiceCommon.SetSBBLicenseKey(retval);
                    retval.LoadFromBuffer(moCertdata);                    
                    return retval;
                }

                return moSBBCert;
            }
            set
            {
                // The value is cached before parsing. If it carries no binary, ParseSbbCert goes
                // to ClearAll, which disposes this same object and sets the field back to null.
                moSBBCert = value;
                ParseSbbCert(value);
            }
        }

        /// <summary>
        /// Serializes the private key into a memory stream. It returns null when the certificate
        /// has no private key or the key cannot be extracted.
        /// </summary>
        private MemoryStream PrivateKeyStream
        {
            get
            {
                CheckAssigned();

                var sbbCert = SBBCert;

                // Both conditions are needed: a key on a token or marked non-exportable exists but
                // cannot be written out, and the method then yields null.
                if (sbbCert.PrivateKeyExists && sbbCert.PrivateKeyExtractable)
                {
                    var result = new MemoryStream();
                    
                    sbbCert.KeyMaterial.SaveSecret(result);
                    // Rewinds the stream so that PrivateKey can read it from the beginning.
                    result.Seek(0, SeekOrigin.Begin);
                    sbbCert.Dispose();
                    return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Privatni klic certifikatu (pokud ma SBBCert.PrivateKeyExists a klic je exportovatelny), jinak null.
        /// </summary>
        [GTypeScript(Type = "string")]
        public byte[] PrivateKey
        {
            // Copies the whole key stream into a byte array. The result is null in the same cases
            // where PrivateKeyStream is null.
            get
            {
                CheckAssigned();

                var stream = PrivateKeyStream;
                if (stream != null)
                {
                    // The array is sized from the stream length, and that length is cast to int
                    // for Read, so the key must fit in an int-sized buffer.
                    var retval = new byte[stream.Length];
                    stream.Read(retval, 0, (int)stream.Length);
                    return retval;
                }

                return null;
            }
        }

        /// <summary>
        /// Keeps the private key bytes out of XML and JSON output, even when the key could be
        /// exported.
        /// </summary>
        public bool ShouldSerializePrivateKey()
        {
            return false;
        }


        /// <summary>
        /// Unlike PrivateKeyStream there is no existence check here; the public key is always saved
        /// from the key material and rewound to the start.
        /// </summary>
        private MemoryStream PublicKeyStream
        {
            get
            {
                CheckAssigned();

                var sbbCert = SBBCert;

                var result = new MemoryStream();
                sbbCert.KeyMaterial.SavePublic(result);
                result.Seek(0, SeekOrigin.Begin);
                sbbCert.Dispose();
                return result;
            }
        }

        /// <summary>
        /// Public key
        /// </summary>
        [GTypeScript(Type = "string")]
        public byte[] PublicKey
        {
            // Returns the whole public key as bytes with no null case. Reading an unassigned
            // certificate throws from CheckAssigned first.
            get
            {
                CheckAssigned();
                var stream = PublicKeyStream;
                var retval = new byte[stream.Length];
                stream.Read(retval, 0, (int)stream.Length);
                return retval;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Guard used by nearly every getter. It throws a plain Exception with a localized message
        /// whenever moCertdata is null.
        /// </summary>
        protected void CheckAssigned()
        {
            if (!IsAssigned)
            {
                throw new Exception(GResources.GetResourceText(23420102));
            }
        }

        /// <summary>
        /// Detects the format of the buffer with an empty password and hands the object to the
        /// SBBCert setter, which caches and parses it.
        /// </summary>
        protected void ParseBinaryData(byte[] buffer)
        {
            SBX509.TElX509Certificate objSBBCert = new SBX509.TElX509Certificate();

            GSecServiceCommon.SetSBBLicenseKey(objSBBCert);
            // Reads buffer.Length without a check, so a null buffer fails here rather than
            // clearing the certificate.
            objSBBCert.LoadFromBufferAuto(buffer, 0, buffer.Length, "");
            SBBCert = objSBBCert;
        }


        /// <summary>
        /// Builds a PFX from the stored binary rather than from the cached object. It returns null
        /// when nothing is assigned.
        /// </summary>
        public byte[] ExportPfxCert(string password)
        {
            byte[] buffPfxCert = null;

            if (IsAssigned)
            {
                SBX509.TElX509Certificate sbbCert = new SBX509.TElX509Certificate();
                GSecServiceCommon.SetSBBLicenseKey(sbbCert);
                // A fresh object is loaded for each export, so the cached moSBBCert and its PIN
                // settings are not used here.
                sbbCert.LoadFromBufferAuto(moCertdata, 0, moCertdata.Length, "");
                sbbCert.SaveToBufferPFX(out buffPfxCert, password, 29187, 29186);
            }

            return buffPfxCert;
        }

        /// <summary>
        /// Writes the stored certificate to a file under the given password. It does nothing when
        /// unassigned.
        /// </summary>
        public void SaveToPfxFile(string FileName, string password)
        {
            if (IsAssigned)
            {
                SBX509.TElX509Certificate sbbCert = new SBX509.TElX509Certificate();
                GSecServiceCommon.SetSBBLicenseKey(sbbCert);
                sbbCert.LoadFromBufferAuto(moCertdata, 0, moCertdata.Length, "");
                sbbCert.SaveToFile(FileName, password, 3);
            }
        }

        /// <summary>
        /// Loads a PFX with the given password and routes it through the SBBCert setter. That
        /// replaces all parsed fields and resets source-file, store and signing settings.
        /// </summary>
        public void ImportPFXCert(byte[] buffer, string password)
        {
            var sbbCert = new SBX509.TElX509Certificate();
            GSecServiceCommon.SetSBBLicenseKey(sbbCert);
            sbbCert.LoadFromBufferPFX(buffer, password);
            SBBCert = sbbCert;
        }

        /// <summary>
        /// Exports the stored certificate as PEM with a null password. It returns null when
        /// unassigned.
        /// </summary>
        public byte[] ExportPemCertWithoutPrivKey()
        {
            byte[] retval = null;
            if (IsAssigned)
            {
                var sbbCert = new SBX509.TElX509Certificate();
                GSecServiceCommon.SetSBBLicenseKey(sbbCert);
                sbbCert.LoadFromBuffer(moCertdata);
                sbbCert.SaveToBufferPEM(out retval, null);
            }

            return retval;
        }

        /// <summary>
        /// Parses PEM data through the SBBCert setter, replacing any earlier certificate data the
        /// same way ImportPFXCert does.
        /// </summary>
        public void ImportPemCertWithoutPrivKey(byte[] buffer)
        {
            var sbbCert = new SBX509.TElX509Certificate();
            GSecServiceCommon.SetSBBLicenseKey(sbbCert);
            sbbCert.LoadFromBufferPEM(buffer, null);
            SBBCert = sbbCert;

        }

        /// <summary>
        /// Makes a copy by exporting PEM and importing it into a new instance. Only the public
        /// certificate is carried over; signing, revocation and store settings stay at their
        /// defaults.
        /// </summary>
        public GCertificate CloneToCertNoPrivKey()
        {
            var tempStream = ExportPemCertWithoutPrivKey();
            GCertificate retval = new GCertificate();
            retval.ImportPemCertWithoutPrivKey(tempStream);

            return retval;
        }

        /// <summary>
        /// Flags filled by ParseSbbCert and reset by ClearAll. The key usage ones become false
        /// whenever the certificate has no extensions.
        /// </summary>
        bool mbSigningCert = false;
        bool mbKeyUssage_CRLSign = false;
        bool mbKeyUssage_DataEncipherment = false;
        bool mbKeyUssage_DecipherOnly = false;
        bool mbKeyUssage_DigitalSignature = false;
        bool mbKeyUssage_EncipherOnly = false;
        bool mbKeyUssage_KeyAgreement = false;
        bool mbKeyUssage_KeyCertSignt = false;
        bool mbKeyUssage_KeyEncipherment = false;
        bool mbKeyUssage_NonRepudiation = false;
        bool mbQualifiedCertificate = false;
        bool mbQualifiedPrivKeyDevice = false;
        bool mbEtsiQctEseal = false;

        /// <summary>
        /// Central parser. It copies the binary, resets file and store settings, then reads names,
        /// identifiers, addresses, key usage, qualified statements, policies and validity from the
        /// library object. Each optional extension is read inside its own try block, so a failure
        /// in one leaves that value at its empty default and does not stop the others.
        /// </summary>
        protected void ParseSbbCert(SBX509.TElX509Certificate aSBBCert)
        {
            // The three qualified flags are cleared before the null check, so they are false on
            // both the parse path and the ClearAll path.
            mbQualifiedCertificate = false;
            mbQualifiedPrivKeyDevice = false;
            mbEtsiQctEseal = false;

            // A null object or one without binary data sends the whole certificate to ClearAll
            // instead.
            if (aSBBCert != null && aSBBCert.CertificateBinary != null)
            {
                // Copying the bytes keeps moCertdata valid even after the library object is
                // disposed. Setting it this early also lets the later SBBCert reads pass
                // CheckAssigned.
                moCertdata = new byte[aSBBCert.CertificateBinary.Length];
                Buffer.BlockCopy(aSBBCert.CertificateBinary, 0, moCertdata, 0, aSBBCert.CertificateBinary.Length);
                // Each parse treats the certificate as new: it is not a signing certificate, it is
                // not file-backed, and it lives in LocalMachine MY until the caller changes that.
                mbSigningCert = false;
                mbLoadedFromFile = false;
                msSourcefile = "";
                SourceFilePassword = "";
                moAccessType = GCertStoreStorageAccessType.LocalMachine;
                moStoreId = GCertStoreIdEnum.MY;
                m_CanSign = aSBBCert.CanSign;      // (v15.2>) certifikat umi podepisovat (pro plne vzdaleneho server, pozor klic muze byt ale jen na klientu)

                // Subject and issuer parts come from the library's parsed name objects; the DN
                // strings are produced by SaveToDNString.
                msSubjectOrganisation = aSBBCert.SubjectName.Organization;
                msSubjectOrganisationUnit = aSBBCert.SubjectName.OrganizationUnit;
                msSubjectLocality = aSBBCert.SubjectName.Locality;
                msSubjectCountryCode = aSBBCert.SubjectName.Country;
                msSubjectEMail = aSBBCert.SubjectName.EMailAddress;
                msSubjectDnsName = aSBBCert.SubjectRDN.SaveToDNString();
                msSubjectSimpleName = aSBBCert.SubjectName.CommonName;

                msIssuerOrganisation = aSBBCert.IssuerName.Organization;
                msIssuerLocality = aSBBCert.IssuerName.Locality;
                msIssuerEMail = aSBBCert.IssuerName.EMailAddress;
                msIssuerOrganisationUnit = aSBBCert.IssuerName.OrganizationUnit;
                msIssuerCountryCode = aSBBCert.IssuerName.Country;

                // The issuer RDN is checked for null, unlike the subject one, so a missing issuer
                // leaves msIssuerDnsName at its previous value.
                if (aSBBCert.IssuerRDN != null)
                {
                    msIssuerDnsName = aSBBCert.IssuerRDN.SaveToDNString();
                }

                msIssuerSimpleName = aSBBCert.IssuerName.CommonName;

                // A private key flag that is already true, such as one set through the
                // HasPrivateKey setter, is kept even if the library reports no key.
                if (!mbHasPrivateKey.GetValueOrDefault())
                {
                    mbHasPrivateKey = aSBBCert.PrivateKeyExists;
                }

                msIssuer = aSBBCert.IssuerName.CommonName;
                msKeyId = "";

                // Key identifiers are stored as hex strings. Each one stays empty when the data is
                // missing or reading it throws.
                try
                {
                    if (aSBBCert != null && aSBBCert.KeyMaterial != null && aSBBCert.KeyMaterial.KeyID != null && aSBBCert.KeyMaterial.KeyID.Length > 0)
                    {
                        msKeyId = GSecServiceCommon.BytesToHexaString(aSBBCert.KeyMaterial.KeyID);
                    }
                }
                catch (Exception)
                {
                }

                msSubjectKeyId = "";

                try
                {
                    if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.SubjectKeyIdentifier != null && aSBBCert.Extensions.SubjectKeyIdentifier.KeyIdentifier != null && aSBBCert.Extensions.SubjectKeyIdentifier.KeyIdentifier.Length > 0)
                    {
                        msSubjectKeyId = GSecServiceCommon.BytesToHexaString(aSBBCert.Extensions.SubjectKeyIdentifier.KeyIdentifier);
                    }
                }
                catch (Exception)
                {
                }

                msIssuerSerialNumber = "";

                try
                {
                    // Both the issuer serial number and the authority key id come from the
                    // Authority Key Identifier extension. They are read separately, so one can be
                    // set while the other stays empty.
                    if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.AuthorityKeyIdentifier != null && aSBBCert.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial != null && aSBBCert.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial.Length > 0)
                    {
                        msIssuerSerialNumber = GSecServiceCommon.BytesToHexaString(aSBBCert.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial);
                    }
                }
                catch (Exception)
                {
                }

                msAuthorityKeyID = "";

                try
                {
                    if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.AuthorityKeyIdentifier != null && aSBBCert.Extensions.AuthorityKeyIdentifier.KeyIdentifier != null && aSBBCert.Extensions.AuthorityKeyIdentifier.KeyIdentifier.Length > 0)
                    {
                        msAuthorityKeyID = GSecServiceCommon.BytesToHexaString(aSBBCert.Extensions.AuthorityKeyIdentifier.KeyIdentifier);
                    }
                }
                catch (Exception)
                {
                }

                // Cleared first so that a reparse never keeps addresses from a previous
                // certificate.
                moOCSPAddress = new string[0];

                try
                {
                    if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.AuthorityInformationAccess != null && aSBBCert.Extensions.AuthorityInformationAccess.Count > 0)
                    {
                        for (int i = 0; i < aSBBCert.Extensions.AuthorityInformationAccess.Count; i++)
                        {
                            SBX509Ext.TElAccessDescription ws = aSBBCert.Extensions.AuthorityInformationAccess.get_AccessDescriptions(i);
                            if (ws != null)
                            {
                                // Only access descriptions with the OCSP access method are kept.
                                // The array grows by one per match; for example, two OCSP entries
                                // among three descriptions give a two-element array.
                                if (SBStrUtils.__Global.OIDToStr(ws.AccessMethod) == "1.3.6.1.5.5.7.48.1")
                                {
                                    Array.Resize(ref moOCSPAddress, moOCSPAddress.Length + 1);
                                    moOCSPAddress[moOCSPAddress.Length - 1] = ws.AccessLocation.UniformResourceIdentifier;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Extended key usage starts as None once the extension exists, and each true usage
                // is OR-ed in. For example, client authentication plus e-mail protection gives
                // None|ClientAuthentication|EmailProtection.
                try
                {
                    // The null checks use aSBBCert but the flags are read through the SBBCert
                    // property. That property depends on moCertdata being set above and returns
                    // whichever object its getter chooses.
                    if (aSBBCert != null && aSBBCert.Extensions != null && SBBCert.Extensions.ExtendedKeyUsage != null)
                    {
                        this.ExtendedKeyUsage = GCertificateExtendedKeyUsage.None;
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.ClientAuthentication, GCertificateExtendedKeyUsage.ClientAuthentication);
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.CodeSigning, GCertificateExtendedKeyUsage.CodeSigning);
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.EmailProtection, GCertificateExtendedKeyUsage.EmailProtection);
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.ServerAuthentication, GCertificateExtendedKeyUsage.ServerAuthentication);
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.TimeStamping, GCertificateExtendedKeyUsage.TimeStamping);
                        SetExtendeKeyUsage(SBBCert.Extensions.ExtendedKeyUsage.CustomUsageCount >  0, GCertificateExtendedKeyUsage.Custom);
                    }
                }
                catch (Exception)
                {
                }

                // When the library has decoded the qualified statements, the flags come straight
                // from them.
                try
                {
                    if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.QualifiedStatements != null)
                    {
                        this.mbQualifiedPrivKeyDevice = aSBBCert.Extensions.QualifiedStatements.EuQcSSCD;
                        this.mbQualifiedCertificate = aSBBCert.Extensions.QualifiedStatements.EuQcCompliance;
                        // The eSeal flag is set when the certificate types list includes the ETSI
                        // eSeal type OID, the same one CheckAsn1Children looks for.
                        this.mbEtsiQctEseal = aSBBCert.Extensions.QualifiedStatements.EuQcCertTypes.Contains("0.4.0.1862.1.6.2");
                    }
                    else
                    {
                        // Without decoded qualified statements, the raw extensions are searched
                        // for the qualified statements extension OID, and its value is walked as
                        // an ASN.1 tree.
                        if (aSBBCert != null && aSBBCert.Extensions != null && aSBBCert.Extensions.OtherCount > 0)
                        {
                            for (int z = 0; z < aSBBCert.Extensions.OtherCount; z++)
                            {
                                var c = aSBBCert.Extensions.get_OtherExtensions(z);
                                if (SBStrUtils.__Global.OIDToStr(c.OID) == "1.3.6.1.5.5.7.1.3")
                                {
                                    var strValue = c.Value;
                                    var node = new Asn1Node();
                                    node.LoadData(strValue);
                                    CheckAsn1Children(node);
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // On any error in this block the exception is logged and all three qualified
                    // flags go back to false, so a partly walked tree never leaves a mixed result.
                    Logger.WriteLn(exc);
                    mbQualifiedCertificate = false;
                    mbQualifiedPrivKeyDevice = false;
                    mbEtsiQctEseal = false;
                }

                moNotAfter = aSBBCert.ValidTo;
                moNotBefore = aSBBCert.ValidFrom;

                // If the library throws while checking self-signature, SelfSigned becomes null to
                // mean unknown instead of false.
                try
                {
                    m_SelfSigned = aSBBCert.SelfSigned;
                }
                catch
                {
                    m_SelfSigned = null;
                }

                msSerialNumber = GSecServiceCommon.BytesToHexaString(aSBBCert.SerialNumber);
                msSignatureAlgorithm = GSecServiceCommon.GetEncryptionAlghorithm(aSBBCert.SignatureAlgorithm);

                msSubject = aSBBCert.SubjectName.CommonName;
                // Alternative names are formatted by the encoder helpers from the SAN extension.
                // Unlike the guarded blocks above, this line reads Extensions without a null
                // check.
                msSubjAlternName = GCertExtensionEncoder.GetSubjectAltNameValue(aSBBCert.Extensions.SubjectAlternativeName);
                msSubjAlternNameRFC822 = GCertExtensionEncoder.GetSubjectAltNameRFC822(aSBBCert.Extensions.SubjectAlternativeName);
                msThumbprint = GSecServiceCommon.GetCertTPrintSHA1(aSBBCert);

                // Only the runtime type name of the crypto provider is stored, or an empty string
                // when there is none.
                if (aSBBCert.CryptoProvider == null)
                {
                    msCriptoServiceProviderName = "";
                }
                else
                {
                    var tagType = aSBBCert.CryptoProvider.GetType();
                    msCriptoServiceProviderName = tagType.Name;
                }

                mnVersion = aSBBCert.Version;

                // Each key usage bit is false when Extensions is null. Otherwise it is taken as
                // reported by the KeyUsage object.
                mbKeyUssage_CRLSign = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.CRLSign;
                mbKeyUssage_DataEncipherment = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.DataEncipherment;
                mbKeyUssage_DecipherOnly = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.DecipherOnly;
                mbKeyUssage_DigitalSignature = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.DigitalSignature;
                mbKeyUssage_EncipherOnly = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.EncipherOnly;
                mbKeyUssage_KeyAgreement = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.KeyAgreement;
                mbKeyUssage_KeyCertSignt = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.KeyCertSign;
                mbKeyUssage_KeyEncipherment = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.KeyEncipherment;
                mbKeyUssage_NonRepudiation = aSBBCert.Extensions != null && aSBBCert.Extensions.KeyUsage.NonRepudiation;
                moCertificatePolices = new string[0];

                // For each policy only the explicit text of its first qualifier's user notice is
                // kept. Missing, blank or unreadable notices are skipped, so the array can be
                // shorter than the policy count.
                if (aSBBCert.Extensions != null && aSBBCert.Extensions.CertificatePolicies != null)
                {
                    for (int i = 0; i < aSBBCert.Extensions.CertificatePolicies.Count; i++)
                    {
                        string notice = null;
                        SBX509Ext.TElSinglePolicyInformation policyInfomration = null;

                        try
                        {
                            policyInfomration = aSBBCert.Extensions.CertificatePolicies.get_PolicyInformation(i);
                            if (policyInfomration.QualifierCount > 0)
                            {
                                notice = policyInfomration.get_Qualifiers(0).UserNotice.ExplicitText;
                            }
                        }
                        catch
                        {
                            notice = null;
                        }

                        if (notice != null && notice.Trim().Length > 0)
                        {
                            Array.Resize(ref moCertificatePolices, moCertificatePolices.Length + 1);
                            moCertificatePolices[moCertificatePolices.Length - 1] = notice;
                        }
                    }
                }

                // GetCrlAddress returns null rather than an empty array when no CRL URI is found,
                // so CRLAddress can be null after parsing.
                moCRLAddress = GetCrlAddress(aSBBCert);
                msAuthorityCertUrl = GetAuthorityCertUrl(aSBBCert);
            }
            else
            {
                // Reached for a null object or one with no binary. Every field is reset and
                // IsAssigned becomes false.
                ClearAll();
            }
        }

        /// <summary>
        /// ORs one usage flag into ExtendedKeyUsage when value is true. If the field is still null,
        /// the flag becomes its first value.
        /// </summary>
        private void SetExtendeKeyUsage(bool value, GCertificateExtendedKeyUsage type)
        {
            if (value)
            {
                if (ExtendedKeyUsage == null)
                {
                    ExtendedKeyUsage = type;
                }
                else
                {
                    // On a nullable enum the lifted OR keeps earlier flags, so the usages
                    // accumulate across the calls in ParseSbbCert.
                    ExtendedKeyUsage |= type;
                }
            }
        }

        /// <summary>
        /// Pulls the L, C, SERIALNUMBER, OU and O parts out of a comma-separated distinguished
        /// name. Every output starts as an empty string, and unknown keys are ignored.
        /// </summary>
        private static void ParseSubject(string subject, out string countryCode, out string locality, out string serialNumber, out string organization, out string organizationUnit)
        {
            countryCode = "";
            locality = "";
            serialNumber = "";
            organization = "";
            organizationUnit = "";

            // A plain comma split also cuts quoted values that contain commas; the quote handling
            // below joins them back.
            var items = subject.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);

            for (int idxItem = 0; idxItem < items.Length; idxItem++)
            {
                try
                {
                    // Only pieces with exactly one '=' are parsed. A piece with no '=' or an extra
                    // '=' is skipped.
                    var split = items[idxItem].Split(new char[] { '=' });
                    if (split.Length == 2)
                    {
                        var value = split[1];
                        // For a quoted value, following pieces are appended until a closing quote
                        // appears. For example, O="Foo, Bar",C=CZ splits into O="Foo, then Bar"
                        // and C=CZ; the first two are joined into "Foo, Bar", and the trimmed
                        // result is Foo, Bar. The leftover piece Bar" has no '=' and drops out.
                        if (value.StartsWith("\""))
                        {
                            var index = idxItem;
                            while ((value.IndexOf('"', 1) < 0) && (index + 1 < items.Length))
                            {
                                value += ("," + items[++index]);
                            }
                        }

                        // Keys are matched after trimming and are case-sensitive. Values have
                        // spaces and then quotes trimmed from both ends.
                        switch (split[0].Trim())
                        {
                            case "L":
                                locality = value.Trim().Trim(new char[] { '"' });
                                break;
                            case "C":
                                countryCode = value.Trim().Trim(new char[] { '"' });
                                break;
                            case "SERIALNUMBER":
                                serialNumber = value.Trim().Trim(new char[] { '"' });
                                break;
                            case "OU":
                                organizationUnit = value.Trim().Trim(new char[] { '"' });
                                break;
                            case "O":
                                organization = value.Trim().Trim(new char[] { '"' });
                                break;
                        }

                      
                    }
                }
                catch
                {
                }


            }
        }


        /// <summary>
        /// Alternative parser for a framework certificate. It reads fewer fields than ParseSbbCert
        /// and leaves identifiers, OCSP addresses and policies empty.
        /// </summary>
        protected void ParseX509Cert(X509Certificate2 cert)
        {
            mbQualifiedCertificate = false;
            mbQualifiedPrivKeyDevice = false;
            mbEtsiQctEseal = false;

            if (cert != null)
            {
                // Storing the raw bytes is what makes the certificate count as assigned.
                moCertdata = cert.GetRawCertData();
                mbSigningCert = false;
                mbLoadedFromFile = false;
                msSourcefile = "";
                SourceFilePassword = "";
                moAccessType = GCertStoreStorageAccessType.LocalMachine;
                moStoreId = GCertStoreIdEnum.MY;
                // The subject's SERIALNUMBER part is written to msSerialNumber here and then
                // replaced by cert.SerialNumber further down, so the final value is the
                // certificate serial.
                ParseSubject(cert.Subject, out msSubjectCountryCode, out msSubjectLocality, out msSerialNumber, out msSubjectOrganisation, out msSubjectOrganisationUnit);
                ParseSubject(cert.Issuer, out msIssuerCountryCode, out msIssuerLocality, out msIssuerSerialNumber, out msIssuerOrganisation, out msIssuerOrganisationUnit);
                msSubjectDnsName = cert.GetNameInfo(X509NameType.DnsName, false);
                msIssuerDnsName = cert.GetNameInfo(X509NameType.DnsName, true);
                msSubjectSimpleName = cert.GetNameInfo(X509NameType.SimpleName, false);
                msIssuerSimpleName = cert.GetNameInfo(X509NameType.SimpleName, true);

                // As in ParseSbbCert, an existing true private key flag is never turned off here.
                if (!mbHasPrivateKey.GetValueOrDefault())
                {
                    mbHasPrivateKey = cert.HasPrivateKey;
                }
                msIssuer = string.Copy(cert.Issuer);
                msKeyId = "";
                msAuthorityKeyID = "";
                moOCSPAddress = new string[0];
                moNotAfter = cert.NotAfter;
                moNotBefore = cert.NotBefore;
                msSerialNumber = cert.SerialNumber;
                msSignatureAlgorithm = cert.SignatureAlgorithm.ToString();
                msSubject = cert.GetNameInfo(X509NameType.SimpleName, false);
                msThumbprint = cert.Thumbprint;
                mnVersion = cert.Version;
                moCertificatePolices = new string[0];
            }
            else
            {
                ClearAll();
            }
        }

    

        /// <summary>
        /// Walks the ASN.1 tree depth-first and sets a qualified flag whenever a node's OID
        /// matches. Flags are only ever set to true here; ParseSbbCert clears them before the walk.
        /// </summary>
        private void CheckAsn1Children(Asn1Node node)
        {
            for (int i = 0; i < node.ChildNodeCount; i++)
            {
                var child = node.GetChildNode(i);
                var objId = child.GetOid();

                // https://www.etsi.org/deliver/etsi_ts/119400_119499/119495/01.06.01_60/ts_119495v010601p.pdf - table 2
                if (objId == "0.4.0.1862.1.1")
                    mbQualifiedCertificate = true;
                if (objId == "0.4.0.1862.1.4")
                    mbQualifiedPrivKeyDevice = true;

                // https://www.etsi.org/deliver/etsi_ts/119400_119499/119495/01.06.01_60/ts_119495v010601p.pdf - Annex B2
                if (objId == "0.4.0.1862.1.6.2")
                    mbEtsiQctEseal = true;

                // Recursion reaches every nested node, so a matching OID at any depth counts.
                CheckAsn1Children(child);

            }
        }

        /// <summary>
        /// Resets the instance to the unassigned state: all text fields become empty, dates become
        /// MinValue, flags become false and arrays become empty. It then disposes the owned library
        /// object and store.
        /// </summary>
        private void ClearAll()
        {
            // The cached library object is disposed before the reference is dropped, so no one
            // else may still use an instance passed to the SBBCert setter.
            if (moSBBCert != null)
            {
                moSBBCert.Dispose();
            }
            moSBBCert = null;
            moCertdata = null;
            mbSigningCert = false;
            mbLoadedFromFile = false;
            msSourcefile = "";
            SourceFilePassword = "";
            moAccessType = GCertStoreStorageAccessType.LocalMachine;
            moStoreId = GCertStoreIdEnum.MY;
            msSubjectOrganisation = "";
            msIssuerOrganisation = "";
            msSubjectOrganisationUnit = "";
            msIssuerOrganisationUnit = "";
            msSubjectLocality = "";
            msIssuerLocality = "";
            msSubjectCountryCode = "";
            msIssuerCountryCode = "";
            msSubjectEMail = "";
            msIssuerEMail = "";
            msSubjectDnsName = "";
            msIssuerDnsName = "";
            msSubjectSimpleName = "";
            msIssuerSimpleName = "";
            mbHasPrivateKey = false;
            msIssuer = "";
            msKeyId = "";
            msIssuerSerialNumber = "";
            msAuthorityKeyID = "";
            moNotAfter = DateTime.MinValue;
            moNotBefore = DateTime.MinValue;
            msSerialNumber = "";
            msSignatureAlgorithm = "";
            msSubject = "";
            msSubjAlternName = "";
            msSubjAlternNameRFC822 = "";
            msThumbprint = "";
            msCriptoServiceProviderName = "";
            mnVersion = 0;
            mbKeyUssage_CRLSign = false;
            mbKeyUssage_DataEncipherment = false;
            mbKeyUssage_DecipherOnly = false;
            mbKeyUssage_DigitalSignature = false;
            mbKeyUssage_EncipherOnly = false;
            mbKeyUssage_KeyAgreement = false;
            mbKeyUssage_KeyCertSignt = false;
            mbKeyUssage_KeyEncipherment = false;
            mbKeyUssage_NonRepudiation = false;
            moCertificatePolices = new string[0];
            moCRLAddress = new string[0];
            moOCSPAddress = new string[0];
            mbQualifiedCertificate = false;
            mbQualifiedPrivKeyDevice = false;
            mbEtsiQctEseal = false;

            // The owned store is disposed last and then cleared, so a second ClearAll call does
            // nothing more.
            if (m_StoreToDispose != null)
            {
                m_StoreToDispose.Dispose();
            }
            m_StoreToDispose = null;
        }

        /// <summary>
        /// Collects the URI of every name in every CRL distribution point, dropping duplicates but
        /// keeping first-seen order. It returns null when none are found.
        /// </summary>
        private string[] GetCrlAddress(SBX509.TElX509Certificate cert)
        {
            string[] retval = null;

            // Keys are insertion indexes 0..n-1, so the values can be copied back in order. For
            // example, URIs A, B, A give {0:A, 1:B} and then the array [A, B].
            Dictionary<int, string> list = new Dictionary<int, string>();

            if (cert.Extensions.CRLDistributionPoints.Count > 0)
            {
                for (int i = 0; i < cert.Extensions.CRLDistributionPoints.Count; i++)
                {

                    var point = cert.Extensions.CRLDistributionPoints.get_DistributionPoints(i);
                    if (point.Name.Count > 0)
                    {
                        for (int j = 0; j < point.Name.Count; j++)
                        {
                            var generalName = point.Name.get_Names(j);
                            string value = generalName.UniformResourceIdentifier;
                            // ContainsValue scans the whole dictionary, and duplicates are
                            // compared as exact strings.
                            if (!list.ContainsValue(value))
                            {
                                list.Add(list.Count, value);
                            }
                        }
                    }
                }
            }

            // With no entries retval stays null and is returned as null, not as an empty array.
            if (list.Count > 0)
            {
                retval = new string[list.Count];
                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    retval[cnt] = list[cnt];
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns the first CA issuers URI from the Authority Information Access extension, or an
        /// empty string when there is none or reading fails.
        /// </summary>
        private static string GetAuthorityCertUrl(SBX509.TElX509Certificate cert)
        {
            try
            {
                if (cert != null && cert.Extensions != null && cert.Extensions.AuthorityInformationAccess != null && cert.Extensions.AuthorityInformationAccess.Count > 0)
                {
                    for (int i = 0; i < cert.Extensions.AuthorityInformationAccess.Count; i++)
                    {
                        SBX509Ext.TElAccessDescription ws = cert.Extensions.AuthorityInformationAccess.get_AccessDescriptions(i);
                        if (ws != null)
                        {
                            // http://www.alvestrand.no/objectid/1.3.6.1.5.5.7.48.2.html
                            if (SBStrUtils.__Global.OIDToStr(ws.AccessMethod) == "1.3.6.1.5.5.7.48.2")
                            {
                                // Only the first matching access description is used; later ones
                                // are ignored.
                                return ws.AccessLocation.UniformResourceIdentifier;
                            }
                        }
                    }
                }
            }
            catch
            {
            }           

            return "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Binarni data certifikatu
        /// </summary>
        [GTypeScript(Type = "string")]
        public byte[] RawData
        {
            // Returns the stored binary itself, not a copy, and throws while unassigned.
            get
            {
                CheckAssigned();
                return moCertdata;
            }
            // Setting the data parses it fully, so every derived field is replaced and file, store
            // and signing settings are reset.
            set
            {
                ParseBinaryData(value);
            }
        }

        /// <summary>
        /// Returns a new instance every time
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] // Mono cannot serialize an X509Certificate2 to JSON; the bytes go out as RawData
        public X509Certificate2 X509Cert
        {
            // Builds a new framework certificate on every read, so callers own the instance they
            // get.
            get
            {
                CheckAssigned();

                // File-backed certificates are opened from Sourcefile with DefaultKeySet storage.
                if (LoadedFromFile)
                {
                    return new X509Certificate2(Sourcefile, SourceFilePassword, X509KeyStorageFlags.DefaultKeySet);
                }
                else
                {
                    // Otherwise the certificate is looked up by thumbprint in the store named by
                    // StoreId and AccessType. That lookup depends on those values matching where
                    // the certificate is actually installed.
                    return GCertMSStore.GetCertificateByTPrint(this.Thumbprint, GCertStore.GetNetStorename(StoreId), GCertStore.GetNetStoreLocation(AccessType));
                }
            }
        }

        /// <summary>
        /// Indicates if an instance of <see cref="X509Certificate2"/> is assigned
        /// </summary>
        public bool IsAssigned
        {
            // True as soon as moCertdata holds bytes; it never throws.
            get
            {
                return moCertdata != null;
            }
        }

        /// <summary>
        /// CN certifikatu - česky organizace
        /// </summary>
        public string SubjectOrganisation
        {
            get
            {
                CheckAssigned();
                return msSubjectOrganisation;
            }
        }

        /// <summary>
        /// CN CA - česky organizace
        /// </summary>
        public string IssuerOrganisation
        {
            get
            {
                CheckAssigned();
                return msIssuerOrganisation;
            }
        }

        /// <summary>
        /// ON certifikatu - česky organizační jednotka
        /// </summary>
        public string SubjectOrganisationUnit
        {
            get
            {
                CheckAssigned();
                return msSubjectOrganisationUnit;
            }
        }

        /// <summary>
        /// ON CA - česky organizační jednotka
        /// </summary>
        public string IssuerOrganisationUnit
        {
            get
            {
                CheckAssigned();
                return msIssuerOrganisationUnit;
            }
        }

        /// <summary>
        /// L certifikatu - Locality
        /// </summary>
        public string SubjectLocality
        {
            get
            {
                CheckAssigned();
                return msSubjectLocality;
            }
        }

        /// <summary>
        /// L CA - Locality
        /// </summary>
        public string IssuerLocality
        {
            get
            {
                CheckAssigned();
                return msIssuerLocality;
            }
        }

        /// <summary>
        /// Cn certifikatu - Kod státu ISO 3166
        /// </summary>
        public string SubjectCountryCode
        {
            get
            {
                CheckAssigned();
                return msSubjectCountryCode;
            }
        }

        /// <summary>
        /// Cn CA - Kod státu ISO 3166
        /// </summary>
        public string IssuerCountryCode
        {
            get
            {
                CheckAssigned();
                return msIssuerCountryCode;
            }
        }

        /// <summary>
        /// Certifikat - mail
        /// </summary>
        public string SubjectEMail
        {
            get
            {
                CheckAssigned();
                return msSubjectEMail;
            }
        }

        /// <summary>
        /// Cn CA - mail         
        /// </summary>
        public string IssuerEMail
        {
            get
            {
                CheckAssigned();
                return msIssuerEMail;
            }
        }

        /// <summary>
        /// DNS certifikatu
        /// </summary>
        public string SubjectDnsName
        {
            get
            {
                CheckAssigned();
                return msSubjectDnsName;
            }
        }

        /// <summary>
        /// DNS CA
        /// </summary>
        public string IssuerDnsName
        {
            get
            {
                CheckAssigned();
                return msIssuerDnsName;
            }
        }

        /// <summary>
        /// Jednoduche jmeno client certifikatu,, rozsireni CN
        /// V pripade napr. certifikatu na server nebo serverove aplikace FQDN nazev serveru nebo aplikace
        /// V pripade ridici organizace (UO) - nazev vydavatelske autority (UO)
        /// </summary>
        public string SubjectSimpleName
        {
            get
            {
                CheckAssigned();
                return msSubjectSimpleName;
            }
        }

        /// <summary>
        /// Jednoduche jmeno vydavatele certifikatu (CN)
        /// </summary>
        public string IssuerSimpleName
        {
            get
            {
                CheckAssigned();
                return msIssuerSimpleName;
            }
        }

        /// <summary>
        /// Certifikat neplatny - archivovany (v MS CAPI). SBB nemuze archivovane certifikaty zpracovat)
        /// </summary>
        public bool Archived
        {
            get
            {
                CheckAssigned();
                return false;
            }
        }

        /// <summary>
        /// Priznaka v MS CAPI. Nepouzita, vraci vzdy prazdny retezec
        /// </summary>
        public string FriendlyName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        /// <summary>
        /// Null until parsing or the setter gives a value. The getter treats null as false, and the
        /// parsers only replace a value that is not already true.
        /// </summary>
        private bool? mbHasPrivateKey = null;

        /// <summary>
        /// Certifikat ma v uloziti dostupny privatni klic
        /// </summary>
        public bool HasPrivateKey
        {
            // A null or false field both read as false.
            get
            {
                CheckAssigned();
                return mbHasPrivateKey.GetValueOrDefault();
            }
            // Setting true before assigning data keeps the flag through later parses. ClearAll
            // sets it back to false.
            set
            {
                mbHasPrivateKey = value;
            }
        }

        /// <summary>
        /// Vydavatel certifikatu 
        /// </summary>
        public string Issuer
        {
            get
            {
                CheckAssigned();
                return msIssuer;
            }
            // Setters like this one override the parsed value until the next parse replaces it
            // again.
            set
            {
                msIssuer = value;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - identifikator klice subjektu  (odpovida SKI)
        /// </summary>
        public string SubjectKeyIdentifier
        {
            get
            {
                CheckAssigned();
                return msSubjectKeyId;
            }
            set
            {
                msSubjectKeyId = value;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - cislo certifikatu CA  (AKI.AuthorityCertSerial)
        /// </summary>
        public string IssuerSerialNumber
        {
            get
            {
                CheckAssigned();
                return msIssuerSerialNumber;
            }
            set
            {
                msIssuerSerialNumber = value;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - identifikator klice vydavatele certifikatu (AKI.AuthorityKeyID)
        /// </summary>
        public string AuthorityKeyID
        {
            get
            {
                CheckAssigned();
                return msAuthorityKeyID;
            }
            set
            {
                msAuthorityKeyID = value;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - URL certifikatu vydavatele
        /// </summary>
        public string IssuerCertificateUrl
        {
            get
            {
                CheckAssigned();
                return msAuthorityCertUrl;
            }
            set
            {
                msAuthorityCertUrl = value;
            }
        }


        /// <summary>
        /// Datum revokace (revokeid musi byt true)
        /// </summary>
        public DateTime? RevokedFrom
        {
            // Plain auto-properties with no assigned check. They are copied in the IGCertificate
            // constructor and parsing never resets them.
            get;
            set;
        }

        /// <summary>
        /// Duvod revokace (revokeid musi byt true)
        /// </summary>
        public string RevocationReason
        {
            get;
            set;
        }

        /// <summary>
        /// Datum do kdy je certifikat platny - verze v UTC
        /// </summary>
        public DateTime NotAfter
        {
            // The stored end date is passed through CheckDateTimeKind with Utc, and its Value is
            // returned.
            get
            {
                CheckAssigned();
                return GSecServiceCommon.CheckDateTimeKind(moNotAfter, DateTimeKind.Utc).Value;
            }
        }

        /// <summary>
        /// Reading ValidFrom goes through NotBefore, so it throws when unassigned. The setter
        /// writes the raw field without any check or kind conversion.
        /// </summary>
        [GTypeScript(Type = "Date")]
        public DateTime ValidFrom
        {
            get
            {
                return NotBefore;
            }
            // A value set here is overwritten by the next parse.
            set
            {
                moNotBefore = value;
            }
        }


        /// <summary>
        /// Same pairing as ValidFrom, but for the end date through NotAfter.
        /// </summary>
        [GTypeScript(Type = "Date")]
        public DateTime ValidTo
        {
            get
            {
                return NotAfter;
            }
            set
            {
                moNotAfter = value;
            }
        }


        /// <summary>
        /// Datum od kdy je certifikat platny - verze v UTC
        /// </summary>
        public DateTime NotBefore
        {
            // Same UTC handling as NotAfter, applied to the start date.
            get
            {
                CheckAssigned();
                return GSecServiceCommon.CheckDateTimeKind(moNotBefore, DateTimeKind.Utc).Value;
            }
        }

        /// <summary>
        /// Seriove cislo certifikatu v hexa tvaru (2 bajty na cislo oddelene mezerami. Napr. 34 A2 03)
        /// </summary>
        public string SerialNumber
        {
            get
            {
                CheckAssigned();
                return msSerialNumber;
            }
            set
            {
                msSerialNumber = value;
            }
        }

        /// <summary>
        /// Signing algoritmus certifikatu
        /// </summary>
        public string SignatureAlgorithm
        {
            get
            {
                CheckAssigned();
                return msSignatureAlgorithm;
            }
        }

        /// <summary>
        /// Subject - posledni cast v distinguished-name od CN
        /// </summary>
        public string Subject
        {
            get
            {
                CheckAssigned();
                return msSubject;
            }
            set
            {
                msSubject = value;
            }
        }

        /// <summary>
        /// Cn certifikatu - Alternativni subjekty (SAN - Subject alternative name)
        /// </summary>
        public string SubjAlternName
        {
            get
            {
                CheckAssigned();
                return msSubjAlternName;
            }
        }

        public string SubjAlternNameRFC822
        {
            get
            {
                CheckAssigned();
                return msSubjAlternNameRFC822;
            }
        }

        /// <summary>
        /// Otisk certifikatu v hexa tvaru (napr. 240eb83a43a30082e27085fb6398e03b5d79c6f8)
        /// </summary>
        public string Thumbprint
        {
            get
            {
                CheckAssigned();
                return msThumbprint;
            }
            set
            {
                msThumbprint = value;
            }
        }

        /// <summary>
        /// Jmeno kryptografickeho poskytovatele sluzeb certifikatu
        /// </summary>
        public string CriptoServiceProviderName
        {
            get
            {
                CheckAssigned();
                return msCriptoServiceProviderName;
            }
        }

        /// <summary>
        /// Verze certifikatu (obvykle 3)
        /// </summary>
        public int Version
        {
            get
            {
                CheckAssigned();
                return mnVersion;
            }
        }

        /// <summary>
        /// Null means the library could not determine self-signature. It is set only by
        /// ParseSbbCert.
        /// </summary>
        private bool? m_SelfSigned;

        /// <summary>
        /// Subject + all fields in SAN are same as in Issuer + zero length trust path was found +  self- signature was verified
        /// </summary>
        public bool? SelfSigned
        {
            // Returns the tri-state value as stored. Callers must handle null separately from
            // false.
            get
            {
                CheckAssigned();
                return m_SelfSigned;
            }
        }

        /// <summary>
        /// Certifikat pouzivany na podepisovani elektronickych dokumentu
        /// </summary>
        [Obsolete("Pouzijte Signing - odpovida novemu interface")]
        public bool SigningCert
        {
            // Shares mbSigningCert with Signing, so both properties always read the same value.
            // Neither checks assignment, and each parse resets the value to false.
            get
            {
                return mbSigningCert;
            }
            set
            {
                mbSigningCert = value;
            }
        }


        /// <summary>
        /// Certifikat pouzivany na podepisovani elektronickych dokumentu
        /// </summary>
        public bool Signing
        {
            // Set this after assigning data, because parsing clears it.
            get
            {
                return mbSigningCert;
            }
            set
            {
                mbSigningCert = value;
            }
        }


        /// <summary>
        /// Copied from the library object in ParseSbbCert. ParseX509Cert and ClearAll leave it
        /// unchanged.
        /// </summary>
        private bool m_CanSign;

        /// <summary>
        /// Certifikat muze podepisovat pro plne remote server (overeni privatniho klice)
        /// </summary>
        public bool CanSign
        {
            get
            {
                CheckAssigned();
                return this.m_CanSign;
            }
        }

        /// <summary>
        /// V pripade LocalMachine nebo CurrentUser
        /// </summary>
        [XmlIgnore()]
        public GCertStoreStorageAccessType AccessType
        {
            // No assigned check, and parsing resets the value to LocalMachine.
            set
            {
                moAccessType = value;
            }
            get
            {
                return moAccessType;
            }
        }
        /// <summary>
        /// MY, CA, Root
        /// </summary>
        [XmlIgnore()]
        public GCertStoreIdEnum StoreId
        {
            // Parsing resets this to MY; X509Cert uses it to find the store.
            set
            {
                moStoreId = value;
            }
            get
            {
                return moStoreId;
            }
        }

        /// <summary>
        /// Zda je certifikat nacitan ze souboru pres LoadCertFromFile
        /// </summary>
        [XmlIgnore()]
        public bool LoadedFromFile
        {
            // Setting this true makes the SBBCert and X509Cert getters read Sourcefile, which must
            // then be set as well.
            get
            {
                return mbLoadedFromFile;
            }
            set
            {
                mbLoadedFromFile = value;
            }
        }

        /// <summary>
        /// Jmeno plneho nazvu souboru ze ktereho je certifikat nacitany
        /// </summary>
        [XmlIgnore()]
        public string Sourcefile
        {
            // Only used when LoadedFromFile is true. Each parse clears it.
            get
            {
                return msSourcefile;
            }
            set
            {
                msSourcefile = value;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - IsKeyUssage_CRLSign
        /// </summary>
        public bool KeyUssage_CRLSign
        {
            // The key usage getters return the bits captured at the last parse, all false when the
            // certificate had no extensions.
            get
            {
                CheckAssigned();
                return mbKeyUssage_CRLSign;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_DataEncipherment
        /// </summary>
        public bool KeyUssage_DataEncipherment
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_DataEncipherment;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_DecipherOnly
        /// </summary>
        public bool KeyUssage_DecipherOnly
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_DecipherOnly;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_DigitalSignature
        /// </summary>
        public bool KeyUssage_DigitalSignature
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_DigitalSignature;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_EncipherOnly
        /// </summary>
        public bool KeyUssage_EncipherOnly
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_EncipherOnly;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_KeyAgreement
        /// </summary>
        public bool KeyUssage_KeyAgreement
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_KeyAgreement;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_KeyCertSign
        /// </summary>
        public bool KeyUssage_KeyCertSign
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_KeyCertSignt;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_KeyEncipherment
        /// </summary>
        public bool KeyUssage_KeyEncipherment
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_KeyEncipherment;
            }
        }

        /// <summary>
        /// Rozsireni certifikatu - KeyUssage_NonRepudiation
        /// </summary>
        public bool KeyUssage_NonRepudiation
        {
            get
            {
                CheckAssigned();
                return mbKeyUssage_NonRepudiation;
            }
        }

        /// <summary>
        /// Pole adres CRL listu (muze byt i prazdne)
        /// </summary>
        public string[] CRLAddress
        {
            // Can be null after ParseSbbCert when no CRL URI was found. It is an empty array after
            // construction or ClearAll. No assigned check is made.
            get
            {
                return moCRLAddress;
            }
        }

        /// <summary>
        /// Pole adres OCSP (muze byt i prazdne)
        /// </summary>
        public string[] OCSPAddress
        {
            // The live array is returned, so changes by callers affect this instance.
            get
            {
                return moOCSPAddress;
            }
        }

        /// <summary>
        /// Pole politiky certifikatu - texty uzivatelskych oznameni
        /// </summary>
        public string[] CertificatePolices
        {
            // Holds only non-blank user notice texts, in policy order.
            get
            {
                return moCertificatePolices;
            }
        }

        /// <summary>
        /// Certifikat je kvalifikovany
        /// </summary>
        public bool QualifiedCertificate
        {
            // These three qualified getters skip CheckAssigned and read false on an unassigned
            // instance.
            get
            {
                return mbQualifiedCertificate;
            }
        }

        /// <summary>
        /// Certifikat je na zarizeni pro tvorbu elektronickych podpisu SCD (Secure signature-creation device) - privatni klic je na kartě, tokenu, nebo HSM
        /// </summary>
        public bool QualifiedPrivKeyDevice
        {
            get
            {
                return mbQualifiedPrivKeyDevice;
            }
        }

        /// <summary>
        /// Certifikat je typu qualified certificate providing eSeal according to ETSI TS 119 495 + část 3
        /// Annex B.2 - id-etsi-qct-eseal - nelze zaměňovat s hodnotou QualifiedPrivKeyDevice
        /// </summary>
        public bool EtsiQctEseal
        {
            get
            {
                return mbEtsiQctEseal;
            }
        }

        /// <summary>
        /// Simple holder for an extension OID and its value bytes.
        /// </summary>
        public class CustomExtension
        {
            public string oid;
            [GTypeScript(Type = "string")]
            public byte[] value;

            /// <summary>
            /// Copies the value bytes so that later changes to the caller's array do not reach this
            /// object. A null source gives a null value.
            /// </summary>
            public void SetData(string aOid, byte[] SrcValue)
            {
                oid = aOid;
                if (SrcValue != null)
                {
                    value = new byte[SrcValue.Length];
                    Array.Copy(SrcValue, value, SrcValue.Length);
                }
                else
                {
                    value = null;
                }
            }

            /// <summary>
            /// Nulls both members; unlike the outer ClearAll, it disposes nothing.
            /// </summary>
            public void ClearAll()
            {
                oid = null;
                value = null;
            }
        }

    #endregion

        /// <summary>
        /// The base class is disposed first, then ClearAll releases the cached library object and
        /// any owned store and leaves the instance unassigned.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            ClearAll();
        }

        /// <summary>
        /// Shows subject and issuer simple names joined by an arrow. An unassigned instance returns
        /// a fixed text instead, so ToString never throws from CheckAssigned.
        /// </summary>
        public override string ToString()
        {
            if (IsAssigned)
            {
                return $"{SubjectSimpleName} -> {IssuerSimpleName}";
            }
            else
            {
                return "GCertificate - not assigned";
            }
        }
    }
}
