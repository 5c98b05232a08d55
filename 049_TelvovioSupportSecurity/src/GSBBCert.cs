/*
 * Wraps one X.509 certificate object of type TElX509Certificate behind the IGComCert interface,
 * together with its issuer certificate when one can be found. A certificate comes in through a
 * constructor or through GetCertificate, GetCertificateId or LoadCertificate, and each of these
 * ends in SetCertificate. SetCertificate clears both fields and then looks up the issuer in the
 * Windows CA and ROOT stores. The property getters read subject, issuer, validity and serial data
 * from the held certificate, and most of them throw through CheckAssigned when none is held. The
 * Verify overloads run library validation and translate its validity and reason bits into the
 * VerifStatus and CertValidateError enums.
 */
namespace Telvovio.Support.Security
{
    using System;
    using System.IO;
    using SBX509;
    using SBWinCertStorage;
    using SBCertValidator;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;

    /// <summary>
    /// Holds at most one certificate at a time, and every loader replaces it whole rather than
    /// adding to it.
    /// </summary>
    public class GSBBCert : IGComCert
    {
        /// <summary>
        /// Simplified validation outcome. Any library validity value other than invalid, ok and
        /// self-signed is reported as cvStorageError.
        /// </summary>
        public enum VerifStatus
        {
            cvOk = 0,
            cvSelfSigned = 1,
            cvInvalid = 2,
            cvStorageError = 3
        }

        /// <summary>
        /// Each value after NoError is a single bit equal to the reason bit it is mapped from. The
        /// Verify methods report only the lowest set bit, so these values are never combined.
        /// </summary>
        public enum CertValidateError
        {
            NoError = 0,
            BadData = 1,
            Revoked = 2,
            NotYetValid = 4,
            Expired = 8,
            InvalidSignature = 0x10,
            UnknownCA = 0x20,
            CAUnauthorized = 0x40,
            CRLNotVerified = 0x80,
            OCSPNotVerified = 0x100,
            IdentityMismatch = 0x200,
            NoKeyUsage = 0x400,
            Blocked = 0x800
        }

        /// <summary>
        /// The held certificate. Null means unassigned, which makes CheckAssigned and most property
        /// getters throw.
        /// </summary>
        private TElX509Certificate moSBBCert = null;
        /// <summary>
        /// Issuer found for moSBBCert in the CA or ROOT stores. It stays null when no issuer is
        /// found, so IssuerCert can be null even when a certificate is assigned.
        /// </summary>
        private TElX509Certificate moSBBIssuerCert = null;

        public GSBBCert()
        {
            // Every constructor calls SbbInitialise before any library certificate object is
            // created or loaded.
            GSecurityCommon.SbbInitialise();
        }

        public GSBBCert(TElX509Certificate cert)
        {
            GSecurityCommon.SbbInitialise();
            this.SetCertificate(cert);
        }

        public GSBBCert(string certTPrint)
        {
            GSecurityCommon.SbbInitialise();
            // Looks up the certificate by SHA-1 thumbprint in the MY store. When nothing matches,
            // the object is left unassigned instead of throwing.
            GetCertificate(certTPrint);
        }  

        public GSBBCert(string filename, string password)
        {
            GSecurityCommon.SbbInitialise();
            // Throws when the file's certificate format is not recognised.
            LoadCertificate(filename, password);
        }

        public GSBBCert(GCert mscert)
        {
            GSecurityCommon.SbbInitialise();
            TElX509Certificate sbbCert = new TElX509Certificate();
            // Copies the raw DER bytes of the .NET certificate into a new library certificate.
            // mscert.Certificate must be an X509Certificate2; otherwise the as cast yields null
            // and the call throws.
            sbbCert.LoadFromBuffer((mscert.Certificate as X509Certificate2).GetRawCertData());
            this.SetCertificate(sbbCert);
        }

        public bool IsAssigned()
        {
            return (moSBBCert != null);
        }

        /// <summary>
        /// Guard used by nearly every getter. It throws a plain Exception, not a specific type,
        /// when moSBBCert is null.
        /// </summary>
        public void CheckAssigned()
        {
            if (!IsAssigned())
                throw new Exception("Object [ TElX509Certificate ] not assigned. To Assigne ti, use methods [SetCertificate, GetCertificate, LoadCertificate]");
        }

        /// <summary>
        /// Accepts any object but keeps it only if it is a TElX509Certificate. Anything else,
        /// including null, leaves the wrapper unassigned. The issuer lookup runs after every
        /// successful assignment.
        /// </summary>
        public void SetCertificate(object certificate)
        {
            // Clearing both fields before the type test means an issuer from an earlier
            // certificate never survives a new assignment.
            moSBBCert = null;
            moSBBIssuerCert = null;

            if ((certificate is TElX509Certificate) && (certificate != null))
            {
                moSBBCert = (TElX509Certificate)certificate;
                GetIssuerCertificate();
            }
        }

        /// <summary>
        /// Builds a store view over the Windows CA and ROOT system stores and asks it for the
        /// issuer of moSBBCert. The result is an index into that view, negative when no issuer is
        /// present.
        /// </summary>
        private void GetIssuerCertificate()
        {
            if (moSBBCert != null)
            {
                TElWinCertStorage certStore = new TElWinCertStorage();

                // BeginUpdate and EndUpdate bracket the change, so the store list is rebuilt once
                // and holds exactly the stores added here.
                certStore.SystemStores.BeginUpdate();
                    certStore.SystemStores.Clear();
                    certStore.SystemStores.Add("CA");
                    certStore.SystemStores.Add("ROOT");
                certStore.SystemStores.EndUpdate();

                int index = certStore.GetIssuerCertificate(moSBBCert);
                // A negative index leaves moSBBIssuerCert null, because SetCertificate already
                // cleared it.
                if (index >= 0)
                    moSBBIssuerCert = certStore.get_Certificates(index);
            }
        }

        /// <summary>
        /// Scans the MY store in order and compares each certificate's computed thumbprint with
        /// certTPrint, after trimming and upper-casing both, so case and surrounding spaces do not
        /// matter. The first match wins, and certTPrint must not be null.
        /// </summary>
        public void GetCertificate(string certTPrint)
        {
            TElX509Certificate cert = null;

            TElWinCertStorage certStore = new TElWinCertStorage();
            certStore.SystemStores.BeginUpdate();
            certStore.SystemStores.Clear();
            certStore.SystemStores.Add("MY");
            certStore.SystemStores.EndUpdate();

            for (int i = 0; i < certStore.Count; i++)
            { 
                TElX509Certificate curCert = certStore.get_Certificates(i);
                string s = GetCertTPrint(curCert);
                if (s.Trim().ToUpper() == certTPrint.Trim().ToUpper())
                {
                    cert = curCert;
                    break;
                }
            }

            // Called even when nothing matched, so an unsuccessful lookup replaces any previously
            // held certificate with none.
            SetCertificate(cert);
        }

        /// <summary>
        /// Same scan as GetCertificate, but it matches the serial number rendered as hex. For
        /// example, serial bytes 01 A2 match certId "01a2".
        /// </summary>
        public void GetCertificateId(string certId)
        {
            TElX509Certificate cert = null;
            TElWinCertStorage certStore = new TElWinCertStorage();
            certStore.SystemStores.BeginUpdate();
            certStore.SystemStores.Clear();
            certStore.SystemStores.Add("MY");
            certStore.SystemStores.EndUpdate();

            for (int i = 0; i < certStore.Count; i++)
            {
                TElX509Certificate curCert = certStore.get_Certificates(i);

                string s = BytesToHexaString(curCert.SerialNumber);
                if (s.Trim().ToUpper() == certId.Trim().ToUpper())
                {
                    cert = curCert;
                    break;
                }
            }

            SetCertificate(cert);
        }

        /// <summary>
        /// Picks the loader by the detected file format. The password is passed only to the PEM and
        /// PFX loaders.
        /// </summary>
        public void LoadCertificate(string filename, string password)
        {
            TElX509Certificate sbbCert = new TElX509Certificate();

            using (FileStream fsSource = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                // Detection reads from the stream, so the position is reset to 0 before the real
                // load; otherwise the loader would start mid-file.
                int fileFormat = TElX509Certificate.DetectCertFileFormat(fsSource);
                fsSource.Position = 0;

                switch (fileFormat)
                {
                    case 1:
                        {
                            sbbCert.LoadFromStream(fsSource, 0);
                        }
                        break;
                    case 2:
                        {
                            sbbCert.LoadFromStreamPEM(fsSource, password, 0);
                        }
                        break;
                    case 3:
                        {
                            sbbCert.LoadFromStreamPFX(fsSource, password, 0);
                        }
                        break;
                    default:
                        {
                            // This throw happens before SetCertificate, so an unrecognised format
                            // leaves the previously held certificate in place.
                            throw new Exception("Unknown certificate type");
                        }                       
                }
                 
            }

            // Runs after the using block has closed the file. It replaces any held certificate and
            // triggers the issuer lookup.
            SetCertificate(sbbCert);
        }

        /// <summary>
        /// Unlike RawData, this returns null instead of throwing when no certificate is held.
        /// </summary>
        public byte[] GetCertContent()
        {
            if (moSBBCert == null)
                return null;
            else
                return moSBBCert.CertificateBinary;
        }

        public bool Verify(DateTime date, GCertSupport.RevocationFlag revocationFlag, 
                            GCertSupport.RevocationMode revocationMode, out string StatusText)
        {
            CheckAssigned();
            // StatusText is always empty here, and the result comes only from the certificate's
            // own Validate call.
            StatusText = "";
            return this.moSBBCert.Validate();
        }

        // vraci plnou platnost
        public bool Verify()
        {
            // Throws when unassigned, unlike the four-argument Verify, which returns false.
            CheckAssigned();
            return this.moSBBCert.Validate();
        }

        // vraci omezenou platnost
        public bool Verify(DateTime date, bool checkCADate)
        {
            // These initial values are never used: both are out parameters that the four-argument
            // overload overwrites.
            CertValidateError ValidateError = CertValidateError.BadData;
            VerifStatus VStatus = VerifStatus.cvOk;

            return this.Verify(date, checkCADate, out VStatus,  out ValidateError);
        }

        /// <summary>
        /// Validates through a TElX509CertificateValidator with CRL checking on, at DateTime.Now.
        /// It then maps the outcome to VStatus and ValidateError exactly as the four-argument
        /// Verify does.
        /// </summary>
        public bool VerifyNew(DateTime date, bool checkCADate,
                                        out VerifStatus VStatus, out CertValidateError ValidateError)
        {
            TElX509CertificateValidator validator = new TElX509CertificateValidator();
            validator.CheckCRL = true;
            TSBCertificateValidity validity = TSBCertificateValidity.cvInvalid;
            int reasons = 0;
            validator.Validate(moSBBCert, null, false, false, DateTime.Now, ref validity, ref reasons);

            if (validity == TSBCertificateValidity.cvInvalid)
                VStatus = VerifStatus.cvInvalid;
            else if (validity == TSBCertificateValidity.cvOk)
                VStatus = VerifStatus.cvOk;
            else if (validity == TSBCertificateValidity.cvSelfSigned)
                VStatus = VerifStatus.cvSelfSigned;
            else
                VStatus = VerifStatus.cvStorageError;

            // The chain stops at the lowest set bit, so only one reason is reported. For example,
            // reasons 0x28 (bits 0x20 and 0x08) yields Expired, not UnknownCA.
            if ((reasons & 0x00000001) != 0)
                ValidateError = CertValidateError.BadData;
            else if ((reasons & 0x00000002) != 0)
                ValidateError = CertValidateError.Revoked;
            else if ((reasons & 0x00000004) != 0)
                ValidateError = CertValidateError.NotYetValid;
            else if ((reasons & 0x00000008) != 0)
                ValidateError = CertValidateError.Expired;
            else if ((reasons & 0x00000010) != 0)
                ValidateError = CertValidateError.InvalidSignature;
            else if ((reasons & 0x00000020) != 0)
                ValidateError = CertValidateError.UnknownCA;
            else if ((reasons & 0x00000040) != 0)
                ValidateError = CertValidateError.CAUnauthorized;
            else if ((reasons & 0x00000080) != 0)
                ValidateError = CertValidateError.CRLNotVerified;
            else if ((reasons & 0x00000100) != 0)
                ValidateError = CertValidateError.OCSPNotVerified;
            else if ((reasons & 0x00000200) != 0)
                ValidateError = CertValidateError.IdentityMismatch;
            else if ((reasons & 0x00000400) != 0)
                ValidateError = CertValidateError.NoKeyUsage;
            else if ((reasons & 0x00000800) != 0)
                ValidateError = CertValidateError.Blocked;
            else
                ValidateError = CertValidateError.NoError;

            // Returns true only for cvOk. A self-signed result returns false even though VStatus
            // reports cvSelfSigned.
            return (validity == TSBCertificateValidity.cvOk);
        }

        public bool Verify(DateTime date, bool checkCADate, out VerifStatus VStatus)
        {

            CertValidateError ValidateError = CertValidateError.NoError;
            return this.Verify(date, checkCADate, out VStatus, out ValidateError);
        }

        /// <summary>
        /// Validates at the given date against a store view over the MY and CA system stores,
        /// passing checkCADate on to the store's Validate. With no certificate held, validation is
        /// skipped: validity stays cvInvalid and reasons stays 0, so the result is false, cvInvalid
        /// and NoError, with no exception.
        /// </summary>
        public bool Verify(DateTime date, bool checkCADate, out VerifStatus VStatus, out CertValidateError ValidateError)
        {
            int reasons = 0;
            TSBCertificateValidity validity = TSBCertificateValidity.cvInvalid;

            if (moSBBCert != null)
            {
                TElWinCertStorage certStore = new TElWinCertStorage();
                certStore.SystemStores.BeginUpdate();
                certStore.SystemStores.Clear();
                certStore.SystemStores.Add("MY");
                certStore.SystemStores.Add("CA");
                certStore.SystemStores.EndUpdate();

                // reasons receives a bit set from the store, which is translated below.
                validity = certStore.Validate(moSBBCert, ref reasons, checkCADate, date);
            }

            if (validity == TSBCertificateValidity.cvInvalid)
                VStatus = VerifStatus.cvInvalid;
            else if (validity == TSBCertificateValidity.cvOk)
                VStatus = VerifStatus.cvOk;
            else if (validity == TSBCertificateValidity.cvSelfSigned)
                VStatus = VerifStatus.cvSelfSigned;
            else
                VStatus = VerifStatus.cvStorageError;

            // Uses the same lowest-bit-first mapping as VerifyNew. For example, reasons 0x02 alone
            // yields Revoked.
            if ((reasons & 0x00000001) != 0)
                ValidateError = CertValidateError.BadData;
            else if ((reasons & 0x00000002) != 0)
                ValidateError = CertValidateError.Revoked;
            else if ((reasons & 0x00000004) != 0)
                ValidateError = CertValidateError.NotYetValid;
            else if ((reasons & 0x00000008) != 0)
                ValidateError = CertValidateError.Expired;
            else if ((reasons & 0x00000010) != 0)
                ValidateError = CertValidateError.InvalidSignature;
            else if ((reasons & 0x00000020) != 0)
                ValidateError = CertValidateError.UnknownCA;
            else if ((reasons & 0x00000040) != 0)
                ValidateError = CertValidateError.CAUnauthorized;
            else if ((reasons & 0x00000080) != 0)
                ValidateError = CertValidateError.CRLNotVerified;
            else if ((reasons & 0x00000100) != 0)
                ValidateError = CertValidateError.OCSPNotVerified;
            else if ((reasons & 0x00000200) != 0)
                ValidateError = CertValidateError.IdentityMismatch;
            else if ((reasons & 0x00000400) != 0)
                ValidateError = CertValidateError.NoKeyUsage;
            else if ((reasons & 0x00000800) != 0)
                ValidateError = CertValidateError.Blocked;
            else
                ValidateError = CertValidateError.NoError;

            return (validity == TSBCertificateValidity.cvOk);
        }

        public object Certificate
        {
            // Returns the internally held instance, typed as object, so changes made through it
            // affect this wrapper.
            get { return moSBBCert; }
        }

        public TElX509Certificate IssuerCert
        {
            get { return moSBBIssuerCert; }
        }

        /// <summary>
        /// Compares only the common names, so it is true when subject and issuer share a CN even if
        /// their other name parts differ. It returns false, without throwing, when no certificate
        /// is held.
        /// </summary>
        public bool SubjectNameAsIssuer
        {
            get 
            {
                if (moSBBCert == null)
                    return false;
                else
                    return (moSBBCert.SubjectName.CommonName == moSBBCert.IssuerName.CommonName); 
            }
        }

       #region Certifikat - subjekt

        public string SubjectOrganisation
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.Organization;
            }
        }

        public string IssuerOrganisation
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.Organization;
            }
        }

        public string SubjectOrganisationUnit
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.OrganizationUnit;
            }
        }

        public string IssuerOrganisationUnit
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.OrganizationUnit;
            }
        }

        public string SubjectLocality
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.Locality;
            }
        }

        public string IssuerLocality
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.Locality;
            }
        }

        public string SubjectCountryCode
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.Country;
            }
        }

        public string IssuerCountryCode
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.Country;
            }
        }

        public string SubjectEMail
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.EMailAddress;
            }
        }

        public string IssuerEMail
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.EMailAddress;
            }
        }

        public string SubjectDnsName
        {
            get
            {
                CheckAssigned();
                // Returns the subject common name, the same value given by SubjectSimpleName and
                // Subject.
                return moSBBCert.SubjectName.CommonName;
            }
        }

        public string IssuerDnsName
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.CommonName;
            }
        }

        public string SubjectSimpleName
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.CommonName;
            }
        }

        public string IssuerSimpleName
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.CommonName;
            }
        }

        /// <summary>
        /// Always returns an empty string, but still throws when no certificate is held, like the
        /// other constant-valued getters below.
        /// </summary>
        public string SubjectUpnName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        public string IssuerUpnName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        public string SubjectUrlName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        public string IssuerUrlName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        public string SubjectAlternativeNames
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Always false once a certificate is assigned.
        /// </summary>
        public bool Archived
        {
            get
            {
                CheckAssigned();
                return false;
            }
        }

        public string FriendlyName
        {
            get
            {
                CheckAssigned();
                return "";
            }
        }

        public bool HasPrivateKey
        {
            get {
                CheckAssigned();
                // Reads PrivateKeyExists from the held certificate.
                return moSBBCert.PrivateKeyExists;
            }
        }

        public string Issuer
        {
            get {
                CheckAssigned();
                return moSBBCert.IssuerName.CommonName;
            }
        }

        /// <summary>
        /// This is the only getter without CheckAssigned. Any exception while reading the issuer
        /// serial from the authority key identifier, including one caused by an unassigned
        /// certificate, yields an empty string.
        /// </summary>
        public string IssuerId
        {
            get 
            {
                String tmpStr ="";
                try
                {
                    tmpStr = BytesToHexaString(moSBBCert.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial);
                }
                catch
                {
                    tmpStr = "";
                }
              
                return tmpStr;
            }
        }

        public DateTime NotAfter
        {
            get {
                CheckAssigned();
                return moSBBCert.ValidTo;
            }
        }

        public DateTime NotBefore
        {
            get {
                CheckAssigned();
                return moSBBCert.ValidFrom;
            }
        }

        /// <summary>
        /// Throws when unassigned, unlike GetCertContent, which returns null.
        /// </summary>
        public byte[] RawData
        {
            get {
                CheckAssigned();
                return moSBBCert.CertificateBinary;
            }
        }

        public string SerialNumber
        {
            get {
                CheckAssigned();
                // Uses the same hex form that GetCertificateId matches against.
                return BytesToHexaString(moSBBCert.SerialNumber);
            }
        }

        public string SignatureAlgorithm
        {
            get {
                CheckAssigned();
                // Translates the library's integer algorithm code into a display name through
                // GetEncryptionAlghorithm.
                return GetEncryptionAlghorithm(moSBBCert.SignatureAlgorithm);
            }
        }

        public string Subject
        {
            get {
                CheckAssigned();
                return moSBBCert.SubjectName.CommonName;
            }
        }

        public string Thumbprint
        {
            get {
                CheckAssigned();
                // Gives 40 uppercase hex characters, the form that GetCertificate searches for.
                return GetCertTPrint(moSBBCert);
            }
        }

        public int Version
        {
            get {
                CheckAssigned();
                return moSBBCert.Version;
            }
        }

        // Lokalni funkce

        private bool CheckSerialNumber(byte[] serialB, string serialStr)
        {
            string ss = BytesToHexaString(serialB);

            // Compares case-insensitively after trimming, the same way the thumbprint and serial
            // lookups do.
            return (ss.Trim().ToUpper() == serialStr.Trim().ToUpper());
        }

        /// <summary>
        /// Hashes the certificate's encoded bytes with SHA-1 and renders the 20-byte digest as 40
        /// uppercase hex characters.
        /// </summary>
        private string GetCertTPrint(TElX509Certificate SBBCert)
        {
            byte[] data = SBBCert.CertificateBinary;
        
            System.Security.Cryptography.HashAlgorithm sha1 = new SHA1CryptoServiceProvider();
            byte[] sha1_hash = sha1.ComputeHash(data);
            string ss = BytesToHexaString(sha1_hash);

            return ss;
        }

        // prevede sekvenci bytu na retezec 16-tkovych zapisu
        private string BytesToHexaString(byte[] buffer)
        {
            // Each byte becomes two uppercase hex digits, in array order. For example, {0x0A,
            // 0xFF} gives "0AFF"; an empty array gives an empty string, and a null buffer throws.
            string s = "";
            byte[] x = buffer;

            foreach (byte b in x)
            {
                s = s + b.ToString("X2");
            }
            return s.Trim().ToUpper();
        }

        /// <summary>
        /// Turns the certificate's signature algorithm code into a display name. Codes not listed,
        /// such as 13 or 14, return "Unknown".
        /// </summary>
        private string GetEncryptionAlghorithm(int Algorithm)
        {
            string result = "";

            switch (Algorithm)
            {
                case 0:
                    result = "RSA";
                    break;
                case 1:
                    result = "MD2 with RSA";
                    break;
                case 2:
                    result = "MD5 with RSA";
                    break;
                case 3:
                    result = "SHA1 with RSA";
                    break;
                case 4:
                    result = "DSA";
                    break;
                case 5:
                    result = "DSA with SHA1";
                    break;
                case 6:
                    result = "DH";
                    break;
                case 7:
                    result = "SHA224 with RSA";
                    break;
                case 8:
                    result = "SHA256 with RSA";
                    break;
                case 9:
                    result = "SHA384 with RSA";
                    break;
                case 10:
                    result = "SHA512 with RSA";
                    break;
                case 11:
                    result = "RSA-PSS";
                    break;
                case 12:
                    result = "RSA-OAEP";
                    break;
                case 21:
                    result = "EC";
                    break;                        
                case 16:
                    result = "Recommended ECDSA";
                    break;
                case 15:
                    result = "SHA1 with ECDSA";
                    break;
                case 17:
                    result = "SHA224 with ECDSA";
                    break;
                case 18:
                    result = "SHA256 with ECDSA";
                    break;
                case 19:
                    result = "SHA384 with ECDSA";
                    break;
                case 20:
                    result = "SHA512 with ECDSA";
                    break;
                case 22:
                    result = "Specified ECDSA";
                    break;
                default:
                    result = "Unknown";
                    break;
            }
            return result;
        }
    }
}
