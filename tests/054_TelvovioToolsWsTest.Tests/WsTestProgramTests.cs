using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

namespace Telvovio.Tools.WsTest.Tests
{
    /// <summary>
    /// wstest as it is run: the program against the XRG stand-in (stubs/XrgStandIn, whose ude.asmx stands for the XRG
    /// "ude" service: its Ws-info answers with the text of the request) in the IIS stand-in (stubs/IisSiteHost) on
    /// 127.0.0.1, with the request the stand-in's folder holds (ws-info.xml), as the README's command runs it.
    /// </summary>
    public sealed class WsTestProgramTests : IDisposable
    {
        // the XRG stand-in's site folder in the source tree
        private static readonly string Site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/XrgStandIn"));

        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "wstest-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Host;
        private readonly string m_Url;

        public WsTestProgramTests()
        {
            Directory.CreateDirectory(m_Dir);
            int port = StandInProcess.FreePort();
            m_Host = Process.Start(new ProcessStartInfo("mono", $"\"{Bin("IisSiteHost.exe")}\" --root \"{Site}\" --port {port}")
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
            string request = Path.Combine(Site, "ws-info.xml");
            string printed = RunWsTest($"-a {m_Url} -n Ws-info -i \"{request}\" -o out.xml");
            Assert.Equal("", printed);
            string answer = File.ReadAllText(Path.Combine(m_Dir, "out.xml"));
            Assert.Contains("<Ws-info xmlns=\"urn:answer\">request: zkraceny</Ws-info>", answer);

            printed = RunWsTest($"-a {m_Url} -n Nacti-vse -i \"{request}\" -o refused.xml");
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
