using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Base of the signings that run a Microsoft SDK tool (sn.exe, signtool.exe): the configuration read from its
  /// file beside the assembly (or the path given), the tool's path and running the tool on a file.
  /// </summary>
  public abstract class GMsSignToolSigningBase<TConfig> where TConfig : GConfigXmlClassBase
  {
    protected static readonly IGLogger Log = GLogManager.CurrentClassLogger();

    protected readonly GDocConvLog m_Logger = new GDocConvLog();

    /// <summary>
    /// The configuration; read from configFilePath, else from configFileName in the assembly's directory, when
    /// the file exists.
    /// </summary>
    public TConfig Configuration { get; private set; }

    /// <summary>
    /// Path of the tool, set or found by <see cref="GetSignToolExePath"/>.
    /// </summary>
    public string SignToolExePath { get; set; }

    /// <summary>
    /// Directory of this assembly.
    /// </summary>
    public static string AssemblyDirectory
    {
      get { return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath); }
    }

    protected GMsSignToolSigningBase(string configFileName, TConfig config, string configFilePath)
    {
      Configuration = config;
      string path = String.IsNullOrEmpty(configFilePath) ? Path.Combine(AssemblyDirectory, configFileName) : configFilePath;
      if (File.Exists(path))
        Configuration.LoadFromFile(path);
    }

    public abstract string GetSignToolExePath();

    /// <summary>
    /// Runs the tool with the arguments on the input file; fails when the tool is not found, ends with an error
    /// code, or the output file is not there afterwards.
    /// </summary>
    protected void RunCmd(string toolExePath, string inputFilePath, string outputFilePath, string arguments, string outputExt)
    {
      if (String.IsNullOrEmpty(toolExePath) || !File.Exists(toolExePath))
        throw new GException("Signing tool not found: " + toolExePath);
      if (!File.Exists(inputFilePath))
        throw new GException("File not found: " + inputFilePath);

      Log.Debug("Running " + toolExePath + arguments);
      ProcessStartInfo psi = new ProcessStartInfo(toolExePath, arguments)
      {
        UseShellExecute = false,
        CreateNoWindow = true,
        RedirectStandardOutput = true,
        RedirectStandardError = true
      };
      using (Process p = Process.Start(psi))
      {
        var error = p.StandardError.ReadToEndAsync();
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0)
          throw new GException(String.Format("{0} ended with {1}: {2} {3}", Path.GetFileName(toolExePath), p.ExitCode, output, error.Result).Trim());
      }
      if (!String.IsNullOrEmpty(outputFilePath) && !File.Exists(outputFilePath))
        throw new GException("The signing tool wrote no " + outputExt + " file: " + outputFilePath);
    }
  }

  /// <summary>
  /// Failure of strong-name signing.
  /// </summary>
  public class GStrongnameSignException : GException
  {
    public GStrongnameSignException(int exceptionCode, int exceptionResourceCode, Exception innerException, params object[] parameters)
      : base(exceptionCode, exceptionResourceCode, innerException, parameters)
    {
    }
  }
}
