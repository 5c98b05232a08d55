using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Wrapper for X509Certificate2
    /// </summary>
    public class GNetCertificate
    {
        /// <summary>
        /// The certificate may stay null. Every property then returns an empty string, null, zero,
        /// false or DateTime.MinValue instead of throwing.
        /// </summary>
        private X509Certificate2 moCertificate;

        /// <summary>
        /// Constructor
        /// </summary>
        public GNetCertificate()
        {
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="Certificate">Assigned certificate</param>
        public GNetCertificate(X509Certificate2 Certificate)
        {
            AssignCert(Certificate);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gCertificate">Source certificate</param>
        public GNetCertificate(GNetCertificate gCertificate)
        {
            // The same X509Certificate2 instance is shared with the source wrapper, not copied. A
            // null gCertificate throws here.
            AssignCert(gCertificate.X509Cert);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public GNetCertificate(byte[] CertData)
        {
            AssignCertData(CertData);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public GNetCertificate(StoreName? storename, StoreLocation? storelocation, string TumbPrint, string Serial,
            string Subject)
        {
            LoadCertFromStore(storename, storelocation, TumbPrint, Serial, Subject);
        }

        /// <summary>
        /// Constructor with certificate file path
        /// </summary>
        /// <param name="sourcefile">Path to certificate</param>
        /// <param name="password">Certificate file password</param>
        public GNetCertificate(string sourcefile, string password)
        {
            LoadCertFromFile(sourcefile, password);
        }

        /// <summary>
        /// Assign certificate
        /// </summary>
        /// <param name="Certificate">Certificate to assign</param>
        public void AssignCert(X509Certificate2 Certificate)
        {
            // Only the reference is stored. This class never disposes the certificate, and
            // assigning null makes IsAssigned false.
            moCertificate = Certificate;
        }

        /// <summary>
        /// Assign certificate data
        /// </summary>
        /// <param name="CertData">Certificate data in array of bytes</param>
        public void AssignCertData(byte[] CertData)
        {
            var objCert = new X509Certificate2(CertData);
            AssignCert(objCert);
        }

        /// <summary>
        /// Load certificate from store
        /// </summary>
        public void LoadCertFromStore(StoreName? storename, StoreLocation? storelocation, string TumbPrint,
            string Serial, string Subject)
        {
            // The nested checks throw only when all three criteria are null or whitespace. One
            // non-empty criterion is enough.
            if (TumbPrint == null || TumbPrint.Trim().Length == 0)
                if (Serial == null || Serial.Trim().Length == 0)
                    if (Subject == null || Subject.Trim().Length == 0)
                        throw new Exception("One of the arguments [TumbPrint, Serial, Subject] must be declared");

            X509Store objStore = null;
            // A missing store name or location falls back to the X509Store constructor defaults.
            if (storename != null && storelocation != null)
                objStore = new X509Store((StoreName)storename, (StoreLocation)storelocation);
            else if (storename != null)
                objStore = new X509Store((StoreName)storename);
            else if (storelocation != null)
                objStore = new X509Store((StoreLocation)storelocation);
            else
                objStore = new X509Store();

            // Open the store.
            objStore.Open(OpenFlags.ReadOnly);

            // Find the certificate we'll use to sign.
            IEnumerator objlistenum = objStore.Certificates.GetEnumerator();

            // Only the highest-priority non-empty criterion is used: thumbprint first, then serial
            // number, then subject. Lower-priority criteria are ignored even when they are given.
            // If nothing matches, no exception is raised and any earlier certificate stays
            // assigned, so IsAssigned must be checked afterwards.
            while (objlistenum.MoveNext())
            {
                X509Certificate2 objItemCert = (X509Certificate2)objlistenum.Current;

                if (TumbPrint != null && TumbPrint.Trim().Length != 0)
                {
                    if (objItemCert.Thumbprint.Trim().ToUpper() == TumbPrint.Trim().ToUpper())
                    {
                        AssignCert((X509Certificate2)objItemCert);
                        break;
                    }
                    // When a thumbprint is given, serial and subject are never compared, even for
                    // certificates that do not match.
                    continue;
                }

                if (Serial != null && Serial.Trim().Length != 0)
                {
                    if (objItemCert.SerialNumber.Trim().ToUpper() == Serial.Trim().ToUpper())
                    {
                        AssignCert((X509Certificate2)objItemCert);
                        break;
                    }
                    continue;
                }

                // The subject comparison is against the whole subject string, ignoring case and
                // outer spaces, for example "CN=A, O=B". A differently ordered or spaced DN does
                // not match.
                if (Subject != null)
                {
                    if (objItemCert.Subject.Trim().ToUpper() == Subject.Trim().ToUpper())
                    {
                        AssignCert((X509Certificate2)objItemCert);
                        break;
                    }
                }
            }

            objStore.Close();
        }

        /// <summary>
        /// Load certificate from file
        /// </summary>
        /// <param name="sourcefile">Path to certificate</param>
        /// <param name="password">Password to certificate file</param>
        public void LoadCertFromFile(string sourcefile, string password)
        {
            if (sourcefile == null || sourcefile.Trim().Length == 0)
                throw new ArgumentNullException(nameof(sourcefile));

            if (!File.Exists(sourcefile))
                throw new Exception(GResources.GetResourceText(23420221));

            X509Certificate2 objcert = null;
            // A password that is only whitespace is treated as no password.
            if (password == null || password.Trim().Length == 0)
                objcert = new X509Certificate2(sourcefile);
            else
                objcert = new X509Certificate2(sourcefile, password);

            AssignCert(objcert);
        }

        /// <summary>
        /// Verify certificate
        /// </summary>
        /// <param name="date">Validation date</param>
        /// <param name="revocationFlag">X509RevocationFlag</param>
        /// <param name="revocationMode">X509RevocationMode</param>
        /// <param name="StatusText">Out status message</param>
        public bool Verify(DateTime date, X509RevocationFlag revocationFlag, X509RevocationMode revocationMode,
            out string StatusText)
        {
            try
            {
                var objX509Chain = new X509Chain();

                objX509Chain.ChainPolicy.RevocationFlag = revocationFlag;
                objX509Chain.ChainPolicy.RevocationMode = revocationMode;
                // A zero timeout leaves online retrieval of certificates or revocation data to the
                // platform's default time limit.
                objX509Chain.ChainPolicy.UrlRetrievalTimeout = TimeSpan.Zero;
                objX509Chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
                objX509Chain.ChainPolicy.VerificationTime = date;

                // The boolean result of Build is not used. Validity is judged only from the
                // per-element statuses gathered below, and an exception from Build is turned into
                // a false result whose status text is the exception message.
                objX509Chain.Build(moCertificate);

                var strValidate = string.Empty;

                IEnumerator objChainEnum = objX509Chain.ChainElements.GetEnumerator();
                while (objChainEnum.MoveNext())
                {
                    X509ChainStatus[] arrayChainStatus = ((X509ChainElement)objChainEnum.Current).ChainElementStatus;

                    for (var i = 0; i < arrayChainStatus.Length; i++)
                        if (arrayChainStatus[i].Status != X509ChainStatusFlags.NoError)
                            strValidate += arrayChainStatus[i].StatusInformation;
                }

                // The result is true only when no chain element reported any status other than
                // NoError.
                if (strValidate != string.Empty)
                {
                    StatusText = strValidate;
                    return false;
                }

                StatusText = "";
                return true;
            }
            catch (Exception e)
            {
                StatusText = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Get value of the named item from a distinguished name
        /// </summary>
        /// <param name="ItemName">Item name, e.g. CN</param>
        /// <param name="allitems">Distinguished name</param>
        /// <param name="defvalue">Value returned when the item is not found</param>
        private string GetValueOfItem(string ItemName, string allitems, string defvalue)
        {
            var strValue = defvalue;
            // A plain comma split cannot handle values that contain commas or quoted parts. For
            // example, "CN=A, O=B" gives "B" for O. A part whose value contains '=' splits into
            // more than two pieces and is skipped.
            string[] arrayItems = allitems.Split(',');
            // Split always returns at least one element, so this check never skips the loop.
            if (arrayItems.Length != 0)
            {
                foreach (var strItem in arrayItems)
                {
                    string[] arrayPair = strItem.Split('=');
                    // Names match regardless of case and surrounding spaces. The first matching
                    // part wins, so for a repeated item such as two OU entries, only the first one
                    // is returned.
                    if (arrayPair.Length == 2 && arrayPair[0].Trim().ToUpper() == ItemName.Trim().ToUpper())
                    {
                        strValue = arrayPair[1].Trim();
                        break;
                    }
                }
            }

            return strValue;
        }


        /// <summary>
        /// Return certificate
        /// </summary>
        public X509Certificate2 X509Cert => moCertificate;

        /// <summary>
        /// Certificate intialized
        /// </summary>
        public bool IsAssigned => moCertificate != null;

        /// <summary>
        /// Return organisation from Subject
        /// </summary>
        public string SubjectOrganisation
        {
            get
            {
                if (!IsAssigned) return "";
                // The organisation and the other DN getters return an empty string both when no
                // certificate is assigned and when the item is absent.
                return GetValueOfItem("O", moCertificate.Subject, "");
            }
        }

        /// <summary>
        /// Return organisation from Issuer
        /// </summary>
        public string IssuerOrganisation
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("O", moCertificate.Issuer, "");
            }
        }

        /// <summary>
        /// Return OU from Subject
        /// </summary>
        public string SubjectOrganisationUnit
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("OU", moCertificate.Subject, "");
            }
        }

        /// <summary>
        /// Return OU from Issure
        /// </summary>
        public string IssuerOrganisationUnit
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("OU", moCertificate.Issuer, "");
            }
        }

        /// <summary>
        /// Return Locality from Subject
        /// </summary>
        public string SubjectLocality
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("L", moCertificate.Subject, "");
            }
        }

        /// <summary>
        /// Return Locality from Issuer
        /// </summary>
        public string IssuerLocality
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("L", moCertificate.Issuer, "");
            }
        }


        /// <summary>
        /// Return Country code from Subject
        /// </summary>
        public string SubjectCountryCode
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("C", moCertificate.Subject, "");
            }
        }


        /// <summary>
        /// Return Country code from Issuer
        /// </summary>
        public string IssuerCountryCode
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("C", moCertificate.Issuer, "");
            }
        }

        /// <summary>
        /// Return EMAIL from Subject
        /// </summary>
        public string SubjectEMail
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("E", moCertificate.Subject, "");
            }
        }

        /// <summary>
        /// Return EMAIL from Issuer
        /// </summary>
        public string IssuerEMail
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("E", moCertificate.Issuer, "");
            }
        }

        /// <summary>
        /// Return Sybject DNSName
        /// </summary>
        public string SubjectDnsName
        {
            get
            {
                if (!IsAssigned) return "";
                // This returns the CN item of the subject, whatever it contains.
                return GetValueOfItem("CN", moCertificate.Subject, "");
            }
        }

        /// <summary>
        /// Return Issuer DNSName
        /// </summary>
        public string IssuerDnsName
        {
            get
            {
                if (!IsAssigned) return "";
                return GetValueOfItem("CN", moCertificate.Issuer, "");
            }
        }

        /// <summary>
        /// Return Subject SimpleName
        /// </summary>
        public string SubjectSimpleName
        {
            get
            {
                if (!IsAssigned) return "";
                // This returns the store's friendly name, not a value from the subject, and it may
                // be empty.
                return moCertificate.FriendlyName;
            }
        }


        /// <summary>
        /// Return certificate has private key
        /// </summary>
        public bool HasPrivateKey
        {
            get
            {
                if (!IsAssigned) return false;
                return moCertificate.HasPrivateKey;
            }
        }

        /// <summary>
        /// Get certificate issuer
        /// </summary>
        public string Issuer
        {
            get
            {
                if (!IsAssigned) return "";
                return moCertificate.Issuer;
            }
        }

        /// <summary>
        /// Get date of the last day the certificate is valid
        /// </summary>
        public DateTime NotAfter
        {
            get
            {
                // DateTime.MinValue marks an unassigned certificate, so any date comparison
                // against it must check IsAssigned first.
                if (!IsAssigned) return DateTime.MinValue;
                return moCertificate.NotAfter;
            }
        }

        /// <summary>
        /// Get date on which the certificate becomes valid
        /// </summary>
        public DateTime NotBefore
        {
            get
            {
                if (!IsAssigned) return DateTime.MinValue;
                return moCertificate.NotBefore;
            }
        }

        /// <summary>
        /// Get raw certificate
        /// </summary>
        public byte[] RawData
        {
            get
            {
                if (!IsAssigned) return null;
                return moCertificate.GetRawCertData();
            }
        }

        /// <summary>
        /// Get certificate serial number
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (!IsAssigned) return "";
                return moCertificate.SerialNumber;
            }
        }

        /// <summary>
        /// Get certificate algorithm
        /// </summary>
        public string SignatureAlgorithm
        {
            get
            {
                if (!IsAssigned) return "";
                // The signature algorithm is returned as its OID value, not as a friendly name.
                return moCertificate.SignatureAlgorithm.Value;
            }
        }

        /// <summary>
        /// Get certificate subject
        /// </summary>
        public string Subject
        {
            get
            {
                if (!IsAssigned) return "";
                return moCertificate.Subject;
            }
        }

        /// <summary>
        /// Get certificate thumbprint
        /// </summary>
        public string Thumbprint
        {
            get
            {
                if (!IsAssigned) return "";
                return moCertificate.Thumbprint;
            }
        }

        /// <summary>
        /// Get certificate version
        /// </summary>
        public int Version
        {
            get
            {
                if (!IsAssigned) return 0;
                return moCertificate.Version;
            }
        }

        /// <summary>
        /// Get public key
        /// </summary>
        public byte[] PublicKey
        {
            get
            {
                if (!IsAssigned) return null;
                return moCertificate.GetPublicKey();
            }
        }
    }
}
