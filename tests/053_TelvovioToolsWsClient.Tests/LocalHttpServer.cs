/*
 * Serves registered XML documents over HTTP on a free local port. The constructor starts an
 * HttpListener and a background thread that runs Serve. Add can fill the map of paths to documents
 * at any time. Each request is recorded in Requests and answered with its document, or with 404 if
 * none is registered. The lock on the map guards both the map and Requests, which the test thread
 * and the serving thread share. Dispose stops the listener, and that ends the serving loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace Telvovio.Tools.WsClient.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 (System.Net.HttpListener) that answers fixed documents by path and query,
    /// standing for the web service whose WSDL and schemas the generator downloads.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener m_oListener = new HttpListener();
        /// <summary>
        /// Keys compare without regard to case, so "pod.asmx?WSDL" finds a document added as
        /// "pod.asmx?wsdl".
        /// </summary>
        private readonly Dictionary<string, string> m_oDocuments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Thread m_oThread;

        public string BaseUrl { get; }
        public List<string> Requests { get; } = new List<string>();

        public LocalHttpServer()
        {
            int port = StandInProcess.FreePort();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            m_oListener.Prefixes.Add(BaseUrl);
            m_oListener.Start();
            // A background thread does not keep the process alive if the server is never disposed.
            m_oThread = new Thread(Serve) { IsBackground = true };
            m_oThread.Start();
        }

        /// <summary>Answers a GET of the path (with its query, e.g. "pod.asmx?wsdl") with the given XML.</summary>
        public void Add(string pathAndQuery, string xml)
        {
            lock (m_oDocuments)
                m_oDocuments[pathAndQuery] = xml;
        }

        private void Serve()
        {
            while (m_oListener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once the listener is stopped or closed, and the thread then
                // returns.
                try { context = m_oListener.GetContext(); }
                catch (Exception) { return; }
                // The leading slash is removed to match the form used in Add: "/pod.asmx?wsdl"
                // becomes "pod.asmx?wsdl".
                string key = context.Request.Url.PathAndQuery.TrimStart('/');
                string xml;
                lock (m_oDocuments)
                {
                    Requests.Add(key);
                    m_oDocuments.TryGetValue(key, out xml);
                }
                // An unknown key gets 404 with the body "not found", still labelled as text/xml.
                context.Response.StatusCode = xml == null ? 404 : 200;
                byte[] body = Encoding.UTF8.GetBytes(xml ?? "not found");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            m_oListener.Stop();
            m_oListener.Close();
        }
    }
}
