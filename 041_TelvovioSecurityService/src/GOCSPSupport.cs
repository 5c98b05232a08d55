/*
 * Fetches an OCSP response for a certificate by one of two routes: directly from responder URLs
 * through the SecureBlackbox HTTP OCSP client, or through the remote AIB sign web service. The
 * result is wrapped in GOCSPData or GOCSP. GetOcspRequest picks the route by whether an AIB
 * connection is given. The direct route collects URLs from the certificate or a custom list, and
 * TryDownloadOcsp then builds one client with GetHttpOcspClient and walks the URLs with
 * DownloadOcsp, first with SHA-1 and then again with SHA-256. Most failures become status -1
 * values and accumulated error text rather than exceptions, and msLastErrorText keeps the last
 * exception message caught on the download path. Helpers map numeric codes to resource texts, and
 * GRevocationItem copies a CRL entry into plain fields.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service.AIBOCSPWebReference;
using nsoftware.SecureBlackbox;
using SBCRL;
using SBOCSPClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Telvovio.Security.Service
{

    /// <summary>
    /// Inherits the certificate store and logging (WriteLn) from GCertStoreBasedObject; disposal
    /// only defers to the base class.
    /// </summary>
    public class GOCSPSupport : GCertStoreBasedObject, IDisposable
    {
        /// <summary>
        /// Assigned each time GetHttpOcspClient builds a client, and read only by
        /// OCSPValidationNeededMethod to pass a WebProxy to DownloadFromHttp; null means a direct
        /// connection.
        /// </summary>
        private GHTTPProxy                  moProxy;
        /// <summary>
        /// Cleared at the start of every TryDownloadOcsp call and overwritten with the message of
        /// any exception caught there or in GetDataOfOcspRequest; read through LastErrorText.
        /// </summary>
        private String                      msLastErrorText = "";

        public GOCSPSupport(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger) {}
        /// <summary>
        /// The logger-only form passes no certificate store to the base.
        /// </summary>
        public GOCSPSupport(IGDocConvLog logger = null) :base(null, logger) {}

        /// <summary>
        /// Obtain OCSP response
        /// </summary>
        internal GOCSP GetOcspRequest(GCertificateInfoDTO certificate,GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy,bool sbbDnsEnabled,GAIBConnection aAIB, out String errText)
        {
            // Stays null unless non-empty response bytes arrive with an acceptable response
            // status.
            GOCSP        loReturnValue = null;
            String       lsErrText;
            GOCSPData    locspdata;

            // A null AIB connection selects the direct download; sbbDnsEnabled only matters on
            // that route, since the AIB overload does not take it.
            if(aAIB == null)
            {
                locspdata = GetDataOfOcspRequest(certificate, issuers,customOcspUrlS,proxy,sbbDnsEnabled, out lsErrText);
            }
            else
            {
                locspdata = GetDataOfOcspRequestAIB(certificate, issuers,customOcspUrlS,proxy, aAIB, out lsErrText);
            }

            // Only a non-null, non-empty response body counts as obtained data; everything else
            // falls into the failure text below.
            if (locspdata != null && locspdata.bytesResponse != null && locspdata.bytesResponse.Length!=0)
            {
                // Even on success errText becomes a multi-line diagnostic listing both statuses,
                // the body length and the lower-level message, so callers should not treat a
                // non-empty errText as failure.
                errText = GResources.GetResourceText(23420154)+" : \r\n" +
                         "    - ocspdata.responsestatus : " + locspdata.responsestatus.ToString()+ "\r\n" +
                         "    - ocspdata.ocspstatus : " + locspdata.ocspstatus.ToString() + "\r\n" +
                         "    - ocspdata.bytesResponse : " + (locspdata.bytesResponse==null? "NULL" : "len="+locspdata.bytesResponse.Length.ToString()) + "\r\n" +
                         "    - ("+ lsErrText + ")";

                // A response whose responsestatus equals 79875 gets no GOCSP object, so the caller
                // receives null even though errText describes the received data.
                if (locspdata.responsestatus != 79875)
                    loReturnValue = new GOCSP(locspdata.responsestatus ,locspdata.ocspstatus ,locspdata.bytesResponse, locspdata.ErrorText+ " - " + lsErrText, null);
            }
            else
            {
                errText = GResources.GetResourceText(23420155)+ " ("+ lsErrText + ")";
            }

            // Both branches log the composed text before returning.
            WriteLn(errText);

            return loReturnValue;
        }

		/// <summary>
		/// Získání OCSP přes SIGNAKCI.
		/// </summary>
		public GOCSPData GetDataOfOcspRequestAIB(GCertificateInfoDTO certificate, GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy, GAIBConnection aAIB)
        {
            // Convenience overload that discards the error text.
            string lsUnused;
            return GetDataOfOcspRequestAIB(certificate, issuers, customOcspUrlS, proxy, aAIB, out lsUnused);
        }

        /// <summary>
        /// Získání OCSP přes SIGNAKCI.
        /// </summary>
        public GOCSPData GetDataOfOcspRequestAIB(GCertificateInfoDTO certificate, GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy, GAIBConnection aAIB,out String errText)
        {
            // Created before the try so the catch can fill it in; this method therefore always
            // returns a non-null object, with -1 statuses on failure.
            GOCSPData locspdata = new GOCSPData();
            try
            {
				Sign moSignWebServiceAubalt = new Sign();
				String lsAIBUrl = aAIB.AIBUrl.Trim().ToUpper().EndsWith("/SIGN/SIGN.ASMX") ? aAIB.AIBUrl : aAIB.AIBUrl + "/sign/sign.asmx";
				moSignWebServiceAubalt.Url = lsAIBUrl;

				// Logs the user name and only whether a password exists, not the password value.
				this.WriteLn("AIB Credentials - user:{0} password:{1}", aAIB.AIBUser, aAIB.AIBPass == null ? "null" : aAIB.AIBPass.Exists.ToString());
				moSignWebServiceAubalt.Credentials = GetCredential(aAIB.AIBUser, aAIB.AIBPass);

				if (proxy != null)
				{
					WriteLn("AIB proxy defined: {0}", proxy.ProxyHost);
					moSignWebServiceAubalt.Proxy = proxy.GetWebProxy();
				}

                GCertificateChain chain;
                // Issuers passed in are combined with the certificate store when loading the
                // chain; without them the chain is built from the store alone.
                if (issuers != null && issuers.Length!=0)
                {
                    WriteLn("Issuer certificates sent from previous code. Count: {0}.", issuers.Length);
                    chain = GCertificateChain.Load(GetCertificateStore(), certificate,issuers);
                    String reason;
                    if (!chain.IsChainComplete(out reason))
                    {
                        WriteLn("Issuer certificates sent from previous code but the chain is not complete: {0}.", reason);
                    }
                }
                else
                {
                    this.WriteLn("Issuer certificates not send from previous code. Trying to load chain.");
                    chain = GCertificateChain.Load(GetCertificateStore(), certificate, new GCertificateInfoDTO[0]);
                }

                String lsReason;
                // An incomplete chain is only logged for both branches; the request is still sent
                // with whatever issuers were found.
                if (!chain.IsChainComplete(out lsReason))
                {
                   WriteLn("Issuer for certificate {0} not found. OCSP may not be downloaded, if AIB doesn't have access to CA certificate in Windows store", certificate);
                }
                else
                {
                   WriteLn("Complete certificate chain available.");
                }

                // Issuers are sent as Base64 strings of their raw bytes, publishers first in chain
                // order and the root last; an empty list is sent if the chain holds none.
                List<String> l_Issuers = new List<string>();
                if (chain.Publishers != null)
                {
                    foreach (GCertificate pom in chain.Publishers)
                    {
                        WriteLn("Adding {0}", pom);
                        l_Issuers.Add(Convert.ToBase64String(pom.RawData));
                    }
                }
                if (chain.Root != null)
                {
                    WriteLn("Adding {0}", chain.Root);
                    l_Issuers.Add(Convert.ToBase64String(chain.Root.RawData));
                }

                WriteLn("Trying to get OCSP response via AIB from urls {0}, custom {1}"
                    , certificate.OCSPAddresses == null ? "" : String.Join(" # ", certificate.OCSPAddresses)
                    , customOcspUrlS == null ? "" : String.Join("#", customOcspUrlS));
                // The remote call receives the certificate's raw bytes, the Base64 issuer list and
                // the custom URLs unchanged, including null.
                AIBOCSPWebReference.GOCSPData loGOCSPData = moSignWebServiceAubalt.GetOcspRequestV2(certificate.RawData, l_Issuers.ToArray(), customOcspUrlS);

                WriteLn("AIB returned {0}", loGOCSPData == null ? "NULL" : loGOCSPData.bytesResponse == null ? "bytes null" : loGOCSPData.bytesResponse.Length.ToString());
                if (loGOCSPData == null)
                {
                    // A null reply from the service is mapped to the same -1 statuses used for
                    // exceptions.
                    locspdata.responsestatus = -1;
                    locspdata.ocspstatus = -1;
                    locspdata.bytesResponse = null;
                    errText = "AIB returns empty data";
                }
                else
                {
                    // ErrorText is not copied from the service reply and keeps its default in the
                    // returned object.
                    locspdata.responsestatus = loGOCSPData.responsestatus;
                    locspdata.ocspstatus = loGOCSPData.ocspstatus;
                    locspdata.bytesResponse = loGOCSPData.bytesResponse;
                    // "OK" only means the call returned data; the service's own statuses may still
                    // report a failure, which callers judge from responsestatus and ocspstatus.
                    errText = "OK";
                }
            }
            catch (Exception loE)
            {
                // Any exception, including a bad AIB URL, chain loading or the web call, ends here
                // with -1 statuses and no bytes.
                errText = GResources.GetResourceText(23420140)+ " : " + loE.Message;
                locspdata.responsestatus = -1;
                locspdata.ocspstatus =-1;
                locspdata.bytesResponse =null;
            }

            return locspdata;
        }

        /// <summary>
        /// Builds the credentials for the web service from the configured user and optional
        /// password secret.
        /// </summary>
        private ICredentials GetCredential(String user, IPasswordSecret pass)
        {
            // A null, empty or whitespace-only user falls back to the process's default
            // credentials, ignoring any password.
            if (user == null || user.Trim().Length == 0)
                return CredentialCache.DefaultCredentials;

            // A missing or non-existent password becomes an empty string rather than null.
            String lsPassword = (pass != null && pass.Exists ? pass.Secret : "");

            if (user.Contains(@"\"))
            {
                String[] larr = user.Split(new Char[] { '\\' });
                if (larr.Length == 2)
                    return new NetworkCredential(larr[1], lsPassword, larr[0]);
                return new NetworkCredential(user, lsPassword);
            }
            else
            {
                return new NetworkCredential(user, lsPassword);
            }
        }

        /// <summary>
        /// Vrací ocsp data získaná od Vydavatele, který je zapsán v certifikátu
        /// </summary>
        internal GOCSPData GetDataOfOcspRequest(GCertificateInfoDTO certificate,GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy,bool sbbDnsEnabled)
        {
            // Convenience overload that discards the error text.
            String lsErrTxt;
            return GetDataOfOcspRequest(certificate,issuers,customOcspUrlS,proxy,sbbDnsEnabled,out lsErrTxt);
        }

        /// <summary>
        /// Legacy entry point: wraps each certificate in a DTO, treats null issuers as an empty
        /// array and always enables the library DNS resolver.
        /// </summary>
        [Obsolete("Puzijte metodu s GCertificateInfoDTO místo GCertificate")]
        public GOCSPData GetDataOfOcspRequest(GCertificate certificate,GCertificate[] issuers, String[] customOcspUrlS, GHTTPProxy proxy , out String errTxt) 
        {
            List<GCertificateInfoDTO> lcerts = new List<GCertificateInfoDTO>();
            if (issuers != null)
            {
                foreach (GCertificate  iss in issuers)
                {
                    lcerts.Add(new GCertificateInfoDTO(iss));
                }
            }
            return GetDataOfOcspRequest(new GCertificateInfoDTO(certificate), lcerts.ToArray(), customOcspUrlS, proxy, true,out errTxt);
        }

        /// <summary>
        /// Same as the full overload with the library DNS resolver always enabled.
        /// </summary>
        public GOCSPData GetDataOfOcspRequest(GCertificateInfoDTO certificate, GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy, out String errTxt) 
        {
            return GetDataOfOcspRequest(certificate,issuers,customOcspUrlS,proxy,true,out errTxt);
        }

        /// <summary>
        /// True when the certificate carries an OCSP address or the custom list has at least one
        /// entry; entries are not checked for being empty strings.
        /// </summary>
        internal static bool IsOcspResponderUrlAvailable(GCertificate certificate, string[] customOcspUrlS)
        {
            return (certificate.OCSPAddress != null && certificate.OCSPAddress.Length > 0) || (customOcspUrlS != null && customOcspUrlS.Length > 0);
        }

        /// <summary>
        /// Separate path using the Ocspmanager component: it sets only the target certificate and a
        /// matching CA certificate before Request, with no URL list, proxy or hash choice from this
        /// class.
        /// </summary>
        public GOCSPData GetDataOfOcspRequest(GCertificateInfoDTO cert, GCertificateInfoDTO[] issuers)
        {
            nsoftware.SecureBlackbox.Ocspmanager lmanager = new nsoftware.SecureBlackbox.Ocspmanager();
            GSecServiceCommon.SetSBBLicenseKey(lmanager);

            lmanager.Certificate = new nsoftware.SecureBlackbox.Certificate(cert.RawData,0, cert.RawData.Length);
            // If several issuers match, the last match becomes the CA certificate; if none
            // matches, CACertificate is left unset.
            foreach (GCertificateInfoDTO t in issuers)
            {
                if (GCertificateChain.IsIssuer(cert, t))
                {
                    lmanager.CACertificate = new nsoftware.SecureBlackbox.Certificate(t.RawData, 0, t.RawData.Length);
                }
            }

            // Exceptions from the request are not caught here and reach the caller.
            lmanager.Request();

            // Only the response bytes are filled; both statuses keep their defaults.
            return new GOCSPData() { bytesResponse = lmanager.OCSPResponse.Bytes };
        }

        public GOCSPData GetDataOfOcspRequest(GCertificateInfoDTO certificate, GCertificateInfoDTO[] issuers, String[] customOcspUrlS, GHTTPProxy proxy, bool sbbDnsEnabled, out String errTxt)
        {
            // Accumulates progress and failure text; on success it still holds the "Start
            // download" marker.
            errTxt = "";

            GOCSPData locspdata = null;

            List<String> l_OcspUrlS = new List<string>();
            // URLs from the certificate take precedence; custom URLs are used only when the
            // certificate has none, and the two lists are never merged.
            if (certificate.OCSPAddresses != null && certificate.OCSPAddresses.Length != 0)
            {
                this.WriteLn("OCSP responder urls are defined in certificate, count: {0}", certificate.OCSPAddresses.Length);
                l_OcspUrlS.AddRange(certificate.OCSPAddresses);
            }
            else
            {
                this.WriteLn("OCSP responder urls are NOT defined in certificate.");
                if (customOcspUrlS != null && customOcspUrlS.Length != 0)
                {
                    this.WriteLn("Alternative OCSP responder urls from external source (database etc.) are defined: ");
                    foreach (string s in customOcspUrlS)
                    {
                        this.WriteLn(" - " + s);
                        l_OcspUrlS.Add(s);
                    }
                }
                else
                {
                    this.WriteLn("WARNING! Neither alternative OCSP responder urls found. OCSP can NOT be downloaded for this certificate.");
                    // Without any URL the method returns null with a resource message and makes no
                    // network request.
                    errTxt = GResources.GetResourceText(29550070);
                    return null;
                }
            }

            if (l_OcspUrlS != null && l_OcspUrlS.Count > 0)
            {
                errTxt = errTxt + "Start download\r\n";
                try
                {
                    String ldownloadResult;
                    // Each attempt walks the whole URL list with the given hash algorithm; SHA-256
                    // is tried only if no URL succeeded with SHA-1.
                    locspdata = TryDownloadOcsp(certificate, issuers, l_OcspUrlS, proxy, sbbDnsEnabled, GHashAlgEnum.SHA1, out ldownloadResult);
                    if (locspdata == null)
                    {
                        this.WriteLn("Trying to download OCSP response with SHA-1 failed: {0}", ldownloadResult);
                        locspdata = TryDownloadOcsp(certificate, issuers, l_OcspUrlS, proxy, sbbDnsEnabled, GHashAlgEnum.SHA256, out ldownloadResult);
                        if (locspdata == null)
                        {
                            this.WriteLn("Trying to download OCSP response with SHA-256 failed: {0}", ldownloadResult);
                            // On total failure only the SHA-256 attempt's text is appended to
                            // errTxt; the SHA-1 failure text goes only to the log.
                            errTxt = errTxt + ldownloadResult;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions leaving TryDownloadOcsp are recorded in msLastErrorText, and the
                    // caller gets null.
                    this.msLastErrorText = e.Message;
                    locspdata = null;
                }
            }
            else
            {
                this.WriteLn("WARNING! No OCSP responder urls found. OCSP can NOT be downloaded for this certificate.");
            }

            return locspdata;
        }

        /// <summary>
        /// Builds one client and tries each URL in order with it, returning the first usable reply;
        /// per-URL failures are appended to errTxt with no separator between entries.
        /// </summary>
        private GOCSPData TryDownloadOcsp(GCertificateInfoDTO certificate, GCertificateInfoDTO[] issuers, List<String> l_OcspUrlS, GHTTPProxy proxy, bool sbbDnsEnabled, GHashAlgEnum hashAlg, out String errTxt)
        {
            errTxt = "";
            GOCSPData locspdata = null;
            this.msLastErrorText = "";
            try
            {
                this.WriteLn("Preparing for downloading OCSP response.");
                // GetHttpOcspClient throws when no issuers are given; that lands in the outer
                // catch, so errTxt stays empty and the message goes only to msLastErrorText.
                using (SBHTTPOCSPClient.TElHTTPOCSPClient ocspClient = GetHttpOcspClient(certificate, issuers, proxy, sbbDnsEnabled,hashAlg))
                {
                    try
                    {
                        foreach (string url in l_OcspUrlS)
                        {
                            try
                            {
                                // DownloadOcsp catches its own exceptions, so this catch only sees
                                // failures outside its try block.
                                locspdata = DownloadOcsp(ocspClient, url, proxy);
                            }
                            catch (Exception ee)
                            {
                                locspdata = null;
                                errTxt = errTxt + "[" + url + "] EXCEPTION : " + ee.Message;
                            }

                            if (locspdata != null)
                            {
                                // A reply counts as successful only when both the client result
                                // and the server status are zero.
                                if (locspdata.responsestatus == 0 && locspdata.ocspstatus == 0)
                                {
                                    if (locspdata.bytesResponse != null)
                                    {
                                        this.WriteLn("OCSP data returned successfully.");
                                        break;
                                    }
                                    else
                                    {
                                        this.WriteLn("WARNING! OCSP data not return in response.");
                                        errTxt = errTxt + "OCSP download error [bytesResponse is null]";
                                    }
                                }
                                else
                                {
                                    // A non-zero status is recorded and the data cleared so the
                                    // next URL is tried.
                                    errTxt = errTxt + "OCSP download error [resp.status:" + locspdata.responsestatus.ToString() + "] [ocspstatus:" + locspdata.ocspstatus.ToString() + "]";
                                    locspdata = null;
                                }
                            }
                            else
                            {
                                errTxt = errTxt + "[" + url + "] " + "OCSP data is null";
                            }
                        }
                    }
                    finally
                    {
                        // Runs after the loop whether or not a URL succeeded, releasing the HTTP
                        // client and the storages before the using block disposes the OCSP client
                        // itself.
                        if (ocspClient.HTTPClient != null)
                        {
                            ocspClient.HTTPClient.Close(false);
                            ocspClient.HTTPClient.Dispose();
                            ocspClient.HTTPClient = null;
                        }
                        // No null check here because GetHttpOcspClient always assigns CertStorage.
                        ocspClient.CertStorage.Dispose();
                        ocspClient.CertStorage = null;

                        if (ocspClient.IssuerCertStorage != null)
                        {
                            ocspClient.IssuerCertStorage.Dispose();
                            ocspClient.IssuerCertStorage = null;
                        }
                        if (ocspClient.SigningCertStorage != null)
                        {
                            ocspClient.SigningCertStorage.Dispose();
                            ocspClient.SigningCertStorage = null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.msLastErrorText = e.Message;
                locspdata = null;
            }

            return locspdata;
        }

        /// <summary>
        /// Sends one request to one URL using the prepared client and returns a non-null GOCSPData;
        /// request failures come back as -1 statuses rather than exceptions.
        /// </summary>
        private GOCSPData DownloadOcsp(SBHTTPOCSPClient.TElHTTPOCSPClient ocspClient, String url, GHTTPProxy proxy)
        {
            this.WriteLn("Downloading OCSP response from {0}", url);

            GOCSPData locspdata = new GOCSPData();
            short lshttpreply   = 0;
            byte[] lbocspdata   = null;
            try
            {
                ocspClient.URL = url;

                // The proxy is passed by reference so this check can change the local proxy used
                // for this URL; the change does not reach the caller's variable.
                GHTTPProxy.CheckProxy(ref proxy, url);

                if (proxy != null)
                {
                    this.WriteLn("Proxy is set: {0}", proxy.GetDbgStr("", true));
                    String strHTTPProxyHost = proxy.ProxyHost;
                    ocspClient.HTTPClient.HTTPProxyHost = strHTTPProxyHost;
                    ocspClient.HTTPClient.HTTPProxyUsername = proxy.ProxyUsername;
                    // A missing or non-existent proxy password becomes an empty string.
                    ocspClient.HTTPClient.HTTPProxyPassword = (proxy.ProxyPassword != null && proxy.ProxyPassword.Exists ? proxy.ProxyPassword.Secret : "");

                    // A port of zero or less leaves the client's existing proxy port in place.
                    if (proxy.ProxyPort > 0)
                        ocspClient.HTTPClient.HTTPProxyPort = proxy.ProxyPort;
                    ocspClient.HTTPClient.UseHTTPProxy = true;

                    // Authentication mode: a username plus a non-empty password selects mode 1;
                    // otherwise the NTLM flag selects mode 3; failing both, mode 0.
                    if (!StringExtensions.IsNullOrEmpty(proxy.ProxyUsername) && !StringExtensions.IsNullOrEmpty(ocspClient.HTTPClient.HTTPProxyPassword))
                    {
                        ocspClient.HTTPClient.HTTPProxyAuthentication = 1;
                    }
                    else
                    {
                        if (proxy.UseNTLMAuth == true)
                        {
                            ocspClient.HTTPClient.HTTPProxyAuthentication = 3;
                        }
                        else
                        {
                            ocspClient.HTTPClient.HTTPProxyAuthentication = 0;
                        }
                    }
                    ocspClient.HTTPClient.UseNTLMAuth = proxy.UseNTLMAuth;
                }
                else
                {
                    // The client is reused across URLs, so proxy use is switched off explicitly to
                    // keep settings from a previous URL from carrying over.
                    ocspClient.HTTPClient.UseHTTPProxy = false;
                }

                this.WriteLn("Sending request to OCSP responder.");
                // The return value is the client's result code and becomes responsestatus; the
                // server's reply status comes back by reference and becomes ocspstatus.
                int lhttpresult = ocspClient.PerformRequest(ref lshttpreply, ref lbocspdata);

                locspdata.responsestatus = lhttpresult;
                locspdata.ocspstatus = lshttpreply;
                locspdata.bytesResponse = lbocspdata;

                this.WriteLn("Reponse obtained. Status: {0}, Server result: {1}, reply length: {2}.", lhttpresult, lshttpreply, lbocspdata != null ? lbocspdata.Length.ToString() : "null");
                // A non-zero server status with a body logs that body decoded as UTF-8.
                if (lshttpreply != 0 && lbocspdata != null) // chybova odpoved
                {
                    this.WriteLn("reply: "+Encoding.UTF8.GetString(lbocspdata));
                }

                // For example result 0 with server status 1 gives resource text 23420144 followed
                // by " [" + resource text 23420157 + "] ".
                locspdata.ErrorText = ErrorText(lhttpresult) + ErrorSrvResult(lshttpreply);
                this.WriteLn("Result text: {0}.", locspdata.ErrorText);
            }
            catch (Exception ee)
            {
                WriteLn(ee, "Failed to download OCSP response.");
                // Any exception yields -1 statuses, no bytes and the resource text 23420140 with
                // the exception message.
                locspdata.ErrorText = GResources.GetResourceText(23420140) + " : " + ee.Message;
                locspdata.responsestatus = -1;
                locspdata.ocspstatus = -1;
                locspdata.bytesResponse = null;
            }

            return locspdata;
        }

        /// <summary>
        /// Maps client result codes to resource texts: 0 and each code from 79873 to 79881 has its
        /// own text; any other value, e.g. -1, gives resource text 23420140 followed by " (-1)".
        /// </summary>
        private String ErrorText(Int32 errnum)
        {
            if (errnum == 0)
                return GResources.GetResourceText(23420144);
            else if (errnum == 79873)
                return GResources.GetResourceText(23420145);
            else if (errnum == 79874)
                return GResources.GetResourceText(23420146);
            else if (errnum == 79875)
                return GResources.GetResourceText(23420147);
            else if (errnum == 79876)
                return GResources.GetResourceText(23420148);
            else if (errnum == 79877)
                return GResources.GetResourceText(23420149);
            else if (errnum == 79878)
                return GResources.GetResourceText(23420150);
            else if (errnum == 79879)
                return GResources.GetResourceText(23420151);
            else if (errnum == 79880)
                return GResources.GetResourceText(23420152);
            else if (errnum == 79881)
                return GResources.GetResourceText(23420153);
            else
                return GResources.GetResourceText(23420140) + " (" + errnum.ToString() + ")";
        }

        /// <summary>
        /// Maps server statuses 0, 1, 2, 3, 5 and 6 to a resource text wrapped as " [text] "; 4, -1
        /// and any other value give an empty string, so nothing is appended to ErrorText.
        /// </summary>
        private String ErrorSrvResult(Int32 serverResult)
        {
            if (serverResult == 0)
                return " [" + GResources.GetResourceText(23420156) + "] ";
            else if (serverResult == 1)
                return " [" + GResources.GetResourceText(23420157) + "] ";
            else if (serverResult == 2)
                return " [" + GResources.GetResourceText(23420158) + "] ";
            else if (serverResult == 3)
                return " [" + GResources.GetResourceText(23420159) + "] ";
            else if (serverResult == 5)
                return " [" + GResources.GetResourceText(23420160) + "] ";
            else if (serverResult == 6)
                return " [" + GResources.GetResourceText(23420161) + "] ";
            else
                return "";
        }

        /// <summary>
        /// Configures a fresh OCSP client for one certificate: HTTPS transport, DNS flag, target
        /// certificate storage, request options, hash algorithm and issuer storage. Disposal of the
        /// parts belongs to the caller.
        /// </summary>
        private SBHTTPOCSPClient.TElHTTPOCSPClient GetHttpOcspClient(GCertificateInfoDTO certificate,
                                                        GCertificateInfoDTO[] issuers, GHTTPProxy proxy, bool sbbDnsEnabled, GHashAlgEnum hashAlg)
        {
            // Remembers the proxy for the stream-based OCSPValidationNeededMethod path.
            this.moProxy = proxy;
            this.WriteLn("Creating OCSP klient for certificate {0},{1}", certificate,certificate.SerialNumber);
            SBHTTPOCSPClient.TElHTTPOCSPClient lhttpclient = new SBHTTPOCSPClient.TElHTTPOCSPClient();
            GSecServiceCommon.SetSBBLicenseKey(lhttpclient);

            SBHTTPSClient.TElHTTPSClient httpsClient = new SBHTTPSClient.TElHTTPSClient();
            // Every outgoing request payload is also written to a file by
            // OcspHttpClient_OnSendData.
            httpsClient.OnSendData += new SBUtils.TSBDataEvent(OcspHttpClient_OnSendData);
            GSecServiceCommon.SetSBBLicenseKey(httpsClient);

            httpsClient.DNS.Enabled = sbbDnsEnabled;
            lhttpclient.HTTPClient = httpsClient;

            lhttpclient.CertStorage = new SBCustomCertStorage.TElMemoryCertStorage();

            this.WriteLn("Constructing SBB certificate ({0})", certificate.m_SbbCert == null ? "0" : "1");
            // The cached library certificate is used unless it is missing or has an empty common
            // name, in which case it is parsed again from the raw bytes.
            SBX509.TElX509Certificate certSbb = certificate.GetSbbCert();

            if (certSbb == null || certSbb.SubjectName.CommonName == "")
            {
                WriteLn("Constructing from raw data: {0}", certificate.RawData.Length);
                WriteLn("Raw data: {0}", Convert.ToBase64String(certificate.RawData));
                certSbb = new SBX509.TElX509Certificate();
                try
                {
                    certSbb.LoadFromBufferAuto(certificate.RawData, 0, certificate.RawData.Length, "");
                    WriteLn("Constructed: {0}", certSbb.SubjectName.CommonName);
                }
                catch (Exception le)
                {
                    // A parse failure is only logged, so a blank certificate object still goes
                    // into the storage below.
                    WriteLn(le, "Failed to load certificate from raw data");
                }
            }
            else
            {
                this.WriteLn("Constructed: {0}", certSbb.SubjectName.CommonName);
            }

            // The serial number check only logs; any exception during it is swallowed.
            try
            {
                if (certSbb != null)
                {
                    WriteLn("Serial number check");
                    if(certSbb.SerialNumber != null)
                    {
                        if (certSbb.SerialNumber.Length != 0)
                        {
                            WriteLn("Certificate's serial number: {0}", GSecServiceCommon.BytesToHexaString(certSbb.SerialNumber));
                        }
                        else
                        {
                            WriteLn("Serial number is an empty array !");
                        }
                    }
                    else
                    {
                        WriteLn("Serial number is null !");
                    }

                }
                else
                {
                    WriteLn("SBB certificate is NULL !");
                }
            }
            catch(Exception ex)
            {
                WriteLn(ex, "Error during SBB cert check");
            }


            lhttpclient.CertStorage.Add(certSbb, false);
            this.WriteLn("Certificate added to storage");

            lhttpclient.IncludeCertificates = true;
            // Certificates are included in the request and the request is left unsigned.
            lhttpclient.IncludeSignature = false;

            // The enum's integer value is passed straight to the client as its hash algorithm.
            lhttpclient.HashAlgorithm = (Int32)hashAlg;
            if (issuers != null && issuers.Length != 0)
            {
                SBCustomCertStorage.TElMemoryCertStorage loIssuerCertStorage = new SBCustomCertStorage.TElMemoryCertStorage();
                foreach (GCertificateInfoDTO t in issuers)
                {
                    SBX509.TElX509Certificate SbbIssuer;
                    SbbIssuer = new SBX509.TElX509Certificate();
                    // Unlike the target certificate, an issuer that fails to parse throws here and
                    // aborts client creation.
                    SbbIssuer.LoadFromBufferAuto(t.RawData, 0, t.RawData.Length, "");
                    loIssuerCertStorage.Add(SbbIssuer, false);
                    this.WriteLn("Certificate's issuer ({0}) added to storage",t);
                }
                lhttpclient.IssuerCertStorage = loIssuerCertStorage;
            }
            else
            {
                // With no issuers no client is returned; TryDownloadOcsp catches this and records
                // the message.
                throw new GException(29500183,29550201,new Object[]{certificate.Issuer});
            }

            return lhttpclient;
        }

        private void OcspHttpClient_OnSendData(Object Sender, System.Byte[] Buffer)
        {
           // Each buffer is saved under a new GUID-based name in the temp directory, so every
           // request leaves its own file; nothing here deletes them.
           File.WriteAllBytes(Path.Combine(GTempFiles.GetTempDirectory(), Guid.NewGuid().ToString() + "_ocsp_data.ocsp_req"), Buffer);
        }

        /// <summary>
        /// Posts the request read from inStream to the responder URL via DownloadFromHttp, using
        /// the proxy stored by the last client build, and writes any response into outStream.
        /// normalResponse is never changed.
        /// </summary>
        private void OCSPValidationNeededMethod(Object sender, String ocspResponderUrl,
                                                    Stream inStream, Stream outStream, ref Boolean normalResponse)
        {
            Byte[] lbOCSPResponse = DownloadFromHttp(ocspResponderUrl, inStream, (moProxy == null ? null : moProxy.GetWebProxy()));

            // When no body came back, outStream is left untouched.
            if (lbOCSPResponse != null)
            {
                outStream.Write(lbOCSPResponse, 0, lbOCSPResponse.Length);
            }
        }

        /// <summary>
        /// Performs a raw OCSP POST with HttpWebRequest and returns the response body, or null when
        /// it is empty; every failure is rethrown wrapped with the URL.
        /// </summary>
        private Byte[] DownloadFromHttp(String URL, Stream instream, WebProxy aWebProxy)
        {
            Byte[] lbData = null;
            Byte[] lbNextDataRead = new Byte[5000];
            HttpWebRequest httpReq = null;

            try
            {
                // Constructing a Uri validates the URL format; a malformed URL throws here and is
                // rewrapped by the catch below.
                new Uri(URL);
                httpReq = (HttpWebRequest)GComponentCatalog.Mediate<IGHttpClientFactory>().CreateWebRequest(URL);

                httpReq.Credentials = CredentialCache.DefaultCredentials;
                httpReq.ContentType = "application/ocsp-request";
                // The timeout is 15 000 milliseconds.
                httpReq.Timeout = 15000;
                httpReq.Method = "POST";
                if (aWebProxy != null)
                {
                    httpReq.Proxy = aWebProxy;
                }
                // Copies the request stream from its current position to its end.
                using (Stream RequestStream = httpReq.GetRequestStream())
                    instream.CopyTo(RequestStream);

                HttpWebResponse HttpWResp = (HttpWebResponse)httpReq.GetResponse();
                // GetResponse already throws WebException for many error statuses; any other
                // non-OK status throws here.
                if (HttpWResp.StatusCode == HttpStatusCode.OK)
                {
                    using (Stream responseStream = HttpWResp.GetResponseStream())
                    {
                        // Reads in chunks of up to 5000 bytes and grows the result on each read,
                        // e.g. reads of 5000, 5000 and 2000 bytes give arrays of 5000, 10000 and
                        // then 12000 bytes.
                        while (true)
                        {
                            Int32 lbDataLength = responseStream.Read(lbNextDataRead, 0, 5000);

                            if (lbDataLength == 0)
                                break;

                            if (lbDataLength > 0)
                            {
                                if (lbData == null)
                                {
                                    lbData = new Byte[lbDataLength];
                                    Array.Copy(lbNextDataRead, lbData, lbDataLength);
                                }
                                else
                                {
                                    Array.Resize(ref lbData, lbData.Length + lbDataLength);
                                    Array.Copy(lbNextDataRead, 0, lbData, lbData.Length - lbDataLength, lbDataLength);
                                }
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception(GResources.GetResourceText(23420162) + " (" + HttpWResp.StatusCode.ToString() + ")");
                }

                // An empty body is returned as null rather than as an empty array.
                if (lbData == null || lbData.Length == 0)
                    lbData = null;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, and the URL is added to
                // the message.
                throw new Exception(GResources.GetResourceText(23420163) + " [" + e.Message + "] [ " + URL + "]", e);
            }

            return lbData;
        }


        #region IDisposable implementation

        /// <summary>
        /// Message of the last exception caught on the download path, or empty after a download
        /// attempt that threw none.
        /// </summary>
        public String LastErrorText
        {
            get { return msLastErrorText; }
        }

        /// <summary>
        /// Maps a single revocation reason flag to its resource text: each power of two from 1 to
        /// 1024 has its own text; 0, combined values such as 3 and anything else give an empty
        /// string.
        /// </summary>
        public static String RevocationReasonText(Int32 revreason)
        {
            if (revreason == 1)
                return GResources.GetResourceText(23420164);
            else if (revreason == 2)
                return GResources.GetResourceText(23420165);
            else if (revreason == 4)
                return GResources.GetResourceText(23420166);
            else if (revreason == 8)
                return GResources.GetResourceText(23420167);
            else if (revreason == 16)
                return GResources.GetResourceText(23420168);
            else if (revreason == 32)
                return GResources.GetResourceText(23420169);
            else if (revreason == 64)
                return GResources.GetResourceText(23420170);
            else if (revreason == 128)
                return GResources.GetResourceText(23420171);
            else if (revreason == 256)
                return GResources.GetResourceText(23420172);
            else if (revreason == 512)
                return GResources.GetResourceText(23420173);
            else if (revreason == 1024)
                return GResources.GetResourceText(23420174);
            else
                return "";
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion //IDisposable implementation
    }

    /// <summary>
    /// Plain copy of one CRL revocation entry with the serial number as a hex string.
    /// </summary>
    public class GRevocationItem
    {
        public string SerialNumber;
        public DateTime RevocationDate;
        public int ReasonCode;

        public GRevocationItem(TElRevocationItem revItem)
        {
            SerialNumber = GSecServiceCommon.BytesToHexaString(revItem.SerialNumber);
            RevocationDate = revItem.RevocationDate;
            // ReasonCode keeps its default of 0 when the entry has no extensions or no reason code
            // extension.
            if (revItem.Extensions != null && revItem.Extensions.ReasonCode != null)
            {
                ReasonCode = revItem.Extensions.ReasonCode.Reason;
            }
        }
    }
}
