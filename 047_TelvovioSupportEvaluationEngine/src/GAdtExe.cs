using System;
using System.Diagnostics;
using System.IO;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Runs a program and waits for it; its standard output and error are appended to the given
  /// files (when named).
  /// </summary>
  public class GAdtExe : IDisposable
  {
    public int RunSyncProcess(string a_exe_file, string a_arguments, string a_out_file, string a_err_file)
    {
      ProcessStartInfo psi = new ProcessStartInfo(a_exe_file, a_arguments ?? "");
      psi.UseShellExecute = false;
      psi.RedirectStandardOutput = true;
      psi.RedirectStandardError = true;
      psi.CreateNoWindow = true;
      using (Process process = Process.Start(psi))
      {
        var err = process.StandardError.ReadToEndAsync();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        if (!string.IsNullOrEmpty(a_out_file))
          File.AppendAllText(a_out_file, output);
        if (!string.IsNullOrEmpty(a_err_file))
          File.AppendAllText(a_err_file, err.Result);
        return process.ExitCode;
      }
    }

    public void Dispose()
    {
    }
  }
}
