/*
 * Exposes SOAP operations that download a certificate revocation list and prepare OCSP request
 * data for a certificate, with logging and access checks wrapped around each call. Each web method
 * first sets up configuration and logging, checks access with IsAllowed, and initializes
 * UserProcess before doing the work. Any failure is logged and rethrown as a GException carrying
 * method-specific codes. GetOcspRequest converts its single CA certificate into the Base64 array
 * form and delegates to GetOcspRequestV2. The CRL download gets its proxy from getProxyForCRL,
 * while the OCSP path uses a proxy from ProxyParamsNET48 and the lazily built SecServiceLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;

using Telvovio.Aib.Server;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using System.Xml.Schema;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Shrnutí pro Sign
    /// </summary>
    [WebService(Namespace = "http://www.ids2.example/", Name = "Sign")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]

    public class Sign : BaseSignWebService
    {
        #region Members

        /// <summary>
        /// Backing field for SecServiceLog; it stays null until that property is first read on this
        /// instance.
        /// </summary>
        private GSecServiceLog m_SecServiceLog = null;

        #endregion

        #region methods

        [WebMethod]
        public byte[] GetCrl(string CRLNameType, string CRLLocation)
        {
            // Starts as an empty array, so the method returns an empty result rather than null
            // whenever the download branch does not run.
            byte[] baOut = new byte[0];
            // Prepare log-files
            SetSignWebConfigValue();
            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("SIGN - GetCrl");
            }
            try
            {
                if (IsAllowed())
                {
                    Logger.Info($"Uživateli byl povolen přístup do AIB pro volání: SIGN - GetCrl");
                    UserProcess.Initialize();
                    // The CRL support gets its own GAibSecServiceLog over Logger, not the shared
                    // SecServiceLog, so LogCallback is not subscribed for this call.
                    using (Security.Service.GCRLSupport polisP = new Security.Service.GCRLSupport(new GAibSecServiceLog(Logger)))
                    {
                        Logger.Info("Zavolána výkonná část aplikační logiky.");
                        var proxyOut = getProxyForCRL();
                        // CRLNameType is not passed on; only CRLLocation and the configured proxy
                        // decide what is downloaded.
                        using (Security.Service.GCRL crl = polisP.DownloadCrl(CRLLocation, proxyOut))
                        {
                            // When DownloadCrl returns null, baOut becomes null rather than the
                            // empty array.
                            baOut = crl?.Content;
                        }
                    }
                }
                else
                {
                    Logger.Info($"Uživateli byl zamítnut přístup do AIB pro volání: SIGN - GetCrl");
                    CreateHttpExc();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                // Wraps every failure, including ones thrown inside the access check or the
                // download, in one GException carrying this method's codes, with the original as
                // the inner exception.
                throw new GException(23800141, 23850134, ex);
            }

            Logger.Info("Odpověď odeslána na klienta.");
            return baOut;
        }

        //------------------------------------------------------------------
        /// <summary>
        /// Vraci proxy pouzitelnou pro CRL z Aib konfigurace.
        /// </summary>	 
        /// <returns>
        /// A GHTTPProxy.
        /// </returns>
        static internal Security.Service.GHTTPProxy getProxyForCRL()
        {
            if (!string.IsNullOrWhiteSpace(AibConfig.SystemProxyUrl))
            {
                int ProxySrvPort = 0;

                // Only the first two colon-separated parts are used: the first is the host and the
                // second is the port, so "proxy.local:3128" yields host "proxy.local" and port
                // 3128.
                string[] vs = AibConfig.SystemProxyUrl.Split(':');
                if (vs.Length > 1)
                {
                    try
                    {
                        // A non-numeric port falls back to 0 instead of failing, and a URL with no
                        // colon also leaves the port at 0.
                        ProxySrvPort = int.Parse(vs[1]);
                    }
                    catch
                    {
                        ProxySrvPort = 0;
                    }
                }

                // With no scheme configured, the bare host is passed as the server address.
                if (AibConfig.SystemProxyScheme == null || AibConfig.SystemProxyScheme.Trim().Length == 0)
                {
                    return new Security.Service.GHTTPProxy(vs[0],  // server adress
                        AibConfig.SystemProxyUserName, // username
                        AibConfig.SystemProxyPassword,   // password
                        ProxySrvPort // port
                        );
                }

                if (AibConfig.SystemProxyScheme.EndsWith("://"))
                {
                    return new Security.Service.GHTTPProxy(AibConfig.SystemProxyScheme + vs[0],  // server adress
                        AibConfig.SystemProxyUserName, // username
                        AibConfig.SystemProxyPassword,   // password
                        ProxySrvPort // port
                        );
                }
                return new Security.Service.GHTTPProxy(AibConfig.SystemProxyScheme + "://" + vs[0],  // server adress
                        AibConfig.SystemProxyUserName, // username
                        AibConfig.SystemProxyPassword,   // password
                        ProxySrvPort // port
                        );
            }
            // A blank or whitespace-only SystemProxyUrl means no proxy, and null is passed on to
            // DownloadCrl.
            return null;
        }


        /// <summary>
        /// Single-CA form of the OCSP call, which delegates to GetOcspRequestV2.
        /// </summary>
        [WebMethod]
        public Security.Service.GOCSPData GetOcspRequest(byte[] certificateBytes, byte[] cacertBytes, string[] customOcspUrlS)
        {
            string[] cacertSetInBase64 = null;
            if (cacertBytes != null)
            {
                // The CA bytes are Base64 encoded only so V2 can decode them again as a
                // one-element client issuer set. With a null cacertBytes the array stays null, and
                // V2 loads the chain from the store.
                cacertSetInBase64 = new string[] { Convert.ToBase64String(cacertBytes) };
            }

            return GetOcspRequestV2(certificateBytes, cacertSetInBase64, customOcspUrlS);
        }

        /// <summary>
        /// Defined Logging for SecService
        /// </summary>
        protected GSecServiceLog SecServiceLog
        {
            get
            {
                // The log is built once per service instance, so LogCallback is subscribed only
                // once even when the property is read many times.
                if (m_SecServiceLog is null)
                {
                    m_SecServiceLog = new GAibSecServiceLog(Logger);
                    m_SecServiceLog.WriteTime = false;
                    m_SecServiceLog.LogCallback += LogCallback;

                }
                return this.m_SecServiceLog;
            }
        }
        /// <summary>
        /// Callback for logging data from GOCSPSupport
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="args">Contain log data <see cref="GLogCallbackEventArgs"/></param>
        protected void LogCallback(object sender, GLogCallbackEventArgs args)
        {
            // Forwards each entry raised by the security service log into this service's Logger at
            // Info level.
            Logger.Info(args.LogEntry);
        }

        /// <summary>
        /// Builds the certificate chain, collects its issuers and asks GOCSPSupport for OCSP
        /// request data for the given certificate.
        /// </summary>
        [WebMethod]
        public Security.Service.GOCSPData GetOcspRequestV2(byte[] certificateBytes, String[] cacertSetInBase64, String[] customOcspUrlS)
        {
            Security.Service.GOCSPData ret = null;
            string ocspResposeInfo = "";

            // Prepare log-files
            SetSignWebConfigValue();
            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("SIGN - GetOcspRequest");
            }

            Security.Service.GCertificateInfoDTO cert = null;

            try
            {
                if (IsAllowed())
                {
                    Logger.Info($"Uživateli byl povolen přístup do AIB pro volání: SIGN - GetOcspRequest");
                    UserProcess.Initialize();


                    Logger.Info("Zavolána výkonná část aplikační logiky.");

                    // Certificate parsing happens inside the try, so malformed bytes end up
                    // wrapped in this method's GException, and the finally block disposes any
                    // certificate that was created.
                    cert = new Security.Service.GCertificateInfoDTO(certificateBytes);

                    Logger.Info("Certificate being verified: " + cert);

                    // This list is used only as the out target of GCertificateChain.Load, and the
                    // value returned there is not read.
                    var devNull = new List<Security.Service.GCertificateInfoDTO>();


                    List<Security.Service.GCertificateInfoDTO> issuerList = new List<Security.Service.GCertificateInfoDTO>();
                    Security.Service.GCertificateChain chain;
                    string chaincheck;
                    if (cacertSetInBase64 != null)
                    {
                        List<Security.Service.GCertificateInfoDTO> clientIssuerList = new List<Security.Service.GCertificateInfoDTO>();
                        foreach (var base64cert in cacertSetInBase64)
                        {
                            try
                            {
                                Security.Service.GCertificateInfoDTO issuer = new Security.Service.GCertificateInfoDTO(Convert.FromBase64String(base64cert));
                                Logger.Info("Issuer certificate sent from client: " + issuer);
                                clientIssuerList.Add(issuer);
                            }
                            catch (Exception ex)
                            {
                                // A client CA entry that is not valid Base64 or not a certificate
                                // is logged and skipped, so the remaining entries are still used.
                                Logger.Write(Aib.Server.LogLevel.Error, "Failed to read CA certificate sent from client");
                                Logger.Error(ex);
                            }
                        }
                        Logger.Info("Loading certificate chain.");
                        // Client-supplied issuers are offered to the chain builder; if every entry
                        // failed to decode, an empty array is passed.
                        chain = Security.Service.GCertificateChain.Load(cert, clientIssuerList.ToArray(), out devNull);
                    }
                    else
                    {
                        Logger.Info("Loading certificate chain from store.");
                        chain = Security.Service.GCertificateChain.Load(cert, null, out devNull);
                    }
                    // An incomplete chain is only logged and does not stop the request; only a
                    // chain with no publishers and no root is rejected below.
                    if (!chain.IsChainComplete(out chaincheck))
                    {
                        Logger.Info("Certificate chain is not complete! " + chaincheck);
                    }
                    // The issuer list holds the chain's publishers first and the root last, and
                    // that order is passed to GOCSPSupport as is.
                    if (chain.Publishers != null && chain.Publishers.Count > 0)
                    {
                        foreach (var pub in chain.Publishers)
                        {
                            Logger.Info("Adding " + pub);
                            issuerList.Add(new Security.Service.GCertificateInfoDTO(pub));
                        }
                    }
                    if (chain.Root != null)
                    {
                        Logger.Info("Adding " + chain.Root);
                        issuerList.Add(new Security.Service.GCertificateInfoDTO(chain.Root));
                    }

                    // With no issuer at all the OCSP data cannot be prepared, so the call fails
                    // here and the outer catch wraps the error.
                    if (issuerList.Count == 0)
                    {
                        throw new GException(29500003, 29500002);
                    }

                    ocspResposeInfo = "";
                    // The OCSP proxy comes from ProxyParamsNET48, not from getProxyForCRL, so the
                    // two calls can use different proxies.
                    Security.Service.GHTTPProxy proxyOut = ProxyParamsNET48.GetGHttpProxyForOcsp();
                    // Uses the shared SecServiceLog, so GOCSPSupport log entries reach Logger
                    // through LogCallback.
                    using (Security.Service.GOCSPSupport ocsp = new Security.Service.GOCSPSupport(SecServiceLog))
                    {
                        try
                        {
                            // customOcspUrlS is passed through unchanged, including null.
                            ret = ocsp.GetDataOfOcspRequest(cert,
                                 issuerList.ToArray(),
                                 customOcspUrlS,
                                 proxyOut,
                                 out ocspResposeInfo);
                            Logger.Info(ocspResposeInfo);
                            Logger.Info(ocsp.LastErrorText);
                        }
                        catch (Exception)
                        {
                            // LastErrorText is logged here because ocsp is disposed once the using
                            // block exits. The exception is then rethrown for the outer catch to
                            // wrap.
                            Logger.Info(ocsp.LastErrorText);
                            throw;
                        }
                    }
                }
                else
                {
                    Logger.Info($"Uživateli byl zamítnut přístup do AIB pro volání: SIGN - GetOcspRequest");
                    CreateHttpExc();
                }
            }
            catch (Exception ex)
            {
                // If GetDataOfOcspRequest threw, ocspResposeInfo was never assigned by it and
                // still holds the empty string.
                Logger.Error(ex);
                Logger.Info(ocspResposeInfo);
                throw new GException(23800231, 23850223, ex);
            }
            finally
            {
                // The subject certificate is disposed on every path, but the issuer DTOs built
                // above are not disposed here.
                if (cert != null)
                {
                    cert.Dispose();
                }
            }

            Logger.Info("Odpověď odeslána na klienta.");
            return ret;
        }
        #endregion
    }
}
