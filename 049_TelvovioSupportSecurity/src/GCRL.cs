using System;
using System.Collections.Generic;

namespace Telvovio.Support.Security
{
    using SBWinCertStorage;
    using SBX509;
    using SBUtils;
    using SBCRL;
    using System.Net;
    using System.IO;
    /// <summary>
    /// Holds one CRL and the result of looking up one certificate in it. All the work runs in the
    /// constructor: find the URLs, download from the first one that answers, then parse. The
    /// properties only read the results afterwards.
    /// </summary>
    public class GCRL
    {
        /// <summary>
        /// Verification was not performed.
        /// </summary>
        public const int SB_CRL_NOT_INITIALISED = -1;

        /// <summary>
        /// No error occurred.
        /// </summary>
        public const int SB_CRL_NOERROR = 0;

        /// <summary>
        /// The CRL format is incorrect.
        /// </summary>
        public const int SB_CRL_ERROR_INVALID_FORMAT = 8705;

        /// <summary>
        /// The signature algorithm of the CRL is unsupported.
        /// </summary>
        public const int SB_CRL_ERROR_BAD_SIGNATURE_ALGORITHM = 8706;

        /// <summary>
        /// The signer's certificate's subject name is invalid.
        /// </summary>
        public const int SB_CRL_ERROR_INVALID_ISSUER = 8707;

        /// <summary>
        /// The CRL has invalid signature.
        /// </summary>
        public const int SB_CRL_ERROR_INVALID_SIGNATURE = 8708;

        /// <summary>
        /// The version of CRL is unsupported.
        /// </summary>
        public const int SB_CRL_ERROR_UNSUPPORTED_VERSION = 8709;

        /// <summary>
        /// CRL contains unsupported algorithms.
        /// </summary>
        public const int SB_CRL_ERROR_UNSUPPORTED_ALGORITHM = 8710;

        /// <summary>
        /// Invalid certificate in CRL.
        /// </summary>
        public const int SB_CRL_ERROR_INVALID_CERTIFICATE = 8711;

        /// <summary>
        /// An entry for this certificate already exists.
        /// </summary>
        public const int SB_CRL_ERROR_ALREADY_EXISTS = 8712;

        /// <summary>
        /// An entry with such query parameters was not found.
        /// </summary>
        public const int SB_CRL_ERROR_NOT_FOUND = 8713;

        /// <summary>
        /// A private key needed for singing CRL was not found.
        /// </summary>
        public const int SB_CRL_ERROR_PRIVATE_KEY_NOT_FOUND = 8714;

        /// <summary>
        /// At least one of the certificates used has algorithms or key sizes that are not supported by the component.
        /// </summary>
        public const int SB_CRL_ERROR_UNSUPPORTED_CERTIFICATE = 8715;

        /// <summary>
        /// Internal error.
        /// </summary>
        public const int SB_CRL_ERROR_INTERNAL_ERROR = 8716;

        /// <summary>
        /// The Buffer parameter does not point to a large enough buffer.
        /// </summary>
        public const int SB_CRL_ERROR_BUFFER_TOO_SMALL = 8717;




        /// <summary>
        /// Null when built from a URL alone; CertIsPresent then stays false.
        /// </summary>
        GCert moCert = null;
        /// <summary>
        /// Keys are 0-based positions, in the order the URLs appear in the certificate.
        /// </summary>
        Dictionary<int, string> moUrlSet = new Dictionary<int, string>();
        #region crl variables
        private byte[] moCrlData = null;
        private DateTime mdCurrentDate = DateTime.MinValue;
        private DateTime mdNextDate = DateTime.MinValue;
        private int mnValidateResult = (int)GCRL.SB_CRL_NOT_INITIALISED;
        private bool mbIsPresent = false;
        #endregion

        #region CTOR
        /// <summary>
        /// CTOR - certificate to validate
        /// </summary>
        /// <param name="cert"></param>
        public GCRL(GSBBCert cert)
        {
            // Called first, so the licence keys are set before ParseCRL uses SecureBlackbox
            // objects.
            GSecurityCommon.SbbInitialise();

            //cert
            moCert = new GCert(cert);

            //try to get urls
            GetCrlUrlSet();

            //try to download crl
            DownloadFirstCrlData();

            //try to parse crl
            ParseCRL();
        }

        public GCRL(GCert cert)
        {
            GSecurityCommon.SbbInitialise();

            //cert
            moCert = cert;

            //try to get urls
            GetCrlUrlSet();

            //try to download crl
            DownloadFirstCrlData();

            //try to parse crl
            ParseCRL();
        }

        /// <summary>
        /// If CRL has been already downloaded.
        /// </summary>
        /// <param name="cert"></param>
        public GCRL(GSBBCert cert, byte[] CrlListContent)
        {
            GSecurityCommon.SbbInitialise();
            //cert
            moCert = new GCert(cert);
            // The buffer is kept by reference. UrlSet stays empty because no URLs are read on this
            // path.
            moCrlData = CrlListContent;

            //try to parse crl
            ParseCRL();
        }

        public GCRL(GCert cert, byte[] CrlListContent)
        {
            GSecurityCommon.SbbInitialise();
            //cert
            moCert = cert;
            moCrlData = CrlListContent;

            //try to parse crl
            ParseCRL();
        }

        /// <summary>
        /// To download CRL from given source
        /// </summary>
        /// <param name="url"></param>
        public GCRL(string url)
        {
            // With no certificate, only the CRL dates are filled in.
            GSecurityCommon.SbbInitialise();

            //get crl
            moCrlData = DownloadCrl(url);

            //parse crl
            ParseCRL();
        }
        #endregion


        private void GetCrlUrlSet()
        {
            if (moCert != null)
            {
                // Cleared so repeated calls neither append duplicates nor break the 0-based key
                // sequence.
                moUrlSet.Clear();
                System.Security.Cryptography.X509Certificates.X509Certificate2 oX509 = (System.Security.Cryptography.X509Certificates.X509Certificate2)moCert.Certificate;
                foreach (System.Security.Cryptography.X509Certificates.X509Extension myext in oX509.Extensions)
                {
                    System.Security.Cryptography.AsnEncodedData ext = new System.Security.Cryptography.AsnEncodedData(myext.Oid, myext.RawData);
                    if (ext.Oid.Value == "2.5.29.31")
                    {
                        string strext = ext.Format(true);
                        string[] items = strext.Split('\n');
                        foreach (string crlUrl in items)
                        {
                            if (crlUrl.Trim().ToUpper().StartsWith("URL="))
                            {
                                moUrlSet.Add(moUrlSet.Count, crlUrl.Trim().Substring(4));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries URLs in certificate order and stops at the first non-null result. If there are no
        /// URLs, or all return null, moCrlData stays null. An exception from any download ends the
        /// loop and leaves the constructor.
        /// </summary>
        private void DownloadFirstCrlData()
        {
            foreach (string source in moUrlSet.Values)
            {
                moCrlData = DownloadCrl(source);
                if (moCrlData != null)
                    break;
            }
        }

        /// <summary>
        /// Dates come from the CRL's thisUpdate and nextUpdate fields. The presence check needs a
        /// SecureBlackbox certificate, so GCert is converted.
        /// </summary>
        private void ParseCRL()
        {
            if (moCrlData == null) return;
            SBCRL.TElCertificateRevocationList uCrlList = new TElCertificateRevocationList();
            this.mnValidateResult = uCrlList.LoadFromBuffer(moCrlData);
            if (this.mnValidateResult != SB_CRL_NOERROR) return;
            this.mdCurrentDate = uCrlList.ThisUpdate;
            this.mdNextDate = uCrlList.NextUpdate;
            if (moCert != null)
            {
                GSBBCert sbb = new GSBBCert(moCert);
                this.mbIsPresent = uCrlList.IsPresent((TElX509Certificate)sbb.Certificate);
            }
        }






        #region static functions
        /// <summary>
        /// The scheme is chosen by prefix, ignoring case. "HTTPS" also starts with HTTP and takes
        /// the HTTP path. Any other scheme gives null.
        /// </summary>
        public static byte[] DownloadCrl(string URI)
        {
            if (URI.ToUpper().StartsWith("HTTP")) return DownloadCrlHttp(URI);
            if (URI.ToUpper().StartsWith("LDAP")) return DownloadCrlLdap(URI);
            return null;
        }

		/// <summary>
		/// Downloads CRL from given location and store it to specific location.
		/// </summary>
		/// <param name="sourceurl"></param>
		/// <param name="destfile"></param>
		/// <returns></returns>
        public static bool DownloadCrl(string sourceurl, string destfile)
        {
            // If nothing was downloaded, an existing file is left untouched, and the result is
            // still true when that file exists.
            byte[] content = DownloadCrl(sourceurl);
            if (content != null && content.Length > 0)
            {
                // Deleted first because FileMode.CreateNew fails when the file already exists.
                if (File.Exists(destfile)) File.Delete(destfile);

                using (FileStream fs = new FileStream(destfile, FileMode.CreateNew, FileAccess.ReadWrite))
                {
                    fs.Write(content, 0, content.Length);
                    fs.Flush();
                    fs.Close();
                }
            }
            return (File.Exists(destfile));
        }

		/// <summary>
		/// Gets collection of CRL urls for given certificate.
		/// </summary>
		/// <param name="cert"></param>
		/// <returns></returns>
        public static Dictionary<int, string> GetCrlUrls(GSBBCert cert)
        {
            return (GCRL.GetCrlUrls(new GCert(cert)));
        }

        public static Dictionary<int, string> GetCrlUrls(GCert cert)
        {
            Dictionary<int, string> colURls = new Dictionary<int, string>();
            if (cert != null)
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 oX509 = (System.Security.Cryptography.X509Certificates.X509Certificate2)cert.Certificate;
                foreach (System.Security.Cryptography.X509Certificates.X509Extension myext in oX509.Extensions)
                {
                    System.Security.Cryptography.AsnEncodedData ext = new System.Security.Cryptography.AsnEncodedData(myext.Oid, myext.RawData);
                    if (ext.Oid.Value == "2.5.29.31")
                    {
                        string strext = ext.Format(true);
                        string[] items = strext.Split('\n');
                        foreach (string sURL in items)
                        {
                            if (sURL.Trim().ToUpper().StartsWith("URL="))
                            {
                                colURls.Add(colURls.Count,sURL.Trim().Substring(4));
                            }
                        }
                    }
                }
            }
            return colURls;
        }

        private static byte[] DownloadCrlHttp(string URI)
        {
            byte[] content = null;
            byte[] buffer = new byte[5000];

            HttpWebRequest obesen = null;

            Uri obej = new Uri(URI);

            obesen = (HttpWebRequest)WebRequest.Create(obej);
            obesen.Credentials = CredentialCache.DefaultCredentials;
            obesen.UserAgent = "GHTTPSupport";
            obesen.KeepAlive = true;
            obesen.Headers.Set("Pragma", "no-cache");
            obesen.Timeout = 5 * 60 * 1000; // 5 minut
            obesen.Method = "GET";

            // GetResponse throws WebException on error statuses and network failures, so those
            // propagate. This check only filters out other success codes.
            HttpWebResponse odpes = (HttpWebResponse)obesen.GetResponse();
            if (odpes.StatusCode == HttpStatusCode.OK)
            {
                using (Stream responseStream = odpes.GetResponseStream())
                {
                    while (true)
                    {
                        // Reads in chunks of up to 5000 bytes and grows content by exactly the
                        // bytes read. Reads of 5000 and 1200 give a 6200-byte array, with the
                        // second chunk copied to offset 5000.
                        int nRead = responseStream.Read(buffer, 0, 5000);
                        if (nRead == 0) break;
                        if (nRead > 0)
                        {
                            if (content == null)
                            {
                                content = new byte[nRead];
                                Array.Copy(buffer, content, nRead);
                            }
                            else
                            {
                                Array.Resize<byte>(ref content, content.Length + nRead);
                                Array.Copy(buffer, 0, content, content.Length - nRead, nRead);
                            }
                        }
                    }
                }
            }

            // An empty body is reported as null, like a failure, so callers only need to test for
            // null.
            if (content == null || content.Length == 0) content = null;
            return content;
        }

        private static byte[] DownloadCrlLdap(string URI)
        {
            return null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Builds a fresh array on each call. It is empty when the object was built from a buffer
        /// or a URL.
        /// </summary>
        public string[] UrlSet
        {
            get
            {
                string[] urlSet;
                int n = 0;
                urlSet = new string[moUrlSet.Count];
                foreach (string url in moUrlSet.Values)
                {
                    urlSet[n] = url;
                    n++;
                }
                return urlSet;
            }
        }
        /// <summary>
        /// True if CRL is downloaded.
        /// </summary>
        public bool Downloaded
        {
            get
            {
                // True for any non-null buffer, including one passed to the constructor.
                return (moCrlData != null);
            }
        }

        /// <summary>
        /// Content of CRL file as it was downloaded. 
        /// </summary>
        public byte[] Content
        {
            get
            {
                return moCrlData;
            }
        }

        /// <summary>
        /// Current date stored in downloaded CRL
        /// </summary>
        public DateTime CurrentDate
        {
            get
            {
                return mdCurrentDate;
            }
        }

        /// <summary>
        /// valid to
        /// </summary>
        public DateTime NextDate
        {
            get
            {
                return mdNextDate;
            }
        }
        /// <summary>
        /// Status returned from last ValidateCRL call.
        /// </summary>
        int ValidateResult
        {
            get
            {
                return mnValidateResult;
            }
        }

        /// <summary>
        /// True if certificate is present in CRL. For false value see ValidateResult.
        /// </summary>
        public bool CertIsPresent
        {
            // Always false when no certificate was given.
            get
            {
                return mbIsPresent;
            }
        }
        #endregion
    }
}
