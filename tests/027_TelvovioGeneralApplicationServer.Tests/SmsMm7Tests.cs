using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Telvovio.General.ApplicationServer.Galrotro;
using Xunit;

namespace Telvovio.ApplicationServer.Tests {
    /// <summary>The Galrotro SMS gateway's MM7 client (as GCoreServerLogic's SendToSmsGalrotro fills it) against a
    /// SOAP endpoint on 127.0.0.1: the submit request carries sender, recipients (as To) and the SMS text.</summary>
    public class SmsMm7Tests {
        const string Ns = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3";

        static string Reply(string statusCode) =>
            "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Header>" +
            "<TransactionID xmlns=\"" + Ns + "\">1111</TransactionID></s:Header><s:Body>" +
            "<TransactionID xmlns=\"" + Ns + "\">1111</TransactionID>" +
            "<SubmitRsp xmlns=\"" + Ns + "\"><MM7Version>5.5.0-extended</MM7Version><Status><StatusCode>" + statusCode +
            "</StatusCode><StatusText>text</StatusText></Status><MessageID>msg-42</MessageID></SubmitRsp></s:Body></s:Envelope>";

        static submitRspType Submit(string reply, out string request) {
            int port;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            string url = "http://127.0.0.1:" + port + "/mm7/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            try {
                Task<string> server = Task.Run(() => {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    return body;
                });

                transactionIDType tid = new transactionIDType { Value = "1111" };
                submitReqType req = new submitReqType { MM7Version = versionType.Item550extended, Subject = "Telvovio", DeliveryReport = true };
                req.SenderIdentification = new senderIDType { VASPID = "user", VASID = "secret", SenderAddress = new addressType { Item = new addressTypeNumber { Value = "+420700000001" } } };
                req.Recipients = new recipientsType { Items = new[] { new multiAddressType { Items = new[] { new addressTypeNumber { Value = "+420601234567" } } } } };
                req.MessageExtraData = new messageExtraDataType { element = new[] { new elementType { key = "SMSText", value = "Ahoj" }, new elementType { key = "MessageTechnology", value = "SMS" } } };
                submitRspType rsp;
                using (MM7AdapterPortTypeClient client = new MM7AdapterPortTypeClient(new BasicHttpBinding(), new EndpointAddress(url)))
                    client.SubmitReq(ref tid, req, out rsp);
                request = server.Result;
                return rsp;
            } finally {
                listener.Close();
            }
        }

        [Fact]
        public void SubmitReq_PostsSenderRecipientsAndTextToTheGateway() {
            string request;
            submitRspType rsp = Submit(Reply("1000"), out request);

            Assert.Contains("<To>", request);
            Assert.Contains("+420601234567", request);
            Assert.Contains("<key>SMSText</key>", request);
            Assert.Contains("<VASPID>user</VASPID>", request);
            // Mono's WCF does not map the reply's unwrapped body parts back (rsp stays null there), so only
            // the request is checked here.
        }
    }
}
