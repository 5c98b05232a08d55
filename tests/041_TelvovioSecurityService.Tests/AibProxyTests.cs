using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Telvovio.Security.Service.AIBProxyWebReference;
using Xunit;

// The tests of this assembly run one after another (in parallel they took as long).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telvovio.Security.Service.Tests
{
    // The AIB time-stamp call (ProxyWebService.CreateTimeStampForHash2, what GTSbyAIB asks) against a local SOAP
    // endpoint that answers with a fixed envelope and keeps the request it got.
    public class AibProxyTests
    {
        private static string Serve(string responseBody, int status, Action<ProxyWebService, string> call)
        {
            int port = StandInProcess.FreePort();
            string url = "http://127.0.0.1:" + port + "/aib/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                string request = null;
                Task server = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    using (StreamReader r = new StreamReader(ctx.Request.InputStream))
                        request = r.ReadToEnd();
                    byte[] body = Encoding.UTF8.GetBytes(responseBody);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });
                ProxyWebService proxy = new ProxyWebService();
                proxy.Url = url;
                call(proxy, url);
                server.Wait(5000);
                return request;
            }
        }

        private const string Envelope =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>{0}</soap:Body></soap:Envelope>";

        [Fact]
        public void CreateTimeStampForHash2_SendsHashAndAlgorithm_ReturnsTokenAndResults()
        {
            byte[] hash = new byte[] { 1, 2, 3, 250 };
            byte[] token = null;
            int serverResult = -1, failureInfo = -1;
            string response = string.Format(Envelope,
                "<CreateTimeStampForHash2Response xmlns=\"http://isds.czechpoint.cz/\"><CreateTimeStampForHash2Result>MIIB</CreateTimeStampForHash2Result>" +
                "<serverResult>2</serverResult><failureInfo>128</failureInfo></CreateTimeStampForHash2Response>");

            string request = Serve(response, 200, (proxy, url) =>
                token = proxy.CreateTimeStampForHash2("user", "pwd", "http://tsa", "AB12", hash, HashAlgEnum.SHA384, 11, out serverResult, out failureInfo));

            Assert.Contains("<hashIn>AQID+g==</hashIn>", request);
            Assert.Contains("<hashAlg>SHA384</hashAlg>", request);
            Assert.Contains("<httpVersion>11</httpVersion>", request);
            Assert.Equal(Convert.FromBase64String("MIIB"), token);
            Assert.Equal(2, serverResult);
            Assert.Equal(128, failureInfo);
        }

        [Fact]
        public void CreateTimeStampForHash_ServerFault_ThrowsSoapException()
        {
            string fault = string.Format(Envelope,
                "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>TSA unreachable</faultstring></soap:Fault>");
            SoapException error = null;
            Serve(fault, 500, (proxy, url) =>
            {
                int s, f;
                error = Assert.ThrowsAny<SoapException>(() => proxy.CreateTimeStampForHash("u", "p", "http://tsa", null, new byte[20], HashAlgEnum.SHA1, out s, out f));
            });
            Assert.Contains("TSA unreachable", error.Message);
        }
    }
}
