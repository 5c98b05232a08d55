/*
 * Identifies files by running the DROID tool through a Java runtime, then turns its CSV report
 * into a typed table. Both public entry points check their inputs, find java.exe through
 * GetJavaInstallationPath and call SpustitDroid twice. The first call builds a temporary profile
 * from the target, and the second exports that profile to a temporary CSV file. CsvToTable parses
 * the CSV, taking the first non-empty line as headers, and the rows are merged into a
 * GDroidDS.DroidDataTable. Input and tool failures return null, usually with a message in the out
 * parameter, while unexpected exceptions are wrapped in GException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Telvovio.General;
using Microsoft.Win32;

namespace Telvovio.DocConv.Common
{

  public class GDroid
  {
    /// <summary>
    /// Backing field for Log. The getter creates a default log on first use, and the setter lets a
    /// caller supply its own; setting null makes the next get create a default again.
    /// </summary>
    GDocConvLog m_Log = null;
    public GDocConvLog Log
    {
      get
      {
        if(m_Log == null)
        {
          m_Log = new GDocConvLog("GDroid");
        }
        return m_Log;
      }
      set
      {
        m_Log = value;
      }
    }

    /// <summary>
    /// Starts cmd with cmdParams, writes its standard output to the log and returns the exit code.
    /// Output is read to the end before the wait, and ReadToEnd blocks until the child closes that
    /// stream. The callers pass 10 as timeout, which WaitForExit takes as milliseconds. A process
    /// still running after the wait is killed, and any failure to start or read is wrapped in
    /// GException.
    /// </summary>
    private int SpustitDroid(string cmd, string cmdParams, int timeout)
    {
      try
      {

        Log.WriteLn("Spouštění procesu s parametry: {0} {1}", cmd, cmdParams);

        int output = 0;

        // spuštění procesu droid
        using(Process proc = new Process())
        {
          proc.StartInfo.FileName = cmd;
          proc.StartInfo.Arguments = cmdParams;
          proc.StartInfo.UseShellExecute = false;
          proc.StartInfo.RedirectStandardOutput = true;
          proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
          proc.StartInfo.CreateNoWindow = true;

          proc.Start(); // execute

          proc.EnableRaisingEvents = true;
          proc.ErrorDataReceived += process_ErrorDataReceived;
          proc.Exited += process_Exited;

          string stdOutput = proc.StandardOutput.ReadToEnd();

          Log.WriteLn("output: " + stdOutput, LogSeverity.Info);
          proc.WaitForExit(timeout);

          // Kill errors are swallowed, for example when the process exits between the check and
          // the call; the loop then sees HasExited and stops.
          while(!proc.HasExited)
          {
            try
            {
              proc.Kill();
            }
            catch { }

          }
          // ExitCode can only be read once the process has exited, which the loop above
          // guarantees.
          output = proc.ExitCode;
        }
        return output;
      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500003, 29550002, ex);
      }
    }

    void process_Exited(object sender, EventArgs e)
    {
    }

    void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
    {
      throw new Telvovio.General.GException(e.Data);
    }

    /// <summary>
    /// Splits one line on separator but skips separators between double quotes, and the quote
    /// characters stay in the values. Separators are matched as whole strings by ordinal
    /// comparison. With a comma, a,,b gives a, an empty value and b, and a trailing comma adds a
    /// final empty value. An empty separator returns the whole line as one value.
    /// </summary>
    private static string[] SplitCsvLine(string line, string separator)
    {
      List<string> values = new List<string>();
      bool inQuotes = false;
      int start = 0;
      int i = 0;
      while(i < line.Length)
      {
        if(line[i] == '"')
        {
          inQuotes = !inQuotes;
        }
        else if(!inQuotes && separator.Length > 0 && string.CompareOrdinal(line, i, separator, 0, separator.Length) == 0)
        {
          values.Add(line.Substring(start, i - start));
          i += separator.Length;
          start = i;
          continue;
        }
        i++;
      }
      values.Add(line.Substring(start));
      return values.ToArray();
    }

    /// <summary>
    /// Reads a delimited file with Encoding.Default into a table of string columns, using the first
    /// non-empty line for the column names; blank lines are skipped and not counted. Each later
    /// line fills columns_count values, so extra values are dropped. A line with too few values
    /// throws inside the per-line try, its message goes to errors and its row is left out. Only
    /// failures outside that handling, such as opening the file, are wrapped in GException.
    /// </summary>
    internal static DataTable CsvToTable(string filePath, string separatorChar, out List<string> errors)
    {
      try
      {
        errors = new List<string>();
        DataTable output = new DataTable("StringLocalization");

        using(StreamReader sr = new StreamReader(filePath, Encoding.Default))
        {
          string line;

          int line_index = 0;
          int columns_count = 0;

          // Read and parse lines from the file until the end of 
          // the file is reached
          while(sr.Peek() >= 0)
          {
            try
            {
              line = sr.ReadLine();
              if(String.IsNullOrEmpty(line))
              {
                continue;
              }
              // The split respects quoting, so a separator inside a quoted field does not split
              // that field. For example, "a,b",c gives two values.
              string[] values = SplitCsvLine(line, separatorChar);

              DataRow row = output.NewRow();

              for(int i = 0; i < (line_index == 0 ? values.Length : columns_count); i++)
              {

                // Trim removes every leading and trailing quote, so a quoted value like "x"
                // becomes x.
                string value = values[i].Trim('"');

                value = value?.Trim('\"');

                if(line_index == 0)
                {
                  columns_count++;
                  output.Columns.Add(value, typeof(string));
                }
                else
                {
                  row[output.Columns[i]] = value;
                }
              }

              if(line_index != 0)
              {
                output.Rows.Add(row);
              }
            }
            catch(Exception exCsv)
            {
              errors.Add(exCsv.Message);
            }

            line_index++;

          }
        }
        return output;
      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500004, 29550003, ex);
      }
    }

    /// <summary>
    /// Finds the Java home directory. JAVA_HOME wins; otherwise the Java Runtime Environment
    /// registry key is opened through the default view, then through the 64-bit view. The first
    /// version subkey that has a JavaHome value supplies the path, in the order the registry lists
    /// the subkeys. An empty result leaves the callers testing a root-relative \bin\java.exe path.
    /// </summary>
    private string GetJavaInstallationPath()
    {
      try
      {
        string environmentPath = Environment.GetEnvironmentVariable("JAVA_HOME");
        if(!String.IsNullOrEmpty(environmentPath))
        {
          return environmentPath;
        }
        RegistryKey javaKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\JavaSoft\\Java Runtime Environment\\");
        if(javaKey == null)
        {
          javaKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\JavaSoft\\Java Runtime Environment\\");
        }

        if(javaKey == null)
        {
          javaKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
          javaKey = javaKey.OpenSubKey("SOFTWARE\\JavaSoft\\Java Runtime Environment\\");
        }

        if(javaKey != null)
        {
          string[] javaKeyNames = javaKey.GetSubKeyNames();
          foreach(string keyName in javaKeyNames)
          {
            using(RegistryKey key = javaKey.OpenSubKey(keyName))
            {
              if(key.GetValue("JavaHome") != null)
              {
                return key.GetValue("JavaHome").ToString();
              }
            }
          }
        }
        return "";
      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500005, 29550004, ex);
      }
    }

    /// <summary>
    /// Identifies one file. Returns null with an empty chyba when the file does not exist, and null
    /// with a message when DROID, Java, the profile or the CSV export is missing. Unlike the
    /// directory variant, it falls back to a JRE shipped beside the DROID executable, and it
    /// removes the CSV in a finally block.
    /// </summary>
    public GDroidDS.DroidDataTable NacistInfoOSouboru(string droidExePath, string filePath, out string chyba)
    {
      try
      {
        chyba = "";
        if(!File.Exists(filePath))
        {
          return null;
        }

        if(!File.Exists(droidExePath))
        {
          chyba = "Nepodařilo se nalézt cestu ke spouštěcímu souboru Droid.";
          return null;
        }

        // načtení výchozí cesty Javy
        string javaHomeDir = this.GetJavaInstallationPath();

        string javaExePath = javaHomeDir + "\\bin\\java.exe";
        Log.WriteLn("Instalační adresář Javy: " + javaExePath, LogSeverity.Info);
        if(!File.Exists(javaExePath))
        {
          // The fallback JRE path is resolved relative to the directory of the DROID
          // executable.
          string embededJavaPath = Path.Combine(Path.GetDirectoryName(droidExePath), "jre\\bin\\java.exe");
          if(!File.Exists(embededJavaPath))
          {
            chyba = "Nepodařilo se nalézt cestu ke spouštěcímu souboru Javy.";
            return null;
          }
          Log.WriteLn("Embedded Java JRE found", LogSeverity.Info);
          javaExePath = embededJavaPath;
        }


        // A fresh GUID name keeps separate runs from sharing a profile or CSV file.
        string droidProfilePath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.droid");
        Log.WriteLn("Vytváření profilu droid.", LogSeverity.Info);
        string cmdParams1 = String.Format(" -jar \"{0}\" droid -p \"{1}\" -a \"{2}\"", droidExePath, droidProfilePath, filePath);
        // The -a run adds the file to the profile. Only the profile's existence is checked; the
        // exit code appears just in the message.
        int processOutput = this.SpustitDroid(javaExePath, cmdParams1, 10);

        if(!File.Exists(droidProfilePath))
        {
          chyba = "Droid profil nebyl vytvořen. Důvod: " + processOutput.ToString(); 
          return null;
        }

        string csvResultPath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.csv");
        try
        {
          Log.WriteLn("Export z droid profilu do csv.", LogSeverity.Info);
          string cmdParams = String.Format(" -jar \"{0}\" droid -p \"{1}\" -e \"{2}\"", droidExePath, droidProfilePath, csvResultPath);
          // The -e run exports the profile from the first run to csvResultPath.
          processOutput = this.SpustitDroid(javaExePath, cmdParams, 10);

          if(!File.Exists(csvResultPath))
          {
            chyba = "CSV soubor nebyl vytvořen. Důvod: " + processOutput.ToString();
            return null;
          }

          try
          {
            File.Delete(droidProfilePath);
          }
          catch { }

          List<string> errors = new List<string>();
          GDroidDS.DroidDataTable output = new GDroidDS.DroidDataTable();
          Log.WriteLn("Převod csv na tabulku.", LogSeverity.Info);
          // Merge matches the CSV columns to the typed table by name; the per-line errors gathered
          // in errors are not passed to the caller.
          output.Merge(CsvToTable(csvResultPath, ",", out errors));
          return output;
        }
        finally
        {
          SYSALIXCommon.TryDeleteFile(csvResultPath);
        }

      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500006, 29550005, ex, ex.Message);
      }
    }

    /// <summary>
    /// Runs the same flow with the directory given to DROID's -a. Returns null without a message
    /// when the directory is missing or has no files at its top level, because GetFiles does not
    /// recurse. Java must come from GetJavaInstallationPath, with no embedded fallback, and the CSV
    /// is deleted after conversion rather than in a finally block.
    /// </summary>
    public GDroidDS.DroidDataTable NacistInfoOSouborech(string droidExePath, string dirPath, out string chyba)
    {
      try
      {
        chyba = "";
        if(!Directory.Exists(dirPath))
        {
          return null;
        }

        DirectoryInfo d = new DirectoryInfo(dirPath);

        FileInfo[] Files = d.GetFiles();


        if(Files.Length < 1)
          return null;

        if(!File.Exists(droidExePath))
        {
          chyba = "Nepodařilo se nalézt cestu ke spouštěcímu souboru Droid.";
          return null;
        }

        // načtení výchozí cesty Javy
        string javaHomeDir = this.GetJavaInstallationPath();

        string javaExePath = javaHomeDir + "\\bin\\java.exe";
        Log.WriteLn("Instalační adresář Javy: " + javaExePath, LogSeverity.Info);
        if(!File.Exists(javaExePath))
        {
          chyba = "Nepodařilo se nalézt cestu ke spouštěcímu souboru Javy.";
          return null;
        }


        string droidProfilePath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.droid");
        Log.WriteLn("Vytváření profilu droid.", LogSeverity.Info);
        string cmdParams1 = string.Format(" -jar \"{0}\" droid -p \"{1}\" -a \"{2}\"", droidExePath, droidProfilePath, dirPath);
        int processOutput = this.SpustitDroid(javaExePath, cmdParams1, 10);

        if(!File.Exists(droidProfilePath))
        {
          chyba = "Droid profil nebyl vytvořen. Důvod: " + processOutput.ToString();
          return null;
        }

        string csvResultPath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.csv");

        Log.WriteLn("Export z droid profilu do csv.", LogSeverity.Info);
        string cmdParams = String.Format(" -jar \"{0}\" droid -p \"{1}\" -e \"{2}\"", droidExePath, droidProfilePath, csvResultPath);
        processOutput = this.SpustitDroid(javaExePath, cmdParams, 10);

        if(!File.Exists(csvResultPath))
        {
          chyba = "CSV soubor nebyl vytvořen. Důvod: " + processOutput.ToString();
          return null;
        }

        try
        {
          File.Delete(droidProfilePath);
        }
        catch { }

        List<string> errors = new List<string>();
        GDroidDS.DroidDataTable output = new GDroidDS.DroidDataTable();
        Log.WriteLn("Převod csv na tabulku.", LogSeverity.Info);
        output.Merge(CsvToTable(csvResultPath, ",", out errors));
        try
        {
          File.Delete(csvResultPath);
        }
        catch { }
        return output;
      }
      catch(Exception ex)
      {
        throw new Telvovio.General.GException(29500007, 29550005, ex, ex.Message);
      }
    }
  }
}
