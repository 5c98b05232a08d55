/*
 * Logs the SOAP traffic of a WCF client to XML files. GWSKZMUInspectorBehavior is an endpoint
 * behavior, and when it is applied to a client endpoint it registers a GWSKZMUMessageInspector.
 * That inspector writes each outgoing request and each incoming reply to its own file in the
 * configured log directory. Each file starts with a header holding certificate details, the
 * assembly version and the service URL. The behavior and every inspector it creates share one
 * GWSKZMULogInfo, which supplies the directory, the certificate and the URL.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Web;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.ControlsLogic.Interface.Tables; // namespace declared by no part
//using Telvovio.Support.Database.SQL.Objects; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWSKZMUMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// This object is shared with the behavior that created the inspector. The log directory,
        /// the certificate and the URL are read from it on each message, so changes to it show up
        /// in later files.
        /// </summary>
        GWSKZMULogInfo l_oLogInfo;

        public GWSKZMUMessageInspector(GWSKZMULogInfo logInfo)
        {
            l_oLogInfo = logInfo;
        }

        /// <summary>
        /// Runs after WCF receives a reply. It writes the header, a separator and the reply's text
        /// form to a new RESPONSE file. The correlationState argument is not used here.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            string fileName = GetLogFullFileName("RESPONSE", l_oLogInfo.LogDir);
            StringBuilder sb = new StringBuilder();
            sb.Append(MakeLogHeader(l_oLogInfo.CertClientSystem, l_oLogInfo.WSKZMULogin.UrlWS));
            sb.AppendLine("<!-- ===================================================================================================================== -->");
            sb.AppendLine(); sb.AppendLine();
            sb.AppendLine("<!-- [SERVER - RESPONSE =================================================================================================== -->");
            sb.AppendLine(reply.ToString());
            File.WriteAllText(fileName, sb.ToString());
        }

        /// <summary>
        /// Runs before each request is sent and writes a REQUEST file the same way the reply is
        /// logged.
        /// </summary>
        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            string fileName = GetLogFullFileName("REQUEST", l_oLogInfo.LogDir);
            StringBuilder sb = new StringBuilder();
            sb.Append(MakeLogHeader(l_oLogInfo.CertClientSystem, l_oLogInfo.WSKZMULogin.UrlWS));
            sb.AppendLine("<!-- ===================================================================================================================== -->");
            sb.AppendLine(); sb.AppendLine();
            sb.AppendLine("<!-- [SERVER - REQUEST =================================================================================================== -->");
            sb.AppendLine(request.ToString());
            File.WriteAllText(fileName, sb.ToString());
            
            // WCF hands whatever is returned here back to AfterReceiveReply as correlationState.
            // AfterReceiveReply ignores it.
            return channel;
        }

        /// <summary>
        /// Builds names in the form
        /// WSDP.&lt;yyMMdd&gt;.&lt;HHmmss&gt;.&lt;ffff&gt;.&lt;type&gt;_&lt;UTC file
        /// time&gt;_&lt;thread id&gt;.xml. The ten-thousandths of a second, the file time and the
        /// managed thread ID keep two messages from sharing a name in most cases. File.WriteAllText
        /// would overwrite a file that already had the name.
        /// </summary>
        string GetLogFullFileName(string messageType, string directory)
        {
            try
            {
                DateTime l_oNow = DateTime.Now;
                string l_sLogFileName = string.Format("{0}{1}{2}_{3}_{4}.xml",
                    "WSDP", l_oNow.ToString(".yyMMdd.HHmmss.ffff."), messageType, l_oNow.ToFileTimeUtc(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                return Path.Combine(directory, l_sLogFileName);
            }
            catch (Exception x)
            {
                throw new GException(25300130, 25350085, x);
            }
        }

        /// <summary>
        /// Each header line is wrapped in an XML comment. A null certificate or URL prints the text
        /// "null" instead of throwing. The version shown is that of the assembly holding this code.
        /// </summary>
        string MakeLogHeader(X509Certificate2 serverCertificate, string wsUrl)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!-- Server certificate SN: " + (serverCertificate == null ? "null" : serverCertificate.GetSerialNumberString()) + " -->");
            sb.AppendLine("<!-- Server certificate HS: " + (serverCertificate == null ? "null" : serverCertificate.GetCertHashString()) + " -->");
            sb.AppendLine("<!-- Server certificate Issuer: " + (serverCertificate == null ? "null" : serverCertificate.Issuer) + " -->");
            sb.AppendLine("<!-- Server certificate Subject: " + (serverCertificate == null ? "null" : serverCertificate.Subject) + " -->"); 
            sb.AppendLine("");
            sb.AppendLine("<!-- WSDP version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " -->"); 
            sb.AppendLine("");
            sb.AppendLine("<!-- Url: " + (wsUrl == null ? "null" : wsUrl) + " -->");
            
            return sb.ToString();
        }
    }

    public class GWSKZMUInspectorBehavior : IEndpointBehavior
    {
        GWSKZMULogInfo l_oLogInfo;

        public GWSKZMUInspectorBehavior(GWSKZMULogInfo logInfo)
        {
            l_oLogInfo = logInfo;
        }
        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// The inspector is only attached on the client side, so the logging covers calls this
        /// process makes as a client.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new GWSKZMUMessageInspector(l_oLogInfo));
        }

        /// <summary>
        /// The dispatch side and Validate do nothing, so this behavior has no effect on services
        /// this process hosts.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion
    }
}
