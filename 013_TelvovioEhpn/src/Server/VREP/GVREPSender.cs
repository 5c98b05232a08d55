/*
 * Sends XML submissions to a submission gateway over WCF and later polls it for their processing
 * status. The constructor stores the endpoint, the submission class, the vars key, the proxy
 * settings and the timeout. Each public call builds a fresh client through CreateProxyClient,
 * applies the proxy through WebRequest.DefaultWebProxy and passes the vars key as an optional
 * parameter. SubmitDataXML sends the XML root element as body part "0" and returns the correlation
 * ID, which StavPodani then passes to Poll. StavPodani turns the reply into a '#'-separated status
 * string and extracts any returned Data text. Gateway faults are expanded into OutErrText before
 * an exception is thrown.
 */
using System;
using System.Xml;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;

using System.ServiceModel;

using System.Data;
using System.Data.SqlClient;
using System.Text;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.App.Core;
using Telvovio.Security.Service;
using Telvovio.Wfl.Server;
using Telvovio.Support.Database;
using Telvovio.Ehpn.Interface;
using System.Timers;
using GGWSSubmit;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace Telvovio.Ehpn.Server.VREP
{
    public class GVREPSender : GAppLogic
    {
        /// <summary>
        /// Sent as the optional parameter named "key" with type "vars" on every Submit and Poll
        /// call.
        /// </summary>
        private string m_sVars = "";
        /// <summary>
        /// Submission class passed as the first argument of Submit.
        /// </summary>
        private string m_sClass = "";
        private string m_sUrl = "";
        /// <summary>
        /// Timeout in milliseconds for open, send and receive; the constructor always overwrites
        /// this default of 600000 ms (10 minutes).
        /// </summary>
        private int m_WsTimeout = 10 * 60 * 1000;
        private string m_sProxyURL = "";
        private string m_sProxyUsr = "";
        private string m_sProxyPsw = "";

        /// <summary>
        /// Holds the XML most recently passed to SubmitDataXML.
        /// </summary>
        private string m_sXmlDATA2SEND = "";


        /// <summary>
        /// After a caught fault this holds readable error details; after a successful SubmitDataXML
        /// it holds the decoded reply body XML, or an empty string.
        /// </summary>
        private string m_OutErrText;
        public string OutErrText
        {
            get { return m_OutErrText; }
            set { m_OutErrText = value; }
        }
        private bool m_bUseProxy;

        /// <summary>
        /// Decoded response body of the last StavPodani call, reset to empty at its start so it
        /// stays empty when the reply carries no body.
        /// </summary>
        public string PollBodyResponse;

        private static byte[] LoadDataFromXML(string filename)
        {
            return File.ReadAllBytes(filename);
        }


        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="url"></param>
        /// <param name="podclass"></param>
        /// <param name="vars"></param>
        /// <param name="proxyURL"></param>
        /// <param name="proxyUsr"></param>
        /// <param name="proxyPsw"></param>
        /// <param name="timeout"></param>
        public GVREPSender(GString url, GString podclass, GString vars,
            GString proxyURL, GString proxyUsr, GString proxyPsw, int timeout)
        {
            this.m_sUrl = url;
            this.m_sClass = podclass;
            this.m_sVars = vars;
            this.m_WsTimeout = timeout;

            // A proxy is used only when a proxy URL is given; null parts become empty strings so
            // the later Trim call on the user name cannot hit null.
            this.m_bUseProxy = !proxyURL.IsNullOrEmpty;
            this.m_sProxyURL = proxyURL.IsNull ? "" : proxyURL.Value;
            this.m_sProxyUsr = proxyUsr.IsNull ? "" : proxyUsr.Value;
            this.m_sProxyPsw = proxyPsw.IsNull ? "" : proxyPsw.Value;
        }

        /// <summary>
        /// Creates a new client for every call, with transport (HTTPS) security and no message
        /// credentials, so no security context or service credential is negotiated.
        /// </summary>
        private ServiceClient CreateProxyClient()
        {
            WSHttpBinding myBinding;
            EndpointAddress endpointAddress;

            myBinding = new WSHttpBinding(System.ServiceModel.SecurityMode.Transport);
            myBinding.Security.Message.ClientCredentialType = System.ServiceModel.MessageCredentialType.None;

            if (m_bUseProxy)
            {
                myBinding.UseDefaultWebProxy = true;
            }

            // ServicePointManager is process-wide, so this forces TLS 1.2 for other
            // HttpWebRequest-based connections in the process as well.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;


            myBinding.Security.Message.EstablishSecurityContext = false;
            myBinding.Security.Message.NegotiateServiceCredential = false;

            // Raises the limits to about 50 MB per message and 64,000,000 characters per string so
            // that large Base64 bodies can be received.
            myBinding.MaxReceivedMessageSize = 50512000L;
            myBinding.ReaderQuotas.MaxStringContentLength = 64000000;

            // The single timeout value applies to send, receive and open alike; 600000 ms, for
            // example, allows 10 minutes for each.
            myBinding.SendTimeout = TimeSpan.FromMilliseconds(m_WsTimeout);
            myBinding.ReceiveTimeout = TimeSpan.FromMilliseconds(m_WsTimeout);
            myBinding.OpenTimeout = TimeSpan.FromMilliseconds(m_WsTimeout);

            endpointAddress = new EndpointAddress(m_sUrl);
            
            return new ServiceClient(myBinding, endpointAddress);
        }


        /// <summary>
        /// Dotazování na stav podání
        /// </summary>
        /// <param name="_correlationID">CorrelationID</param>
        /// <param name="outQualifier">Qualifier</param>
        /// <param name="outData">Data</param>
        /// <param name="ehpnDzdpnPoll">false pokud volám checkPoll poll funkci...kvuli encoding zalezitosti UTF8</param>
        /// <returns></returns>
        public string StavPodani(string _correlationID, out string outQualifier, out string outData, bool ehpnDzdpnPoll = true)
        {
            PollBodyResponse = "";
            ServiceClient myClient = CreateProxyClient();

            BindingList<OptionalParameter> opParams = new BindingList<OptionalParameter>();
            // The vars key is the only optional parameter sent with Poll.
            opParams.Add(new OptionalParameter { ParameterName = "key", ParameterType = "vars", ParameterValue = m_sVars });
            outData = "";
            String strStatus;

            try
            {
                ((WSHttpBinding)myClient.Endpoint.Binding).UseDefaultWebProxy = true;
                // The proxy is set on the static WebRequest.DefaultWebProxy, so it is shared by
                // the whole process; the binding picks it up because UseDefaultWebProxy is set
                // just above.
                if (this.m_bUseProxy)
                {
                    WebRequest.DefaultWebProxy = new WebProxy(this.m_sProxyURL);
                    if (this.m_sProxyUsr.Trim() != "")
                    {
                        WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(this.m_sProxyUsr, this.m_sProxyPsw);
                    }
                }

                PollResponse pReply = myClient.Poll(_correlationID, opParams); // Call Poll() and get PollResponse instance
                // The status starts with the qualifier and '#'; for an error it continues with the
                // number, type and text of the first GovTalk error, giving a form like
                // 'error#<number>#<type>#<text>#'.
                strStatus = pReply.Qualifier + "#";
                if (pReply.Qualifier == "error")
                {
                    if (pReply.GovTalkErrors.Errors.Count > 0)
                        strStatus += pReply.GovTalkErrors.Errors[0].Number.ToString() + "#" + pReply.GovTalkErrors.Errors[0].Type + "#" + pReply.GovTalkErrors.Errors[0].Text + "#";
                }

                // A body is decoded for every 'response' reply, but for an 'error' reply only when
                // its Base64 body is non-empty.
                if (pReply.Qualifier == "response" || (pReply.Qualifier == "error" && pReply.BodyBase64XML != null && pReply.BodyBase64XML != ""))
                {
                    byte[] assinbytes = Convert.FromBase64String(pReply.BodyBase64XML);


                    // The bytes are read as Windows-1250 and re-encoded as UTF-16, which the
                    // default path then reads; with ehpnDzdpnPoll false the original bytes are
                    // read as UTF-8 instead and this conversion is ignored.
                    byte[] asoutbytes = Encoding.Convert(Encoding.GetEncoding(1250), Encoding.Unicode, assinbytes);


                    string strXMLResponse = ehpnDzdpnPoll ? Encoding.Unicode.GetString(asoutbytes) : Encoding.UTF8.GetString(assinbytes);

                    PollBodyResponse = strXMLResponse;

                    XmlDocument xmlResponse = new XmlDocument();
                    xmlResponse.LoadXml(strXMLResponse);
                    // Only the first ProcessingResult element is examined; when there is none, the
                    // status keeps only the qualifier prefix.
                    var processingResult = xmlResponse.GetElementsByTagName("ProcessingResult");
                    if (processingResult.Count > 0)
                    {
                        var prItem = processingResult[0];

                        if (prItem.Attributes["result"]?.Value != null)
                        {
                            var prResult = prItem.Attributes["result"].Value;

                            // Both 'OK' and 'ERROR' append 'OK', so 'response#' becomes
                            // 'response#OK'; data is extracted only for the types CSSZ_DZDPN and
                            // CSSZ_DZNP.
                            if (prResult == "OK" || prResult == "ERROR")
                            {
                                strStatus += "OK";

                                if ((prItem.Attributes["type"]?.Value != null && prItem.Attributes["type"].Value == "CSSZ_DZDPN" || prItem.Attributes["type"]?.Value == "CSSZ_DZNP"))
                                {
                                    var dataNode = xmlResponse.GetElementsByTagName("ProcessingResponse");
                                    if (dataNode != null && dataNode.Count > 0)
                                    {
                                        // outData receives the InnerText of the first Data element
                                        // in the whole document, read only when at least one
                                        // ProcessingResponse element exists.
                                        var validationResult = xmlResponse.GetElementsByTagName("Data");
                                        var validationXml = validationResult[0];
                                        outData = validationXml.InnerText;
                                    }
                                    else
                                    {
                                        // Because 'OK' was already appended, the result reads
                                        // 'response#OKOK - NO DATA'.
                                        strStatus += $"OK - NO DATA";
                                    }
                                }
                            }
                            else
                            {
                                // Any other result appends the result, type and errMsg values,
                                // each empty when missing; for a result X with no type or message
                                // this gives 'Res:X Type: - '.
                                var prType = prItem.Attributes["type"]?.Value != null ? prItem.Attributes["type"].Value : "";
                                var prErrMsg = prItem.Attributes["errMsg"]?.Value != null ? prItem.Attributes["errMsg"].Value : "";
                                strStatus += $"Res:{prResult} Type:{prType} - {prErrMsg}";
                            }
                        }
                        else
                        {
                            // A ProcessingResult without a result attribute appends a fixed Czech
                            // message that asks the user to contact support.
                            strStatus += $"Neznámý stav ProcessingResult - kontaktujte podporu";
                        }
                    }
                }

                // outQualifier is assigned only on the success path; every catch rethrows, so a
                // caller never receives it unassigned.
                outQualifier = pReply.Qualifier;

                return strStatus;
            }
            catch (FaultException GException)
            // Because it's a GATE error, no GovTalk error will be wrapped in this exception
            {
                // The fault detail is read as GGErrorException, and its number, origin, location,
                // gateway timestamp and text are joined with CRLF into OutErrText.
                GGErrorException ErrException = (GGErrorException)GException.CreateMessageFault().GetDetail<GGErrorException>();

                m_OutErrText = "Error number: " + ErrException.Number.ToString();
                m_OutErrText = m_OutErrText + "\r\nRaised by: " + ErrException.RaisedBy;
                m_OutErrText = m_OutErrText + "\r\nLocation: " + ErrException.Location;
                m_OutErrText = m_OutErrText + "\r\nTimestamp: " + ErrException.GatewayTimeStamp.ToString();
                m_OutErrText = m_OutErrText + "\r\nText: " + ErrException.Text;

                throw GException;
            }
            catch (System.Xml.XmlException e)
            {
                // XML and message-security errors also set OutErrText and are rethrown; any other
                // exception type passes through without setting it.
                m_OutErrText = "Error while parsing response body. Details: " + e.Message;

                throw e;
            }
            catch (System.ServiceModel.Security.MessageSecurityException e)
            {
                m_OutErrText = "Incorrect endpoint address versus credentials or vice versa. " + e.Message;

                throw e;
            }
        }


        /// <summary>
        /// Bezstavova metoda na odeslani dat pres VREP
        /// </summary>
        /// <param name="xmldata"></param>
        /// <returns></returns>
        public string SubmitDataXML(string xmldata)
        {
            this.m_sXmlDATA2SEND = xmldata;
            XmlDocument xmlRequest = null;
            BodyPart soapBodyPart = new BodyPart();

            BindingList<BodyPart> bodiesList = new BindingList<BodyPart>();
            ServiceClient myClient = CreateProxyClient();


            string xmlBodyContent = this.m_sXmlDATA2SEND;

            // Empty XML calls Submit with an empty body list; otherwise the XML must parse, and
            // its root element is sent as the body part with Id "0".
            if (xmlBodyContent.Length > 0)
            {
                xmlRequest = new XmlDocument();
                try
                {
                    xmlRequest.LoadXml(xmlBodyContent);
                }
                catch (XmlException ex)
                {
                    // This runs before the try below, so a parse error becomes a plain Exception
                    // carrying the parser message rather than a GException.
                    throw new Exception("Nelze deserializovat XML: " + ex.Message);
                }

                soapBodyPart.Id = "0";
                soapBodyPart.Body = xmlRequest.DocumentElement;
                bodiesList.Add(soapBodyPart);
            }


            BindingList<OptionalParameter> opParams = new BindingList<OptionalParameter>();
            /*vars - this token is of very specific format*/
            opParams.Add(new OptionalParameter { ParameterName = "key", ParameterType = "vars", ParameterValue = m_sVars });
            /* must be XMLDsig due to zp-portal service */
            opParams.Add(new OptionalParameter { ParameterName = "timestampversion", ParameterValue = "xmldsig" });

            // The correlation ID is empty only when Submit returns none, because every caught
            // failure throws.
            string CorrelationID = "";
            try
            {
                ((WSHttpBinding)myClient.Endpoint.Binding).UseDefaultWebProxy = true;
                if (this.m_bUseProxy)
                {
                    WebRequest.DefaultWebProxy = new WebProxy(this.m_sProxyURL);
                    if (this.m_sProxyUsr.Trim() != "")
                    {
                        WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(this.m_sProxyUsr, this.m_sProxyPsw);
                    }
                }

                PollResponse submitReply = myClient.Submit(this.m_sClass, bodiesList, opParams);
                CorrelationID = submitReply.CorrelationID;
                // On success OutErrText is overwritten with the reply body as XML, or with an
                // empty string when the body is missing or not Base64.
                m_OutErrText = GetXMLFromBase64String(submitReply.BodyBase64XML);
            }
            catch (FaultException faultException)
            // Because it's a GATE error, no GovTalk error will be wrapped in this exception
            {
                GGErrorException ErrException = (GGErrorException)faultException.CreateMessageFault().GetDetail<GGErrorException>();

                m_OutErrText = "Error number: " + ErrException.Number.ToString();
                m_OutErrText = m_OutErrText + "\r\nRaised by: " + ErrException.RaisedBy;
                m_OutErrText = m_OutErrText + "\r\nLocation: " + ErrException.Location;
                m_OutErrText = m_OutErrText + "\r\nTimestamp: " + ErrException.GatewayTimeStamp.ToString();
                m_OutErrText = m_OutErrText + "\r\nText: " + ErrException.Text;

                // Gateway faults become a GException that carries the CRLF-joined details; XML and
                // security errors map to their own code pairs.
                throw new GException(23790069, 23790010, faultException, m_OutErrText);
            }
            catch (System.Xml.XmlException e)
            {
                // Reached, for example, when the reply body decodes from Base64 but is not
                // well-formed XML.
                throw new GException(23790068, 23790009, e.Message);
            }
            catch (System.ServiceModel.Security.MessageSecurityException e)
            {
                throw new GException(23790067, 23790008, e);
            }

            return (CorrelationID);
        }

        /// <summary>
        /// Decodes Base64 into bytes, loads them as XML and returns the OuterXml; null or
        /// non-Base64 input gives an empty string, while bytes that are not XML throw XmlException.
        /// </summary>
        private string GetXMLFromBase64String(string b64data)
        {
            byte[] bxml;
            XmlDocument xmlResponse = new XmlDocument();
            MemoryStream mem = new MemoryStream();

            if (b64data == null)
                return "";

            try
            {
                bxml = Convert.FromBase64String(b64data);
            }
            catch (System.FormatException ex)
            {
                //predpokladam, ze nebyl vracen xml ale text
                return "";
            }

            // Loading from a stream rather than a decoded string lets XmlDocument take the
            // encoding from the byte-order mark or the XML declaration.
            mem.Write(bxml, 0, bxml.Length);
            mem.Seek(0, System.IO.SeekOrigin.Begin);
            xmlResponse.Load(mem);
            return xmlResponse.OuterXml;
        }
    }
}
