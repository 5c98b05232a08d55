using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // GFileChecker.Verify: the Authenticode signatures of an executable; the file is signed here with Mono's own
    // makecert/cert2spc/signcode (mono-devel), as a vendor signs its programs.
    public class FileCheckerTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "filechecker-" + Guid.NewGuid().ToString("N"));

        public FileCheckerTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        private void Run(string tool, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(tool, arguments) { WorkingDirectory = m_Dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, tool + ": " + output);
            }
        }

        [Fact]
        public void SignedExecutable_Verifies_OrganizationFilter_ChangedFileRefused()
        {
            string unsigned = Path.Combine(m_Dir, "unsigned.dll");
            string signed = Path.Combine(m_Dir, "signed.dll");
            File.Copy(typeof(GFileChecker).Assembly.Location, unsigned);
            File.Copy(unsigned, signed);
            // a serial number given: makecert's random one now and then began with a needless zero byte (no valid DER), and the
            // signature holding that certificate could not be read
            Run("makecert", "-# 2206 -n \"CN=Authenticode signer, O=Telvovio Test\" -r -sv key.pvk cert.cer");
            Run("cert2spc", "cert.cer cert.spc");
            Run("signcode", "-spc cert.spc -v key.pvk -a sha1 signed.dll");

            GFileChecker checker = new GFileChecker();
            Assert.True(checker.Verify(signed, null, "telvovio"));
            using (FileStream s = File.OpenRead(signed))
                Assert.True(checker.Verify(s, null, "Telvovio Test"));
            Assert.False(checker.Verify(signed, null, "Other Vendor"));
            Assert.False(checker.Verify(unsigned, null, "Telvovio Test"));

            byte[] changed = File.ReadAllBytes(signed);
            changed[0x400] ^= 0xFF;
            File.WriteAllBytes(signed, changed);
            Assert.False(checker.Verify(signed));
        }
    }
}
