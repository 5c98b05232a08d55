/*
 * Runs a minimal HTTP SOAP server for tests. The constructor starts an HttpListener on the port
 * from StandInProcess.FreePort, plus a background thread that answers one request at a time. Each
 * request body is parsed and its SOAPAction appended to Actions. The reply is either a fault built
 * from the Fault text or the callback's result wrapped in Response and Result elements. Dispose
 * stops the listener; the blocked GetContext then throws and the loop ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Telvovio.General.WcfInterface.Tests
{
    /// <summary>
    /// A SOAP 1.1 service on 127.0.0.1 (HttpListener) standing for an XRG service: it takes the wrapped
    /// operation element of the body and answers "&lt;op&gt;Response/&lt;op&gt;Result" with the reply
    /// the test gives for the request, or a SOAP fault.
    /// </summary>
    internal sealed class SoapEndpoint : IDisposable
    {
        private readonly HttpListener m_oListener = new HttpListener();
        private readonly Thread m_oThread;
        /// <summary>
        /// Its returned string goes into the Result element as raw XML, with no escaping.
        /// </summary>
        private readonly Func<XmlElement, string> m_oReply;

        public string BaseUrl { get; }
        /// <summary>
        /// Each received SOAPAction header, with surrounding quotes trimmed and an empty string if
        /// the header is absent, in arrival order.
        /// </summary>
        public List<string> Actions { get; } = new List<string>();
        /// <summary>
        /// When non-null, every request gets HTTP 500 and a fault carrying this text unescaped, and
        /// the reply callback is not called.
        /// </summary>
        public string Fault { get; set; }

        /// <param name="reply">Request (the first child of the operation element) → inner XML of the result.</param>
        public SoapEndpoint(Func<XmlElement, string> reply)
        {
            m_oReply = reply;
            int port = StandInProcess.FreePort();
            // HttpListener prefixes must end with a slash, and test URLs such as BaseUrl plus
            // Ada.svc fall under this one.
            BaseUrl = "http://127.0.0.1:" + port + "/";
            m_oListener.Prefixes.Add(BaseUrl);
            m_oListener.Start();
            // A background thread, so it does not keep the test process alive.
            m_oThread = new Thread(Serve) { IsBackground = true };
            m_oThread.Start();
        }

        private void Serve()
        {
            while (m_oListener.IsListening)
            {
                HttpListenerContext context;
                // GetContext blocks until a request arrives; after Dispose it throws and the
                // thread returns.
                try { context = m_oListener.GetContext(); }
                catch (Exception) { return; }
                string answer;
                int status = 200;
                try
                {
                    var doc = new XmlDocument();
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        doc.LoadXml(reader.ReadToEnd());
                    // Recorded before the fault check, so faulted calls show up in Actions too.
                    lock (Actions)
                        Actions.Add((context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"'));
                    var ns = new XmlNamespaceManager(doc.NameTable);
                    ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
                    // The operation element is the first element under Body, and its local name
                    // and namespace shape the reply.
                    var op = (XmlElement)doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                    if (Fault != null)
                    {
                        status = 500;
                        answer = "<s:Fault><faultcode>s:Server</faultcode><faultstring>" + Fault + "</faultstring></s:Fault>";
                    }
                    else
                    {
                        // request is the operation's first child; the callback gets that element's
                        // own first child element, or null if either is missing or is not an
                        // element.
                        var request = op.FirstChild as XmlElement;
                        string name = op.LocalName;
                        // For an operation named Seznam-planu the answer is Seznam-planuResponse,
                        // in the operation's namespace, holding Seznam-planuResult around the
                        // callback's text.
                        answer = "<" + name + "Response xmlns=\"" + op.NamespaceURI + "\"><" + name + "Result>"
                            + m_oReply(request?.FirstChild as XmlElement) + "</" + name + "Result></" + name + "Response>";
                    }
                }
                catch (Exception e)
                {
                    // Any failure ends up here as a 500 fault with the escaped exception message:
                    // a body that won't parse, a missing operation element, or a throwing
                    // callback.
                    status = 500;
                    answer = "<s:Fault><faultcode>s:Server</faultcode><faultstring>" + SecurityElementEscape(e.Message) + "</faultstring></s:Fault>";
                }
                // Faults and results share the same SOAP 1.1 envelope and UTF-8 text/xml response.
                byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + answer + "</s:Body></s:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                // Closing the response sends it, and the loop goes back to waiting.
                context.Response.Close();
            }
        }

        private static string SecurityElementEscape(string text) => System.Security.SecurityElement.Escape(text);

        public void Dispose()
        {
            // The serving thread is not joined; it ends through the exception from GetContext.
            m_oListener.Stop();
            m_oListener.Close();
        }
    }
}
