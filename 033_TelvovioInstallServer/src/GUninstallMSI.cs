/*
 * Removes installed products whose registered display name contains either of two uppercase
 * product markers, by walking the machine-wide Uninstall registry key. For each match,
 * UninstallAllTelvovioMSI creates a new GUninstallMSI and calls UninstallOneMsi, which turns an
 * msiexec command into a quiet removal and runs it with RunSyncProcess. RunSyncProcess starts the
 * process with redirected output, reads stdout and stderr on two threads that append each line to
 * the shared error text under a lock, waits for exit and returns the exit code. UninstallOneCOM
 * uses the same runner with regsvr32 to unregister a DLL.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.EnterpriseServices;
using System.Security.Principal;
using Microsoft.Win32;

using Telvovio.General;

namespace Telvovio.Install.Server
{
 /// <summary>
 /// Stream, thread and error-text fields belong to one run, which is why the outer loop uses a new
 /// instance for each product.
 /// </summary>
 public class GUninstallMSI
 {
  protected static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();

  /// <summary>
  /// Lines read from stdout and stderr are also copied into these memory streams through the
  /// writers below.
  /// </summary>
  MemoryStream m_oStdErrStream;
  MemoryStream m_oStdOutStream;

  TextWriter m_oOutputWriter;
  TextWriter m_oErrorWriter;

  StreamReader m_oStdOutReader;
  StreamReader m_oStdErrorReader;
  
  Thread l_oOutputThread;
  Thread l_oErrorThread;

  /// <summary>
  /// Collects lines from both output streams, appended under lock(this) with no separator between
  /// lines.
  /// </summary>
  string v_err_text = "";

  public string ErrorText {get {return v_err_text;}}

  public GUninstallMSI()
  {
  }
  
  /// <summary>
  /// Odinstaluje všechny instalace produktů Telvovio a GINIS.
  /// </summary>
  public bool UninstallAllTelvovioMSI()
  {
   string v_reg_key_upgrates = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
   RegistryKey v_key_upgrates;
   RegistryKey v_key_upgrate;

   string v_key_name;
   bool v_is_telvovio;
   string v_displayname;
   string v_UninstallString;

   bool v_result = true;

   // Each subkey under this key describes one installed product.
   v_key_upgrates = Registry.LocalMachine.OpenSubKey(v_reg_key_upgrates);
   foreach(string v_upgrade_key_name in v_key_upgrates.GetSubKeyNames())
   {
    v_key_name = v_upgrade_key_name;
    v_is_telvovio = false;

    v_key_upgrate = Registry.LocalMachine.OpenSubKey(v_reg_key_upgrates + @"\" + v_key_name);
    if (v_key_upgrate != null)
    {
     // An entry with no DisplayName reads as "" and is never selected.
     v_displayname = v_key_upgrate.GetValue("DisplayName", "").ToString();
     if (v_displayname != "")
     {
      // This is a case-insensitive substring test, so any display name containing TELVOVIO or GINIS
      // anywhere is selected.
      if (v_displayname.ToUpper().IndexOf("TELVOVIO")>=0 || v_displayname.ToUpper().IndexOf("GINIS")>=0)
      {
       v_is_telvovio = true;
      }
     }

     v_UninstallString= v_key_upgrate.GetValue("UninstallString", "").ToString();
     v_key_upgrate.Close();

     _Logger.Debug("v_DisplayName={0}", v_displayname);

     // Jedná se o odinstalaci ROZŠÍŘENÍ.
     if (v_is_telvovio && v_displayname.Contains("Browser", StringComparison.InvariantCultureIgnoreCase) && v_displayname.Contains("Extension", StringComparison.InvariantCultureIgnoreCase))
     {
       _Logger.Debug("is_ginis={0}", v_is_telvovio);
       v_is_telvovio = false;
     }

     if (v_is_telvovio)
     {
      Console.WriteLine(GResources.GetResourceText(21300134));
      Console.WriteLine("  "+v_displayname);

      GUninstallMSI v_un_msi = new GUninstallMSI();
      _Logger.Debug("v_UninstallString={0}", v_UninstallString);
      // A non-zero code makes the overall result false, but the loop still goes on to the
      // remaining entries.
      int v_result_code = v_un_msi.UninstallOneMsi(v_UninstallString);
      Console.WriteLine(GResources.GetResourceText(21300135)+v_result_code.ToString());
      if (v_result_code != 0)
      {
       v_result = false;
  Console.WriteLine("  "+v_un_msi.ErrorText);
  _Logger.Debug("ErrorText={0}", v_un_msi.ErrorText);
      }
      else
      {
  _Logger.Debug("Výsledek OK");
      }
     }
    }
   }
   v_key_upgrates.Close();
   return v_result;
  }

  /// <summary>
  /// Provede odinstalaci podle uninstall stringu.
  /// </summary>
  /// <param name="a_uninstall_string">String pro uinstalaci</param>
  public int UninstallOneMsi(string a_uninstall_string)
  {
   string v_exe_name="";
   string v_param="";
   int v_return_code = 0;
   
   // The command is split at a space into program and arguments, so "MsiExec.exe /I{X}" becomes
   // "MsiExec.exe" and "/I{X}".
   v_exe_name = GStrFce.CutTo(a_uninstall_string," ",false);
   v_param = GStrFce.CutFrom(a_uninstall_string," ",false);
   v_param = v_param.Trim();
   // Any other program name returns 0 without running anything.
   if (v_exe_name.ToUpper() == "MSIEXEC.EXE")
   {
    if (v_param.ToLower().StartsWith("/i"))
    {
     // "/I{X}" becomes "/x{X}", and " /qn" is then added, so msiexec removes the product with no
     // user interface.
     v_param = "/x"+v_param.Substring(2);
    }
    v_param+=" /qn";
    
    v_return_code = RunSyncProcess(v_exe_name, v_param);
   }
   return v_return_code;
  }

  /// <summary>
  /// Provede odinstalaci podle Com dll.
  /// </summary>
  /// <param name="a_dll_name">Název Dll</param>
  public int UninstallOneCOM(string a_dll_name)
  {
   string v_exe_name="";
   string v_param="";
   int v_return_code = 0;
   
   // If the DLL file does not exist, 0 is returned and nothing runs.
   if (File.Exists(a_dll_name))
   {
    v_exe_name = @"regsvr32.exe";
    // /s suppresses regsvr32 dialogs and /u unregisters; the path is quoted so spaces survive.
    v_param = "/s /u \""+a_dll_name+"\"";
    v_return_code = RunSyncProcess(v_exe_name, v_param);    
   }
   return v_return_code;
  }

  /// <summary>
  /// Proces vypusti a caka na ukonceni
  /// </summary>
  private int RunSyncProcess(string a_exe_name, string a_param)
  {
   int v_return_code = 0;
   
   string v_proc_name="";
   string v_param="";

   v_proc_name = a_exe_name;
   v_param = a_param;
   
   // New streams and writers are created on each call, replacing those of any earlier run on this
   // instance.
   m_oStdErrStream = new MemoryStream();
   m_oStdOutStream = new MemoryStream();
   m_oOutputWriter = new StreamWriter(m_oStdOutStream);
   m_oErrorWriter = new StreamWriter(m_oStdErrStream);

   try
   {
    Process v_process = new Process();

    v_process.StartInfo.FileName = v_proc_name;
    v_process.StartInfo.Arguments = v_param;
    v_process.StartInfo.CreateNoWindow = false;
    v_process.StartInfo.RedirectStandardOutput = true;
    v_process.StartInfo.RedirectStandardError = true;
    // Redirecting standard output and error requires UseShellExecute to be false.
    v_process.StartInfo.UseShellExecute = false;
    v_process.StartInfo.WorkingDirectory = "";

    v_process.Start();

    // Start retrieving data
    l_oOutputThread = new Thread( StdOutReaderThread );
    // Both pipes are read at the same time on their own threads, so the child cannot block on a
    // full pipe while WaitForExit is waiting.
    m_oStdOutReader = v_process.StandardOutput;
    l_oOutputThread.Start();

    l_oErrorThread = new Thread( StdErrReaderThread );
    m_oStdErrorReader = v_process.StandardError;
    l_oErrorThread.Start();

    v_process.WaitForExit();
    // After exit each reader gets up to two seconds to finish reading the remaining lines.
    l_oOutputThread.Join(2000);
    l_oErrorThread.Join(2000);

    if (!v_process.HasExited)
    {
     try
     {
      v_process.Kill();
     }
     catch
     {
     }
    }
    v_return_code = v_process.ExitCode;
   }
   finally
   {
    // Reader threads still running after the joins are aborted here, even if an exception left the
    // try block early.
    if ( l_oOutputThread != null )
    {
     if ( l_oOutputThread.IsAlive )
     {
      l_oOutputThread.Abort();
     }
    }
    if ( l_oErrorThread != null )
    {
     if ( l_oErrorThread.IsAlive )
     {
      l_oErrorThread.Abort();
     }
    }
   }
   return v_return_code;
  }
  
  /// <summary>
  /// Vlákno pro čtení std_out
  /// </summary>
  private void StdOutReaderThread()
  {
   // The pipe's base stream is wrapped again so that output is decoded with code page 852.
   StreamReader v_std_out_reader = new StreamReader(m_oStdOutReader.BaseStream, System.Text.Encoding.GetEncoding(852));
   string v_line;

   while ((v_line = v_std_out_reader.ReadLine()) != null)
   {
    lock (this)
    {
     // Lines are joined with no newline, so in ErrorText they run together.
     v_err_text += v_line;
     m_oOutputWriter.WriteLine( v_line );
    }
    Thread.Sleep(10);
   }
   m_oOutputWriter.Flush();
  }

  /// <summary>
  /// Vlákno pro čtení std_err
  /// </summary>
  private void StdErrReaderThread()
  {
   StreamReader v_std_error_reader = new StreamReader(m_oStdErrorReader.BaseStream, System.Text.Encoding.GetEncoding(852));
   string line;

   while ((line = v_std_error_reader.ReadLine()) != null)
   {
    lock (this)
    {
     // Same lock as the stdout reader, so lines from the two streams are appended one at a time.
     v_err_text += line;
     m_oErrorWriter.WriteLine(line);
    }
    Thread.Sleep(10);
   }
   m_oErrorWriter.Flush();
  }

 }
}
