using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// The local PDF24 document tool (its folder in the registry, HKLM\SOFTWARE\PDF24, value InstallPath):
    /// converts a file to PDF through its command line.
    /// </summary>
    public class GPdf24
    {
        private static string ExePath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PDF24"))
            {
                string dir = key?.GetValue("InstallPath") as string;
                string exe = string.IsNullOrEmpty(dir) ? null : Path.Combine(dir, "pdf24-DocTool.exe");
                return exe != null && File.Exists(exe) ? exe : null;
            }
        }

        public static bool IsInstalled()
        {
            return ExePath() != null;
        }

        public bool ConvertToPdf(string sourceFilePath, out string tempFile, int timeoutMs, out string err, GDocConvLog log)
        {
            tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            string exe = ExePath();
            if (exe == null)
            {
                err = "PDF24 not installed";
                return false;
            }
            var psi = new ProcessStartInfo(exe, "-convertToPDF -noProgress -outputFile \"" + tempFile + "\" \"" + sourceFilePath + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            log.WriteLn("PDF24: " + psi.Arguments);
            using (Process p = Process.Start(psi))
            {
                if (!p.WaitForExit(timeoutMs > 0 ? timeoutMs : -1))
                {
                    p.Kill();
                    err = "PDF24 timeout";
                    return false;
                }
                err = p.ExitCode == 0 ? "" : "PDF24 exit code " + p.ExitCode;
            }
            return err.Length == 0 && File.Exists(tempFile);
        }
    }
}
