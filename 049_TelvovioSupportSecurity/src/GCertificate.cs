/*
 * Extends X509Certificate2 with Subject and Issuer field accessors, chain checks at a chosen time,
 * searches of the current user's personal store, and helpers that sort an unordered certificate
 * array into chain ends and roots. The field accessors either cut text out of the
 * distinguished-name string through GetNameParam or defer to the framework's GetNameInfo. The
 * Verify overloads reduce the error text collected by VerifyWithStatus to a yes or no.
 * GetEndCertificates and GetTopRoot use only the array passed in and match Subject against Issuer
 * after trimming and upper-casing. A caller can therefore pick the leaves first and then walk each
 * one up to its self-signed root.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace Telvovio.Support.Security
{
    public class GCertificate : X509Certificate2
    {
        #region Konstruktors
        /// <summary>
        /// Every constructor passes straight to the matching X509Certificate2 constructor. The
        /// password and X509KeyStorageFlags variants serve password-protected PKCS#12 (PFX)
        /// content, and loading errors come from the base class.
        /// </summary>
        public GCertificate(byte[] rawData) : base(rawData) { }
        public GCertificate(string fileName) : base(fileName) { }
        public GCertificate(X509Certificate certificate) : base(certificate) { }
        public GCertificate(X509Certificate2 certificate) : base(certificate) { }

        public GCertificate(byte[] rawData, string password) : base(rawData, password) { }
        public GCertificate(byte[] rawData, System.Security.SecureString password) : base(rawData, password) { }
        public GCertificate(string fileName, string password) : base(fileName, password) { }
        public GCertificate(string fileName, System.Security.SecureString password) : base(fileName, password) { }
        public GCertificate(byte[] rawData, string password, X509KeyStorageFlags keyStorageFlags) : base(rawData, password, keyStorageFlags) { }
        public GCertificate(byte[] rawData, System.Security.SecureString password, X509KeyStorageFlags keyStorageFlags) : base(rawData, password, keyStorageFlags) { }
        public GCertificate(string fileName, string password, X509KeyStorageFlags keyStorageFlags) : base(fileName, password, keyStorageFlags) { }
        public GCertificate(string fileName, System.Security.SecureString password, X509KeyStorageFlags keyStorageFlags) : base(fileName, password, keyStorageFlags) { }
        #endregion
        #region Get info

        /// <summary>
        /// Organisation, unit, locality and country are cut out of the Subject or Issuer string by
        /// GetNameParam. Each returns an empty string, not null, when that attribute is absent.
        /// </summary>
        public string SubjectOrganisation
        {
            get
            {
                return GetNameParam("O");
            }
        }
        public string IssuerOrganisation
        {
            get
            {
                return GetNameParam("O", true);
            }
        }

        public string SubjectOrganisationUnit
        {
            get
            {
                return GetNameParam("OU");
            }
        }
        public string IssuerOrganisationUnit
        {
            get
            {
                return GetNameParam("OU", true);
            }
        }

        public string SubjectLocality
        {
            get
            {
                return GetNameParam("L");
            }
        }
        public string IssuerLocality
        {
            get
            {
                return GetNameParam("L", true);
            }
        }

        public string SubjectCountryCode
        {
            get
            {
                return GetNameParam("C");
            }
        }
        public string IssuerCountryCode
        {
            get
            {
                return GetNameParam("C", true);
            }
        }

        /// <summary>
        /// E-mail, DNS, simple, UPN and URL names come from the base-class GetNameInfo, whose
        /// boolean argument picks the issuer instead of the subject. These can draw on extensions
        /// such as Subject Alternative Name, not only on the distinguished name.
        /// </summary>
        public string SubjectEMail
        {
            get
            {
                return GetNameInfo(X509NameType.EmailName, false);
            }
        }
        public string IssuerEMail
        {
            get
            {
                return GetNameInfo(X509NameType.EmailName, true);
            }
        }

        public string SubjectDnsName
        {
            get
            {
                return GetNameInfo(X509NameType.DnsName, false);
            }
        }
        public string IssuerDnsName
        {
            get
            {
                return GetNameInfo(X509NameType.DnsName, true);
            }
        }

        public string SubjectSimpleName
        {
            get
            {
                return GetNameInfo(X509NameType.SimpleName, false);
            }
        }
        public string IssuerSimpleName
        {
            get
            {
                return GetNameInfo(X509NameType.SimpleName, true);
            }
        }

        public string SubjectUpnName
        {
            get
            {
                return GetNameInfo(X509NameType.UpnName, false);
            }
        }
        public string IssuerUpnName
        {
            get
            {
                return GetNameInfo(X509NameType.UpnName, true);
            }
        }

        public string SubjectUrlName
        {
            get
            {
                return GetNameInfo(X509NameType.UrlName, false);
            }
        }
        public string IssuerUrlName
        {
            get
            {
                return GetNameInfo(X509NameType.UrlName, true);
            }
        }
        #endregion

        /// <summary>
        /// Checks the chain at the given time with no revocation lookup. True means
        /// VerifyWithStatus found no element status other than NoError.
        /// </summary>
        public bool Verify(DateTime date)
        {
            return VerifyWithStatus(date, X509RevocationFlag.EndCertificateOnly, X509RevocationMode.NoCheck) == null;
        }

        public bool Verify(DateTime date, X509RevocationFlag revocationFlag, X509RevocationMode revocationMode)
        {
            return VerifyWithStatus(date, revocationFlag, revocationMode) == null;
        }

        /// <summary>
        /// Builds a chain under the given revocation settings and time, then joins the
        /// StatusInformation text of every non-NoError status on every element, root included. The
        /// pieces are joined with no separator, and the result is read from the element statuses,
        /// not from Build's return value. The method returns null when nothing was found.
        /// </summary>
        public string VerifyWithStatus(DateTime date, X509RevocationFlag revocationFlag, X509RevocationMode revocationMode)
        {
            var chain = new X509Chain();
            chain.ChainPolicy.RevocationFlag = revocationFlag;
            chain.ChainPolicy.RevocationMode = revocationMode;
            chain.ChainPolicy.UrlRetrievalTimeout = TimeSpan.Zero;
            // NoFlag keeps every check active, so an expired, untrusted or partial chain all count
            // as errors.
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
            chain.ChainPolicy.VerificationTime = date;
            chain.Build(this);
            string strStatus = string.Empty;
            foreach (X509ChainElement chainElement in chain.ChainElements)
            {
                foreach (X509ChainStatus chainStatus in chainElement.ChainElementStatus)
                {
                    if (chainStatus.Status != X509ChainStatusFlags.NoError)
                    {
                        strStatus += chainStatus.StatusInformation;
                    }
                }
            }
            return strStatus != string.Empty ? strStatus : null;
        }
        /// <summary>
        /// поиск сертификата в локальном профиле по отпечатку
        /// </summary>
        /// <param name="thumbPrint">Отпечаток нужного сертификата</param>
        /// <returns>Первый найденный сертификат или null</returns>
        public static GCertificate FindCertificateInStore(string thumbPrint)
        {
            return FindCertificateInStore(thumbPrint, SearchAttributeEnum.ThumbPrint);
        }

        public enum SearchAttributeEnum
        {
            /// <summary>
            /// поиск сертификата в локальном профиле по отпечатку
            /// </summary>
            ThumbPrint = 0,

            /// <summary>
            /// поиск сертификата в локальном профиле по SubjectSimpleName
            /// </summary>
            SubjectSimpleName,

            /// <summary>
            /// поиск сертификата в локальном профиле по SubjectDnsName
            /// </summary>
            SubjectDnsName,

        }

        /// <summary>
        /// Opens the current user's personal (My) store read-only and returns the first
        /// certificate, in enumeration order, whose chosen attribute equals key exactly and
        /// case-sensitively. Thumbprint yields upper-case hex, so key must be upper-case too.
        /// Returns null when nothing matches or when attribute is none of the three cases.
        /// </summary>
        public static GCertificate FindCertificateInStore(string key, SearchAttributeEnum attribute)
        {
            var store = new X509Store(StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection certs = store.Certificates;
            foreach (X509Certificate2 cert in certs)
            {
                var c = new GCertificate(cert);
                switch (attribute)
                {
                    case SearchAttributeEnum.ThumbPrint:
                        if (c.Thumbprint == key) return c;
                        break;
                    case SearchAttributeEnum.SubjectSimpleName:
                        if (c.SubjectSimpleName == key) return c;
                        break;
                    case SearchAttributeEnum.SubjectDnsName:
                        if (c.SubjectDnsName == key) return c;
                        break;
                    default:
                        break;
                }
            }
            store.Close();
            return null;
        }
        #region Static loaders
        public static GCertificate LoadCertificate(string fileName, string password)
        {
            var cert = new GCertificate(fileName, password);
            return cert;
        }

        public static GCertificate LoadCertificate(string fileName)
        {
            try
            {
                var cert = new GCertificate(fileName);
                return cert;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Returns the first store certificate that has a private key and passes the base-class
        /// Verify(). That call uses the platform's default chain policy, not the date-based
        /// overloads above. Returns null if no certificate qualifies.
        /// </summary>
        public static GCertificate GetFirstSigningCertificateInStore()
        {
            var store = new X509Store(StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection certs = store.Certificates;
            foreach (X509Certificate2 cert in certs)
            {
                var c = new GCertificate(cert);
                if (c.HasPrivateKey && c.Verify()) return c;
            }
            store.Close();
            return null;
        }
        /// <summary>
        /// Picks the leaves of an unordered set: a certificate with a non-blank Issuer is kept when
        /// no member names its Subject as Issuer. For Root (R issued by R), CA (C issued by R) and
        /// Leaf (L issued by C), only Leaf is returned. A self-signed certificate names itself as
        /// issuer, so it is never returned. An empty result is null, not a zero-length array.
        /// </summary>
        public static GCertificate[] GetEndCertificates(GCertificate[] certSet)
        {
            GCertificate [] retVal = null;
            foreach (GCertificate cert in certSet)
            {
                if (cert.Issuer != null && cert.Issuer.Trim().Length > 0)
                {
                    string thisCertSubject = cert.Subject.Trim().ToUpper();
                    bool bFound = true;
                    for (int i = 0; i < certSet.Length; i++)
                    {
                        if (thisCertSubject == certSet[i].Issuer.Trim().ToUpper()) { bFound = false; break;}
                    }
                    if (bFound)
                    {
                        if (retVal == null)
                            retVal = new GCertificate[] {cert};
                        else
                        {
                            // The array grows by one per hit, which keeps the leaves in input
                            // order.
                            Array.Resize(ref retVal,retVal.Length+1);
                            retVal[retVal.Length-1]=cert;
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Replaces the current certificate with the one whose Subject equals its Issuer, and stops
        /// at a blank issuer or a self-signed certificate. With the Leaf, CA and Root set above,
        /// this returns Root. If an issuer is missing from certSet, the lookup yields null and null
        /// is returned.
        /// </summary>
        public static GCertificate GetTopRoot(GCertificate ednCert, GCertificate[] certSet)
        {
            GCertificate cert = ednCert;
            while (true)
            {
                if (cert == null) break;
                if (cert.Issuer == null || cert.Issuer.Trim().Length == 0) break;
                if (cert.Issuer.Trim().ToUpper() == cert.Subject.Trim().ToUpper()) break;
                cert = GetCertByName(cert.Issuer, certSet);
            }
            return cert;
        }
        /// <summary>
        /// Linear search that ignores case and surrounding spaces. When several Subjects match, the
        /// first one wins.
        /// </summary>
        private static GCertificate GetCertByName(string certname, GCertificate [] certSet)
        {
            GCertificate isser = null;
            foreach (GCertificate one in certSet)
            {
                if (one.Subject.Trim().ToUpper() == certname.Trim().ToUpper()) { isser = one; break; }
            }
            return isser;
        }
        #region Helper methods
        /// <summary>
        /// Finds the first "paramName=" in the name and returns the text up to the next comma or
        /// the end of the string. For "CN=A, O=Team, C=US" and O, the match is at 6 and the comma
        /// at 12, so the 4 characters from index 8 give "Team". C matches at 14 and runs to the end
        /// at 18, giving "US". A missing attribute gives an empty string.
        /// </summary>
        string GetNameParam(string paramName, bool issuer = false)
        {
            string dn = issuer ? Issuer : Subject;
            int dnStart = dn.IndexOf(paramName + "=");
            if (dnStart < 0) return "";
            int dnEnd = dn.IndexOf(',', dnStart);
            if (dnEnd < 0) dnEnd = dn.Length;
            return dn.Substring(dnStart + paramName.Length + 1, dnEnd - dnStart - paramName.Length - 1);
        }
        #endregion

    }
}
