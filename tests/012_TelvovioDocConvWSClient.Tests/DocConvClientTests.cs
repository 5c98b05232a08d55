using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Xunit;

namespace Telvovio.DocConv.WSClient.Tests
{
    // The client's conversion as a caller runs it: GDocConvClient.ConvertDocument pings the DKS web service,
    // uploads the file in parts, waits for the conversion, downloads the result and releases it, all through
    // its SOAP proxy GWSDocConv. The web service itself (an ASMX page over 011's GDocConvProcessor) is not in
    // the code: the test answers its SOAP calls on 127.0.0.1 by calling GDocConvProcessor's method of the same
    // name, and runs the service's loop (GDocConvMain.RunOneFile with 011's GTestDocConvExecutor) on each request.
    public partial class DocConvClientTests : IDisposable
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "docconv-client-" + Guid.NewGuid().ToString("N"));
        const string Ns = "http://tempuri.org/";
        readonly HttpListener listener = new HttpListener();
        readonly string url;
        volatile bool stop;

        static DocConvClientTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));   // Mono's certificate stores
            Directory.CreateDirectory(Root);
            GRegistryConfig.MainConfigFile = Path.Combine(Root, "CONVSERVERCONFIG.xml");
            // format identification runs Siegfried (stubs/SiegfriedStandIn, beside the test) on the signature file in Root
            Environment.SetEnvironmentVariable("SIEGFRIED_HOME", Root);
            File.WriteAllText(Path.Combine(Root, "DROID_SignatureFile_V1.xml"), Signatures);
            new GMainConfig(false) { SiegfriedExecutablePath = Path.Combine(Path.GetDirectoryName(typeof(DocConvClientTests).Assembly.Location), "sf.exe") }.SaveToFileTimeout(GRegistryConfig.MainConfigFile, 5);
            new GMainConfig(false);
        }

        public DocConvClientTests()
        {
            int port = new Random().Next(20000, 60000);
            url = "http://127.0.0.1:" + port + "/dks/GWSDocConv.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/dks/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (!stop)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                XElement call = XDocument.Load(ctx.Request.InputStream).Descendants().First(e => e.Name.NamespaceName == Ns);
                string op = call.Name.LocalName;
                XElement answer = new XElement(XName.Get(op + "Response", Ns));
                if (op == "WSPing")   // the page's own answer: it runs beside a running service
                    answer.Add(El("WSPingResult", "[Telvovio Documet Converter Service]"), El("PingVersion", "1"), El("WSIsEnabled", "true"), El("ServiceIsInstalled", "true"), El("ServiceIsRunning", "true"));
                else if (op == "GetAvailableCertificates")
                    answer.Add(AvailableCertificates(call));
                else
                {
                    MethodInfo m = typeof(GDocConvProcessor).GetMethod(op == "WSReleaseDoc" ? "WSReleaseConvertedDoc" : op == "WsIsProcessed" ? "WSProcessedStatus" : op);
                    ParameterInfo[] ps = m.GetParameters();
                    object[] args = ps.Select(p => p.IsOut ? null : Arg(call.Element(XName.Get(p.Name, Ns)), p.ParameterType)).ToArray();
                    object result = m.Invoke(null, args);
                    if (m.ReturnType != typeof(void))
                        answer.Add(El(op + "Result", Text(result)));
                    // the out values under the page's names (the proxy's), in their order
                    string[] outNames = typeof(GWSDocConv.GWSDocConv).GetMethod(op).GetParameters().Where(p => p.IsOut).Select(p => p.Name).ToArray();
                    for (int i = 0, o = 0; i < ps.Length; i++)
                        if (ps[i].IsOut && args[i] != null)
                            answer.Add(El(outNames[o++], Text(args[i])));
                        else if (ps[i].IsOut)
                            o++;
                }
                XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
                byte[] body = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XElement(soap + "Body", answer)).ToString());
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        static XElement El(string name, string value) => new XElement(XName.Get(name, Ns), value);

        static object Arg(XElement e, Type t)
        {
            if (t == typeof(byte[])) return e == null ? null : Convert.FromBase64String(e.Value);
            if (t == typeof(int?)) return null;   // the web service's version, none here
            if (t == typeof(bool)) return e.Value == "true";
            if (t == typeof(int)) return int.Parse(e.Value);
            return e?.Value;
        }

        static string Text(object v) => v is byte[] b ? Convert.ToBase64String(b) : v is bool f ? (f ? "true" : "false") : v.ToString();

        // The DKS service's loop: each request the web service drops into a module's parameters folder is run, the
        // conversion by 011's GTestDocConvExecutor, PDF/A validation and format identification by the engine that
        // GDocConvMain loads by name (Telvovio.DocConv.Engine).
        void Loop()
        {
            ServiceModuleType[] modules = { ServiceModuleType.Conversion, ServiceModuleType.ValidationPdfA, ServiceModuleType.FileFormatIdentification };
            while (!stop)
            {
                foreach (ServiceModuleType module in modules)
                {
                    string folder = SYSALIXCommon.AddSlash(GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, module));
                    foreach (string file in Directory.GetFiles(Path.GetDirectoryName(folder + "x"), "*.XML").Where(f => f.StartsWith(folder)))
                    {
                        int counter = 1;
                        new GDocConvMain(module, null, module == ServiceModuleType.Conversion ? new GTestDocConvExecutor() : null).RunOneFile(module, file, ref counter);
                    }
                }
                Thread.Sleep(200);
            }
        }

        static GCommandParameters Request(GCommandParameters.TemplateType template)
            => new GCommandParameters { Prm_SourceFileExtension = "txt", Prm_Template = template };

        [Fact]
        public void DocumentIsUploadedConvertedAndDownloadedThroughTheWebService()
        {
            string src = Path.Combine(Root, "in.txt"), dest = Path.Combine(Root, "out.txt");
            File.WriteAllText(src, "Dokument ke konverzi");
            GDocConvClient client = new GDocConvClient(url, false);
            Assert.True(client.ConvertDocument(url, src, dest, Request(GCommandParameters.TemplateType.CONVERT), 30, null, out string err, out string debug, out GCommandParameters outParams), err + debug);
            Assert.Equal("Dokument ke konverzi", File.ReadAllText(dest));
            Assert.False(GDocConvProcessor.WSDownloadDoc(outParams.Prm_FileID, out _, out _, out _, out _));   // released
        }

        [Fact]
        public void AnExistingDestinationFileIsReplacedByTheConvertedDocument()
        {
            string src = Path.Combine(Root, "again.txt"), dest = Path.Combine(Root, "again.out.txt");
            File.WriteAllText(src, "Novy dokument");
            File.WriteAllText(dest, "Starsi vystup z predchozi konverze");
            GDocConvClient client = new GDocConvClient(url, false);
            Assert.True(client.ConvertDocument(url, src, dest, Request(GCommandParameters.TemplateType.CONVERT), 30, null, out string err, out string debug), err + debug);
            Assert.Equal("Novy dokument", File.ReadAllText(dest));
        }

        [Fact]
        public void RequestWithoutTemplateIsRefusedAtUpload()
        {
            string src = Path.Combine(Root, "bad.txt");
            File.WriteAllText(src, "x");
            GDocConvClient client = new GDocConvClient(url, false);
            Assert.False(client.ConvertDocument(url, src, Path.Combine(Root, "bad.out"), Request(GCommandParameters.TemplateType.NOT_DEFINED), 5, null, out string err, out _));
            Assert.Equal("Failed to upload file. Neznámá šablona NOT_DEFINED", err);   // no module takes the request
        }

        public void Dispose()
        {
            stop = true;
            listener.Close();
        }
    }
}
