/*
 * Wraps a SecureBlackbox X.509 certificate object and exposes its subject and issuer name parts,
 * validity dates, identifiers, key material and key-usage flags as plain strings, dates, bools and
 * byte arrays. Most getters call CheckAssigned first, so reading them before SBBCert is set
 * throws, while the key-usage flags and X509Cert return false or null instead. Binary identifiers
 * are turned into text through GSecServiceCommon.BytesToHexaString, and several of them swallow
 * any exception and return an empty string. Next to the certificate the object carries values set
 * from outside, such as the signing flag, store access type, store id, source file path and
 * password, which the shown code only stores and returns.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using nsoftware.SecureBlackbox;
using SBCustomCrypto;
using SBRSA;
using SBX509;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Obsolete makes the compiler warn at each use of this type, and Serializable lets the runtime
    /// serialize every field listed below, the source file password included.
    /// </summary>
    [Serializable()]
    [Obsolete]
    public class GCertificateOld : GSBBObject
    {
        /// <summary>
        /// The wrapped certificate, and the one state that decides IsAssigned; it is only set
        /// through the SBBCert setter, so it stays null until a caller assigns it.
        /// </summary>
        private TElX509Certificate moSBBCert = null;
        private string msSourcefile = "";
        private bool mbSigningCert = false;
        private bool mbLoadedFromFile = false;
        private string msSourceFilePassword = "";
        /// <summary>
        /// Defaults to the current user's store until a caller sets AccessType.
        /// </summary>
        private GCertStoreStorageAccessType moAccessType = GCertStoreStorageAccessType.CurrentUser;
        /// <summary>
        /// Has no initializer, so it starts as the enum's zero value until StoreId is set.
        /// </summary>
        private GCertStoreIdEnum moStoreId;

        /// <summary>
        /// The optional logger is passed on to the base class untouched, and no certificate is
        /// loaded here.
        /// </summary>
        public GCertificateOld (IGSecServiceLog logger = null) : base (logger) {}

        /// <summary>
        /// The guard used by nearly every getter, which turns a missing certificate into a general
        /// Exception with a fixed message rather than a null reference error deeper in the library.
        /// </summary>
        void CheckAssigned()
        {
            if (!this.IsAssigned) {	
                throw new Exception ("Certificate is not assigned");
            }
        }


        public bool IsAssigned
        {
            get
            {
                return (this.moSBBCert != null);
            }
        }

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

        /// <summary>
        /// Returns the common name, the same value as SubjectSimpleName and Subject.
        /// </summary>
        public string SubjectDnsName
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.CommonName;
            }
        }

        /// <summary>
        /// Returns the issuer common name, the same value as IssuerSimpleName and Issuer.
        /// </summary>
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
        /// Once a certificate is assigned this getter returns false, whatever the certificate
        /// holds.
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
        /// Once a certificate is assigned this getter returns an empty string, whatever the
        /// certificate holds.
        /// </summary>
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
            get
            {
                CheckAssigned();
                return moSBBCert.PrivateKeyExists;
            }
        }

        public string Issuer
        {
            get
            {
                CheckAssigned();
                return moSBBCert.IssuerName.CommonName;
            }
        }

        /// <summary>
        /// Hex-encodes the key identifier of the key material; any exception while reading or
        /// encoding it yields an empty string rather than an error.
        /// </summary>
        public string KeyId
        {
            get
            {
                CheckAssigned();
                string sReturnValue = "";
                try
                {
                    sReturnValue = GSecServiceCommon.BytesToHexaString(moSBBCert.KeyMaterial.KeyID);
                }
                catch
                {
                    sReturnValue = "";
                }
                return sReturnValue;
            }
        }

        /// <summary>
        /// Reads the authority certificate serial from the Authority Key Identifier extension, not
        /// a key id; when the extension or its value cannot be read, the catch turns the exception
        /// into an empty string.
        /// </summary>
        public string IssuerId
        {
            get
            {
                CheckAssigned();
                string sReturnValue = "";
                try
                {
                    sReturnValue = GSecServiceCommon.BytesToHexaString(this.moSBBCert.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial);
                }
                catch
                {
                    sReturnValue = "";
                }
                return sReturnValue;
            }
        }

        /// <summary>
        /// Hex-encodes the key identifier from the Authority Key Identifier extension, with the
        /// same empty-string result on any exception.
        /// </summary>
        public string AuthorityKeyID
        {
            get
            {
                CheckAssigned();
				if (moSBBCert != null)
				{
					try
					{
						return GSecServiceCommon.BytesToHexaString(this.moSBBCert.Extensions.AuthorityKeyIdentifier.KeyIdentifier);
					}
					catch
					{
						return "";
					}
				} else
				{
					return "";
				}
            }
        }

        /// <summary>
        /// Returns the end of the validity period as the library reports it, with no time zone
        /// conversion here.
        /// </summary>
        public DateTime NotAfter
        {
            get
            {
                CheckAssigned();
                return this.moSBBCert.ValidTo;
            }
        }

        public DateTime NotBefore
        {
            get
            {
                CheckAssigned();
                return this.moSBBCert.ValidFrom;
            }
        }

        /// <summary>
        /// Returns the encoded certificate bytes as held by the wrapped object, the same bytes
        /// X509Cert builds its .NET certificate from.
        /// </summary>
        public byte[] RawData
        {
            get
            {
                CheckAssigned();
                return moSBBCert.CertificateBinary;
            }
        }

        public string SerialNumber
        {
            get
            {
                CheckAssigned();
                return GSecServiceCommon.BytesToHexaString(moSBBCert.SerialNumber);
            }
        }

        /// <summary>
        /// Maps the library's numeric signature algorithm identifier to a display string through
        /// GSecServiceCommon.GetEncryptionAlghorithm.
        /// </summary>
        public string SignatureAlgorithm
        {
            get
            {
                CheckAssigned();
                return GSecServiceCommon.GetEncryptionAlghorithm(moSBBCert.SignatureAlgorithm);
            }
        }

        public string Subject
        {
            get
            {
                CheckAssigned();
                return moSBBCert.SubjectName.CommonName;
            }
        }

        /// <summary>
        /// Formats the Subject Alternative Name extension through GCertExtensionEncoder;
        /// SubjAlternNameRFC822 reads the same extension but asks for its e-mail entries.
        /// </summary>
        public string SubjAlternName
        {
            get
            {
                CheckAssigned();
                return GCertExtensionEncoder.GetSubjectAltNameValue(moSBBCert.Extensions.SubjectAlternativeName);
            }
        }

        public string SubjAlternNameRFC822
        {
            get
            {
                CheckAssigned();
                return GCertExtensionEncoder.GetSubjectAltNameRFC822(moSBBCert.Extensions.SubjectAlternativeName);
            }
        }

        /// <summary>
        /// Delegates the thumbprint computation to GSecServiceCommon.GetCertTPrintSHA1, passing the
        /// wrapped certificate itself rather than its raw bytes.
        /// </summary>
        public string Thumbprint
        {
            get
            {
                CheckAssigned();
                return GSecServiceCommon.GetCertTPrintSHA1(moSBBCert);
            }
        }

        /// <summary>
        /// Reports the runtime class name of the crypto provider attached to the certificate, or an
        /// empty string when none is attached.
        /// </summary>
        public string CSPName
        {
            get
            {
                CheckAssigned();
                if (moSBBCert.CryptoProvider == null)
                {
                    return "";
                }
                return moSBBCert.CryptoProvider.GetType().Name;
            }
        }

        public int Version
        {
            get
            {
                CheckAssigned();
                return moSBBCert.Version;
            }
        }

        /// <summary>
        /// Unlike the other members this accessor skips CheckAssigned, so it can read null and is
        /// the way to assign or clear the wrapped certificate.
        /// </summary>
        public TElX509Certificate SBBCert
        {
            get
            {
                return this.moSBBCert;
            }
            set
            {
                this.moSBBCert = value;
            }
        }

        /// <summary>
        /// Builds a new .NET certificate from the encoded bytes on each read, so two reads give two
        /// separate objects; it returns null instead of throwing when nothing is assigned.
        /// </summary>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 X509Cert
        {
            get
            {
                if (moSBBCert == null)
                {
                    return null;
                }
                else
                {
                    return new System.Security.Cryptography.X509Certificates.X509Certificate2(moSBBCert.CertificateBinary);
                }
            }
        }

        /// <summary>
        /// Writes the secret key material into a fresh MemoryStream and rewinds it, so callers can
        /// read it from the start; each read of this property creates a new stream.
        /// </summary>
        public MemoryStream PrivateKeyStream
        {
            get
            {
                CheckAssigned();
                MemoryStream oStream = new MemoryStream();
                moSBBCert.KeyMaterial.SaveSecret(oStream);
                // Saving leaves the position at the end of the written data, so without this seek
                // a reader would get zero bytes.
                oStream.Seek(0, SeekOrigin.Begin);
                return oStream;
            }
        }

        /// <summary>
        /// Copies the whole stream from PrivateKeyStream into an array of its length; if the stream
        /// holds 1200 bytes, a 1200-byte array is allocated and filled from position 0.
        /// </summary>
        public byte[] PrivateKey
        {
            get
            {
                CheckAssigned();
                MemoryStream oMemStream = this.PrivateKeyStream;
                byte[] oByStore = new byte[oMemStream.Length];
                // Convert.ToInt32 throws an OverflowException for a stream longer than
                // int.MaxValue, which key material does not reach in practice.
                oMemStream.Read(oByStore, 0, Convert.ToInt32(oMemStream.Length));
                return oByStore;
            }
        }

        /// <summary>
        /// Same pattern as PrivateKeyStream, but only the public key material is saved.
        /// </summary>
        public MemoryStream PublicKeyStream
        {
            get
            {
                CheckAssigned();
                MemoryStream oStream = new MemoryStream();
                moSBBCert.KeyMaterial.SavePublic(oStream);
                oStream.Seek(0, SeekOrigin.Begin);
                return oStream;
            }
        }

        /// <summary>
        /// Same copy as PrivateKey, taken from PublicKeyStream.
        /// </summary>
        public byte[] PublicKey
        {
            get
            {
                CheckAssigned();
                MemoryStream oMemStream = this.PublicKeyStream;
                byte[] oByStore = new byte[oMemStream.Length];
                oMemStream.Read(oByStore, 0, Convert.ToInt32(oMemStream.Length));
                return oByStore;
            }
        }


        /// <summary>
        /// A flag stored for callers; nothing in the shown class reads it apart from this getter.
        /// </summary>
        public bool SigningCert
        {
            get
            {
                return mbSigningCert;
            }
            set
            {
                mbSigningCert = value;
            }
        }

        public GCertStoreStorageAccessType AccessType
        {
            get
            {
                return moAccessType;
            }
            set
            {
                moAccessType = value;
            }
        }

        public GCertStoreIdEnum StoreId
        {
            get
            {
                return moStoreId;
            }
            set
            {
                moStoreId = value;
            }
        }
      
        /// <summary>
        /// Together with Sourcefile and SourceFilePassword this records where a certificate came
        /// from, but none of the three loads or changes the wrapped certificate.
        /// </summary>
        public bool LoadedFromFile
        {
            get { return (mbLoadedFromFile); }
            set { mbLoadedFromFile = value; }
        }

        public string Sourcefile
        {
            get { return (msSourcefile); }
            set { msSourcefile = value; }
        }

        public string SourceFilePassword
        {
            get { return (msSourceFilePassword); }
            set { msSourceFilePassword = value; }
        }

        /// <summary>
        /// The key-usage flags do not call CheckAssigned: with no certificate, or when Extensions
        /// is null, they return false instead of throwing.
        /// </summary>
        public bool KeyUssage_CRLSign
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        // The KeyUsage value is read straight from Extensions, so this flag
                        // reflects whatever the library holds for the key-usage bits.
                        bReturn = moSBBCert.Extensions.KeyUsage.CRLSign;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_DataEncipherment
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.DataEncipherment;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_DecipherOnly
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.DecipherOnly;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_DigitalSignature
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.DigitalSignature;
                    }
                }
                return bReturn;
            }
        }

        /// <summary>
        /// EncipherOnly and DecipherOnly are only meaningful together with KeyAgreement, and this
        /// getter reports the bit alone without checking that.
        /// </summary>
        public bool KeyUssage_EncipherOnly
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.EncipherOnly;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_KeyAgreement
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.KeyAgreement;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_KeyCertSign
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.KeyCertSign;
                    }
                }
                return bReturn;
            }
        }

        public bool KeyUssage_KeyEncipherment
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.KeyEncipherment;
                    }
                }
                return bReturn;
            }
        }

        /// <summary>
        /// Reports the non-repudiation bit in the same way as the other key-usage flags, with false
        /// as the fallback when no certificate or extensions are present.
        /// </summary>
        public bool KeyUssage_NonRepudiation
        {
            get
            {
                bool bReturn = false;
                if (moSBBCert != null)
                {
                    if (moSBBCert.Extensions != null)
                    {
                        bReturn = moSBBCert.Extensions.KeyUsage.NonRepudiation;
                    }
                }
                return bReturn;
            }
        }
    }
}
