/*
 * Requests RFC 3161 timestamps over HTTPS and checks existing timestamps against data. Every
 * CreateTimeStamp overload funnels into the byte-array version that takes a proxy. That version
 * hashes the data with a fixed algorithm, sends only the hash and returns the server's response
 * bytes. The file and destination-file overloads only read input or write output around it.
 * CreateHttpTSClient stores the client certificate in instance fields that the certificate-needed
 * callback reads later, so one instance serves one request at a time. Verify and ReadTimeStampInfo
 * parse a stored timestamp with no network access.
 */
using System;
using SBCustomCertStorage;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using SBHTTPSClient;
using SBHTTPTSPClient;
using SBX509;
using SBClient;
using SBTSPClient;
using SBSimpleSSL;
using SBTSPCommon;
using SBHashFunction;
using SBCryptoProv;
using SBSSLClient;

namespace Telvovio.Support.Security
{
    public class GTStamp
    {
        /// <summary>
        /// Algorithm identifier used both for hashing and in the request. Verify re-hashes with the
        /// same value, so data stamped here is hashed the same way when checked.
        /// </summary>
        private const short DefaultHashAlgorithm = 28929;

        /// <summary>
        /// Set by CreateHttpTSClient and read by httpcl_OnCertificateNeededEx.
        /// </summary>
        private GSBBCert moCert = null;
        /// <summary>
        /// CertNotAdded lets the callback hand over the certificate only once for each client that
        /// is built.
        /// </summary>
        private bool CertNotAdded = true;

        public GTStamp()
        {

            // Library initialisation runs in the constructor, so it happens before any of the
            // library classes are used through this instance.
            GSecurityCommon.SbbInitialise();
        }

        public byte[] CreateTimeStamp(byte[] data, string Url, string UserName, string Password, GSBBCert cert)
        {
            return CreateTimeStamp(data, Url, UserName, Password, cert, null);
        }

        public byte[] CreateTimeStamp(byte[] data, string Url, string UserName, string Password, GSBBCert cert, HTTPProxy Proxy)
        {
            byte[] razitko = null;
            // The client is fully configured here (credentials, proxy, callbacks, URL). Nothing is
            // sent until Timestamp is called.
            TElHTTPTSPClient httpclient = CreateHttpTSClient(Url, UserName, Password, cert, Proxy);
            byte[] oHashValue = GetHash(data, DefaultHashAlgorithm);
            int iResultCode = -1;
            int iFailureInfo = -1;

            // Must be the same value passed to GetHash, so that the request labels the imprint
            // with the algorithm that actually produced it.
            httpclient.HashAlgorithm = DefaultHashAlgorithm;
            httpclient.Timestamp(oHashValue, ref iResultCode, ref iFailureInfo, ref razitko);

            // Any result other than 0 is thrown as a failure, with both codes in the message. For
            // example, result 2 with failure info 5 gives "[ server result : 2 ] [ failure info :
            // 5 ]".
            if (iResultCode != 0)
            {
                throw new Exception("Timestamp creating error [ server result : " + iResultCode.ToString() + " ] [ failure info : " + iFailureInfo.ToString() + " ]");
            }

            return razitko;
        }

        /// <summary>
        /// The empty user name fails the Trim().Length check in CreateHttpTSClient, so no
        /// credentials are sent. With a null certificate, the callback supplies none.
        /// </summary>
        public byte[] CreateTimeStamp(byte[] data, string Url)
        {
            return CreateTimeStamp(data, Url, "", "", null);
        }

        public byte[] CreateTimeStamp(string filename, string Url, string UserName, string Password, GSBBCert cert)
        {
            return CreateTimeStamp(filename, Url, UserName, Password, cert, null);
        }

        public byte[] CreateTimeStamp(string filename, string Url, string UserName, string Password, GSBBCert cert, HTTPProxy Proxy)
        {
            byte[] razitko = null;
            byte[] data = null;

            // The whole file is loaded into a buffer sized from its length. The stamp is requested
            // while the file is still open.
            using (FileStream fs = File.OpenRead(filename))
            {
                data = new byte[fs.Length];
                //read all file
                fs.Read(data, 0, (int)fs.Length);
                razitko = CreateTimeStamp(data, Url, UserName, Password, cert, Proxy);
                fs.Flush();
                fs.Close();
            };

            return razitko;
        }

        public byte[] CreateTimeStamp(string filename, string Url)
        {
            return CreateTimeStamp(filename, Url, "", "", null);
        }

        /// <summary>
        /// The destination-file overloads write the stamp through BytesToFile, which replaces any
        /// existing file.
        /// </summary>
        public void CreateTimeStamp(string filename, string destfilename, string Url)
        {
            byte[] razitkodata = CreateTimeStamp(filename, Url);
            BytesToFile(razitkodata, destfilename);
        }

        public void CreateTimeStamp(string filename, string destfilename, string Url, string UserName, string Password, GSBBCert cert)
        {
            CreateTimeStamp(filename, destfilename, Url, UserName, Password, cert, null);
        }

        public void CreateTimeStamp(string filename, string destfilename, string Url, string UserName, string Password, GSBBCert cert, HTTPProxy Proxy)
        {
            byte[] razitkodata = CreateTimeStamp(filename, Url, UserName, Password, cert, Proxy);
            BytesToFile(razitkodata, destfilename);
        }

        public void CreateTimeStamp(byte[] data, string destfilename, string Url)
        {
            byte[] razitkodata = CreateTimeStamp(data, Url);
            BytesToFile(razitkodata, destfilename);
        }

        public void CreateTimeStamp(byte[] data, string destfilename, string Url, string UserName, string Password, GSBBCert cert)
        {
            CreateTimeStamp(data, destfilename, Url, UserName, Password, cert, null);
        }

        public void CreateTimeStamp(byte[] data, string destfilename, string Url, string UserName, string Password, GSBBCert cert, HTTPProxy proxy)
        {
            byte[] razitkodata = CreateTimeStamp(data, Url, UserName, Password, cert, proxy);
            BytesToFile(razitkodata, destfilename);
        }


        /// <summary>
        /// verify timestamp
        /// </summary>
        public bool Verify(byte[] timestamp, byte[] data, out GTimeStampInfo tsinfo)
        {
            // A fresh client is used only as a parser. ParseCMS fills its TSPInfo from the
            // timestamp bytes, and 0 is taken as success.
            TElHTTPTSPClient oHttpClient = new TElHTTPTSPClient();
            int oRet = oHttpClient.TSPInfo.ParseCMS(timestamp);
            byte[] oHashValue = GetHash(data, DefaultHashAlgorithm);

            // When parsing succeeds, tsinfo is filled even if the imprint check then returns
            // false. Only a parse failure leaves it null.
            if (oRet == 0)
            {
                tsinfo = new GTimeStampInfo(oHttpClient);
                // Compares the hash of the supplied data, computed above, with the imprint stored
                // in the timestamp.
                return oHttpClient.ValidateImprint(oHttpClient.HashAlgorithm, oHashValue, oHttpClient.TSPInfo.MessageImprint);
            }
            else
            {
                tsinfo = null;
                return false;
            }
        }


        public bool Verify(string timestampfile, string datafile, out GTimeStampInfo tsinfo)
        {
            byte[] tsdata = FileToBytes(timestampfile);
            byte[] data = FileToBytes(datafile);
            
            return Verify(tsdata, data, out tsinfo);
        }

        /// <summary>
        /// Unlike Verify, a parse failure here surfaces as an exception from ReadTimeStamp instead
        /// of a null result.
        /// </summary>
        public GTimeStampInfo ReadTimeStampInfo(byte[] timestamp)
        {
            GTimeStampInfo tsinfo = null;
            TElHTTPTSPClient httpclient = ReadTimeStamp(timestamp);
            
            tsinfo = new GTimeStampInfo(httpclient);
            
            return tsinfo;
        }
        #region private methods
        

        #region http client implementation
        
        public TElHTTPTSPClient CreateHttpTSClient(string Url, string UserName, string Password, GSBBCert cert, HTTPProxy Proxy)
        {
            //simple ssl client
            TElHTTPTSPClient httpclient = new TElHTTPTSPClient();
            TElHTTPSClient HttpClient = new TElHTTPSClient();
            
            //authentication
            if (UserName != null && UserName.Trim().Length > 0)
            {
                HttpClient.RequestParameters.Username = UserName;
                HttpClient.RequestParameters.Password = Password;
            }
            //proxy
            if (Proxy != null)
            {
                HttpClient.HTTPProxyHost = Proxy.ProxyHost;
                HttpClient.HTTPProxyPassword = Proxy.ProxyPassword;
                HttpClient.HTTPProxyPort = Proxy.ProxyPort;
                HttpClient.HTTPProxyUsername = Proxy.ProxyUsername;
            }
            
            //add certificate if contained
            moCert = cert;
            CertNotAdded = true;
            HttpClient.OnCertificateNeededEx += new TSBCertificateNeededExEvent(httpcl_OnCertificateNeededEx);

            //validate server certificate
            HttpClient.OnCertificateValidate += new TSBCertificateValidateEvent(httpcl_OnCertificateValidate);

            // With SSL on, server certificates are passed to httpcl_OnCertificateValidate.
            HttpClient.SSLEnabled = true;

            httpclient.HTTPClient = HttpClient;
            httpclient.URL = Url;

            return httpclient;
        }

        public TElHTTPTSPClient CreateHttpTSClient(string Url, string UserName, string Password, GSBBCert cert)
        {
            return CreateHttpTSClient(Url, UserName, Password, cert, null);
        }

        void httpcl_OnCertificateValidate(object Sender, TElX509Certificate X509Certificate, ref TSBCertificateValidity Validity, ref int Reason)
        {
            X509Chain chain = new X509Chain();
            // The server certificate is accepted when the platform can build a chain for its
            // encoded bytes under the default X509Chain policy. A null certificate or a failed
            // chain build marks it invalid. Reason is never changed.
            Validity = X509Certificate != null && chain.Build(new X509Certificate2(X509Certificate.CertificateBinary)) ? TSBCertificateValidity.cvOk : TSBCertificateValidity.cvInvalid;
        }

        void httpcl_OnCertificateNeededEx(object Sender, ref TElX509Certificate Certificate)
        {
            // On the first request the stored certificate is returned; if none was given,
            // Certificate is left as it was. Every later request for this client gets null.
            if (CertNotAdded)
            {
                if(moCert != null)
                    Certificate = LoadFullCertificate(moCert.Thumbprint);
                CertNotAdded = false;
            }
            else
                Certificate = null;
        }

        /// <summary>
        /// Creates a new GSBBCert from the thumbprint and casts its Certificate to the library
        /// certificate type. The passed object itself is not used.
        /// </summary>
        private TElX509Certificate LoadFullCertificate(string ThumbPrint)
        {
            GSBBCert cert = new GSBBCert(ThumbPrint);
            return (TElX509Certificate)cert.Certificate;
        }
        #endregion

        /// <summary>
        /// save byte data to file
        /// </summary>
        private void BytesToFile(byte[] sourcedata, string destfile)
        {
            // The existing file is deleted first because FileMode.CreateNew throws when the file
            // already exists.
            if (File.Exists(destfile))
                File.Delete(destfile);
            using (FileStream fs = new FileStream(destfile, FileMode.CreateNew))
            {
                fs.Write(sourcedata, 0, sourcedata.Length);
                fs.Flush();
                fs.Close();
            }
        }

        /// <summary>
        /// load file
        /// </summary>
        private byte[] FileToBytes(string sourcefile)
        {
            byte[] sourcedata = null;

            using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read))
            {
                sourcedata = new byte[fs.Length];
                //read all file
                fs.Read(sourcedata, 0, (int)fs.Length);
            };

            
            return sourcedata;
        }

        /// <summary>
        /// timestamp verification
        /// </summary>
        private TElHTTPTSPClient ReadTimeStamp(string filename)
        {
            return ReadTimeStamp(FileToBytes(filename));
        }

        private TElHTTPTSPClient ReadTimeStamp(byte[] tsdata)
        {

            TElHTTPTSPClient httpclient = new TElHTTPTSPClient();

            int oRet = httpclient.TSPInfo.ParseCMS(tsdata);

            // Only a return of -1 from ParseCMS is treated as a load error here.
            if (oRet == -1)
                throw new Exception("Load timestamp error [ReadTimeStamp(byte[] tsdata)]");

            return httpclient;
        }


        private byte[] GetHash(byte[] data2hash, short _HashAlg)
        {
            // Zero selects the default algorithm. The digest comes from Finish after a single
            // Update over the whole array.
            if (_HashAlg == 0)
                _HashAlg = DefaultHashAlgorithm;
            TElHashFunction oHashFunction = new TElHashFunction(_HashAlg, (TElCustomCryptoProvider)null);
            oHashFunction.Update(data2hash, 0, data2hash.Length);
            return oHashFunction.Finish();
        }
        #endregion
    }
}
