using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

namespace Telvovio.Tools.WsTest.Tests
{
    /// <summary>
    /// wstest as it is run: the program against a site in the IIS stand-in (stubs/IisSiteHost) on 127.0.0.1.
    /// The site's ude.asmx stands for the XRG "ude" service: its Ws-info answers with the text of the request.
    /// </summary>
    public sealed class WsTestProgramTests : IDisposable
    {
        private const string Service = @"<%@ WebService Language=""C#"" Class=""UdeStandIn"" %>
using System.Web.Services;
using System.Xml;

[WebService(Namespace = ""http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0"")]
public class UdeStandIn : WebService
{
    [WebMethod(MessageName = ""Ws-info"")]
    [return: System.Xml.Serialization.XmlElement(""Ws-infoResult"")]
    public XmlNode WsInfo(XmlNode requestXml)
    {
        XmlElement answer = new XmlDocument().CreateElement(""Ws-info"", ""urn:answer"");
        answer.InnerText = ""request: "" + requestXml.InnerText;
        return answer;
    }
}";

        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "wstest-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Host;
        private readonly string m_Url;

        public WsTestProgramTests()
        {
            string site = Path.Combine(m_Dir, "site");
            Directory.CreateDirectory(site);
            File.WriteAllText(Path.Combine(site, "ude.asmx"), Service);
            File.WriteAllText(Path.Combine(m_Dir, "in.xml"), "<Ws-info xmlns='urn:in'><Typ-pozadavku>zkraceny</Typ-pozadavku></Ws-info>");
            int port = StandInProcess.FreePort();
            m_Host = Process.Start(new ProcessStartInfo("mono", $"\"{Bin("IisSiteHost.exe")}\" --root \"{site}\" --port {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Assert.StartsWith("Serving", m_Host.StandardOutput.ReadLine());
            m_Url = $"http://127.0.0.1:{port}/ude.asmx";
        }

        private static string Bin(string file) => Path.Combine(Path.GetDirectoryName(typeof(WsTestProgramTests).Assembly.Location), file);

        private string RunWsTest(string args)
        {
            var start = new ProcessStartInfo("mono", $"\"{Bin("Telvovio.Tools.WsTest.exe")}\" {args}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = m_Dir,
            };
            using (Process p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000));
                return output;
            }
        }

        [Fact]
        public void CallsTheServiceMethodAndWritesItsAnswer_RefusesAMethodTheInterfaceLacks()
        {
            string printed = RunWsTest($"-a {m_Url} -n Ws-info -i in.xml -o out.xml");
            Assert.Equal("", printed);
            string answer = File.ReadAllText(Path.Combine(m_Dir, "out.xml"));
            Assert.Contains("<Ws-info xmlns=\"urn:answer\">request: zkraceny</Ws-info>", answer);

            printed = RunWsTest($"-a {m_Url} -n Nacti-vse -i in.xml -o refused.xml");
            Assert.Contains("#23200014: Nacti-vse; ude", printed);
            Assert.False(File.Exists(Path.Combine(m_Dir, "refused.xml")));
        }

        public void Dispose()
        {
            if (!m_Host.HasExited)
                m_Host.Kill();
            m_Host.Dispose();
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }
    }
}
