/*
 * Runs the time-stamp client against a local HTTP endpoint that answers with SOAP envelopes and
 * checks what the client posts and what it returns. Serve starts an HttpListener on a free
 * loopback port and answers one request per given body, in the given order, on a background task.
 * Response builds the success bodies the client parses. The client call runs synchronously on the
 * test thread, so every request has already reached the server when Serve collects the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using Xunit;

// The tests of this assembly run one after another (in parallel they took as long).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telvovio.Security.Service.Tests
{
    // The AIB time-stamp call as 041's signers ask it (GTSbyAIB.GetAIBTimestampMethod -> ProxyWebService) against a local
    // SOAP endpoint that answers each request in turn with the body given and keeps the requests it got.
    public class AibProxyTests
    {
        /// <summary>
        /// Each answer goes into the Body of this SOAP 1.1 envelope through string.Format's {0}.
        /// </summary>
        private const string Envelope =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>{0}</soap:Body></soap:Envelope>";

        /// <summary>
        /// Returns the request bodies in arrival order. The list is written on the server task and
        /// read here, so both sides lock it, and the caller gets a copy.
        /// </summary>
        private static List<string> Serve(Action<GTimeStampInfo> call, params string[] bodies)
        {
            int port = StandInProcess.FreePort();
            string url = "http://127.0.0.1:" + port + "/aib/";
            List<string> requests = new List<string>();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                Task server = Task.Run(() =>
                {
                    // One loop pass per body. If the client sends fewer requests, GetContext
                    // blocks until the listener is disposed at the end of the using block.
                    foreach (string answer in bodies)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        using (StreamReader r = new StreamReader(ctx.Request.InputStream))
                            lock (requests)
                                requests.Add(r.ReadToEnd());
                        byte[] body = Encoding.UTF8.GetBytes(string.Format(Envelope, answer));
                        // A body that starts with a SOAP fault goes out as HTTP 500 and anything
                        // else as 200; the retry test uses this to make the first operation fail.
                        ctx.Response.StatusCode = answer.StartsWith("<soap:Fault") ? 500 : 200;
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                });
                // AIB_URL points the client at the listener. URL, HashAlg and HttpVersion are the
                // values the tests look for in the request.
                call(new GTimeStampInfo { AIB_URL = url, URL = "http://tsa", HashAlg = GHashAlgEnum.SHA384, HttpVersion = 11,
                    AuthorizeUserName = "user", AuthorizePassword = new GStringBasedPasswordSecret("pwd") });
                // Waits at most five seconds for the task and does not report a timeout; the
                // asserts on the returned list catch that case.
                server.Wait(5000);
                lock (requests)
                    return new List<string>(requests);
            }
        }

        /// <summary>
        /// For example, Response("X", "T", 2) gives an XResponse holding XResult T, serverResult 2
        /// and a fixed failureInfo of 128.
        /// </summary>
        private static string Response(string operation, string token, int serverResult) =>
            "<" + operation + "Response xmlns=\"http://isds.czechpoint.cz/\"><" + operation + "Result>" + token + "</" + operation + "Result>" +
            "<serverResult>" + serverResult + "</serverResult><failureInfo>128</failureInfo></" + operation + "Response>";

        [Fact]
        public void TimeStamp_SendsHashAlgorithmAndHttpVersion_ReturnsTokenAndResults()
        {
            byte[] token = null;
            int serverResult = -1, failureInfo = -1, returned = -1;

            List<string> requests = Serve(info => returned = new GTSbyAIB(new GDocConvLog())
                .GetAIBTimestampMethod(info, new byte[] { 1, 2, 3, 250 }, out serverResult, out failureInfo, out token),
                Response("CreateTimeStampForHash2", "MIIB", 2));

            string request = Assert.Single(requests);
            Assert.Contains("<CreateTimeStampForHash2 ", request);
            Assert.Contains("<WsUrl>http://tsa</WsUrl>", request);
            // The four hash bytes are sent Base64-encoded in hashIn.
            Assert.Contains("<hashIn>AQID+g==</hashIn>", request);
            Assert.Contains("<hashAlg>SHA384</hashAlg>", request);
            Assert.Contains("<httpVersion>11</httpVersion>", request);
            // The token is the Base64 Result decoded, and the method returns the same serverResult
            // it puts in its out parameter.
            Assert.Equal(Convert.FromBase64String("MIIB"), token);
            Assert.Equal(2, serverResult);
            Assert.Equal(2, returned);
            Assert.Equal(128, failureInfo);
        }

        [Fact]
        public void TimeStamp_SecondVersionRefused_FirstVersionAsked()
        {
            byte[] token = null;
            int serverResult = -1, failureInfo = -1;

            List<string> requests = Serve(info => new GTSbyAIB(new GDocConvLog())
                .GetAIBTimestampMethod(info, new byte[20], out serverResult, out failureInfo, out token),
                "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>Unknown method</faultstring></soap:Fault>",
                Response("CreateTimeStampForHash", "MIIC", 0));

            // After the fault on CreateTimeStampForHash2 the client asks CreateTimeStampForHash,
            // and that request still carries the hash algorithm.
            Assert.Equal(2, requests.Count);
            Assert.Contains("<CreateTimeStampForHash2 ", requests[0]);
            Assert.Contains("<CreateTimeStampForHash ", requests[1]);
            Assert.Contains("<hashAlg>SHA384</hashAlg>", requests[1]);
            Assert.Equal(Convert.FromBase64String("MIIC"), token);
            Assert.Equal(0, serverResult);
        }
    }
}
