using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>The calling user as the ASMX host hands it to an AIB gateway method (the tests' one copy).</summary>
    internal sealed class Caller : IGHttpContextAdapter
    {
        public string LogonUserName;
        public bool IsAuthenticated => LogonUserName != null;
        public string RequestMethod => "POST";
        public IEnumerable<string> GetRequestQuery(string name) => new string[0];
        public Stream GetInputStream() => Stream.Null;
        public string GetRequestHeader(string header) => null;
        public IEnumerable<string> GetRequestHeaderValues(string header) => null;
        public void SetResponseHeader(string header, string value) { }
        public string GetMetadata(HttpMetadata httpMetadata) =>
            httpMetadata == HttpMetadata.LogonUserName ? LogonUserName : httpMetadata == HttpMetadata.UserHostAddress ? "127.0.0.1" : "";
        public void WriteResponseWithContentType(string contentType, byte[] binaryResponse, params AdapterOption[] options) { }
        public void WriteResponseWithStreams(InvokeMethodOutput invokeMethodOutput, GTransportStreams streams, params AdapterOption[] options) { }
    }

    /// <summary>The call context of one gateway method (module and SOAP method as the host binds them).</summary>
    internal sealed class CallContext : IAibCallContext
    {
        public AibModules Module { get; set; }
        public string SoapMethodName { get; set; }
        public string RequestID { get; } = Guid.NewGuid().ToString("N");
        public IGHttpContextAdapter HttpContextAdapter { get; set; }
        public IAibCallContext BindOldRequest(AibModuleAttribute aibModuleAttribute, string soapMethodName) => this;
        public void EndRequest() { }
    }

    /// <summary>
    /// The host's settings as AibPlatformProviderNET48 reads them from web.config, in memory (the tests' one copy):
    /// appSettings (Values) and the configuration sections by name, Section the aibSettings one GetSection gives.
    /// "section/path" is that section, then the path inside it; a section it does not hold throws, as there.
    /// </summary>
    internal sealed class HostSettings : IAibPlatformProvider
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public readonly Dictionary<string, XmlElement> Sections = new Dictionary<string, XmlElement>();

        public XmlElement Section
        {
            get => Sections.TryGetValue("aibSettings", out XmlElement section) ? section : null;
            set => Sections["aibSettings"] = value;
        }

        public string Get(string key) => Values.TryGetValue(key, out string v) ? v : null;
        public bool ContainsKey(string key) => Values.ContainsKey(key);
        public XmlElement GetSection() => Section;

        public XElement GetXElement(string elementName)
        {
            string[] path = elementName.Split('/');
            Sections.TryGetValue(path[0], out XmlElement section);
            XmlNode node = path.Length == 1 ? section : section.SelectSingleNode(string.Join("/", path.Skip(1)));
            return node == null ? null : XElement.Parse(node.OuterXml);
        }

        public XElement GetXElement(string elementName, IAibCallContext context) => GetXElement(elementName);
    }

    /// <summary>
    /// A client's tests against its service on a local HttpListener under the path given (the tests' one copy): Answer
    /// answers one call with the envelope body given, under the HTTP status given, and keeps its path, SOAPAction and request.
    /// </summary>
    public abstract class LocalServiceTests : IDisposable
    {
        protected sealed class WsUserProcess : GUserProcess
        {
            public WsUserProcess() : base(GCommon.ApplicationType.GUI_WINDOWS) { }
        }

        private readonly HttpListener m_Listener = new HttpListener();
        protected readonly string m_Url;
        protected string m_Path;
        protected string m_Action;
        protected XmlDocument m_Request;

        protected LocalServiceTests(string path)
        {
            m_Url = "http://127.0.0.1:" + StandInProcess.FreePort() + path;
            m_Listener.Prefixes.Add(m_Url);
            m_Listener.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        protected void Answer(int status, string body)
        {
            Task.Run(() =>
            {
                HttpListenerContext context = m_Listener.GetContext();
                m_Path = context.Request.Url.AbsolutePath;
                m_Action = context.Request.Headers["SOAPAction"];
                m_Request = new XmlDocument();
                m_Request.Load(context.Request.InputStream);
                byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }
    }
}
