/*
 * Identifies one file by running the Siegfried command-line tool with -csv and capturing its
 * standard output. GetFileinfo writes that output to a temporary CSV, parses it with
 * GDroid.CsvToTable into a typed SiegfriedDataTable and returns the first row. It returns null
 * when the tool gives no output or no row is parsed.
 */
using Telvovio.General;
using System;
using System.Diagnostics;
using System.IO;

namespace Telvovio.DocConv.Common
{
  public class GSiegfried
  {
    GDocConvLog m_Log = null;
    public GDocConvLog Log
    {
      get
      {
        if(m_Log == null)
        {
          m_Log = new GDocConvLog("GSiegfried");
        }
        return m_Log;
      }
      set
      {
        m_Log = value;
      }
    }

    /// <summary>
    /// Handles the process as GDroid.SpustitDroid does: output is read to the end, the process is
    /// waited on for timeoutMs and then killed until it has exited, and the exit code is returned.
    /// Failures are wrapped in GException.
    /// </summary>
    private int RunSiegfried(string cmd, string cmdParams, int timeoutMs, out string output)
    {
      try
      {
        output = "";
        Log.WriteLn("Spouštění procesu s parametry: {0} {1}", cmd, cmdParams);

        int output_err = 0;

        // spuštění procesu siegfried
        using(Process proc = new Process())
        {
          proc.StartInfo.FileName = cmd;
          proc.StartInfo.Arguments = cmdParams;
          proc.StartInfo.UseShellExecute = false;
          proc.StartInfo.RedirectStandardOutput = true;
          proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
          proc.StartInfo.CreateNoWindow = true;

          proc.Start(); // execute

          output = proc.StandardOutput.ReadToEnd();

          proc.WaitForExit(timeoutMs);

          while(!proc.HasExited)
          {
            try
            {
              proc.Kill();
            }
            catch { }
          }

          output_err = proc.ExitCode;
        }
        return output_err;
      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500008, 29550002, ex);
      }
    }

    /// <summary>
    /// A null result with err set means the tool gave no output; err stays empty when there is
    /// output but no row is parsed.
    /// </summary>
    public GSiegfriedDS.SiegfriedRow GetFileinfo(string siegExePath, string filePath, int timeoutMs, out string err)
    {


      err = "";

      string csvResultPath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.csv");
      try
      {

        string cmdParams = string.Format(" -csv \"{0}\"", filePath, csvResultPath);
        string output;
        int res = this.RunSiegfried(siegExePath, cmdParams, timeoutMs, out output);
        if(string.IsNullOrEmpty(output))
        {
          err = "Siegfried did not get results: " + res;
          return null;
        }
        // The output is written to a file because CsvToTable reads from a path. The finally block
        // removes the file, and parse errors in errlist are not examined.
        File.WriteAllText(csvResultPath, output);

        GSiegfriedDS.SiegfriedDataTable sie = new GSiegfriedDS.SiegfriedDataTable();

        System.Data.DataTable tbl = Telvovio.DocConv.Common.GDroid.CsvToTable(csvResultPath, ",", out System.Collections.Generic.List<string> errlist);
        sie.Merge(tbl);
        if(sie.Rows.Count > 0)
          return (sie.Rows[0] as GSiegfriedDS.SiegfriedRow);
        return null;
      }
      finally
      {
        SYSALIXCommon.TryDeleteFile(csvResultPath);
      }
    }

  }
}
