using System;
using System.IO;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Microsoft.Win32;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Configuration class for sn (strongname signing) class
  /// </summary>
  public class GStrongnameSignConfig : GConfigXmlClassBase
  {
    public enum StrongnameSigningConfigParams
    {
      SIGNTOOL_FILE_PATH,
      HASH_ALG,
      SNK_PATH
    }

    /// <summary>
    /// Name of the XML root element the config is read from and written to.
    /// </summary>
    protected override string GetRootElementName()
    {
      return "STRONGNAMESIGNINGCONFIG";
    }

    /// <summary>
    /// Default ctor
    /// </summary>
    public GStrongnameSignConfig() : base() { }
    /// <summary>
    /// Content ctor
    /// </summary>
    /// <param name="content"></param>
    public GStrongnameSignConfig(string content) : base(content) { }

    /// <summary>
    /// Path to signtool application <seealso cref="GStrongnameSigning.SignToolExePath"/>
    /// </summary>
    public string SnExePath
    {
      get { return GetPrm(StrongnameSigningConfigParams.SIGNTOOL_FILE_PATH); }
      set { AddSetPrm(StrongnameSigningConfigParams.SIGNTOOL_FILE_PATH, value); }
    }
    /// <summary>
    /// (for creating digest file) Hash Algorithm to use for hashing of a metadata of an assembly.
    /// See also <see cref="System.Security.Cryptography.HashAlgorithmName"/>
    /// </summary>
    public string HashAlgorithm
    {
      get { return GetPrm(StrongnameSigningConfigParams.HASH_ALG); }
      set { AddSetPrm(StrongnameSigningConfigParams.HASH_ALG, value); }
    }
    /// <summary>
    /// Path to .snk file <seealso cref="GStrongnameSigning.SnkPath"/>
    /// </summary>
    public string SnkPath
    {
      get { return GetPrm(StrongnameSigningConfigParams.SNK_PATH); }
      set { AddSetPrm(StrongnameSigningConfigParams.SNK_PATH, value); }
    }
  }

  /// <summary>
  /// Class for strongname sign of assemblies (dlls).
  /// </summary>
  public class GStrongnameSigning : GMsSignToolSigningBase<GStrongnameSignConfig>, IDisposable
  {
    /// <summary>
    /// Default ctor
    /// </summary>
    /// <param name="configFilePath"></param>
    public GStrongnameSigning(string configFilePath = "")
      : base(ConfigFileName, new GStrongnameSignConfig(), configFilePath) { }

    private GCertStore m_Store = null;

    /// <summary>
    /// Finds path to signtool executable. Firstly path of parent's service assembly, secondly in subfolder "sn" (packed as nuget) of the
    /// servie assembly and lastly in Registry.
    /// </summary>
    public override string GetSignToolExePath()
    {
      // A path already set or found earlier wins, so the lookup below runs only until it succeeds.
      if (!String.IsNullOrEmpty(SignToolExePath))
        return SignToolExePath;

      string filePath = Path.Combine(AssemblyDirectory, "sn.exe");

      if (File.Exists(filePath))
        return filePath;

      filePath = Path.Combine(AssemblyDirectory, "sn", "sn.exe");

      if (File.Exists(filePath))
        return filePath;

      // Tries the 32-bit view first; if absent, opens the same path through the 64-bit registry
      // view.
      RegistryKey netfxSdkKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Microsoft SDKs\NETFXSDK");

      if (netfxSdkKey == null)
      {
        netfxSdkKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
        netfxSdkKey = netfxSdkKey.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Microsoft SDKs\NETFXSDK");
      }

      if (netfxSdkKey != null)
      {
        string[] netfxSdkSubKeyNames = netfxSdkKey.GetSubKeyNames();

        if (netfxSdkSubKeyNames != null && netfxSdkSubKeyNames.Length > 0)
        {
          // Takes the last subkey name as returned by the registry, relying on its ordering to
          // pick the newest SDK.
          string netfxSdkSubkeyName = netfxSdkSubKeyNames[netfxSdkSubKeyNames.Length - 1];
          // OpenSubKey returns null when that tools key is missing, and GetValue on it then
          // throws.
          object installationFolderObj = netfxSdkKey.OpenSubKey(netfxSdkSubkeyName + @"\WinSDK-NetFx40Tools").GetValue("InstallationFolder");

          if (installationFolderObj != null)
            SignToolExePath = Path.Combine(installationFolderObj.ToString(), "sn.exe");
        }
      }

      // May return null or empty when nothing was found, leaving callers to fail when running the
      // tool.
      return SignToolExePath;
    }

    private readonly String Base64DigestFileExt = ".dig";

    /// <summary>
    /// Creates a digest file, which later can be signed using .snk file.
    /// Thumbprint of assembly is generated. Hashing algorithm can be set by config parameter <see cref="GStrongnameSignConfig.HashAlgorithm"/>
    /// </summary>
    /// <param name="assemblyPath"></param>
    /// <param name="outputDigestFilePath"></param>
    public void CreateDigestFile(string assemblyPath, string outputDigestFilePath)
    {
      // Like the other steps, this one falls back to the tool lookup when SnExePath is not
      // configured.
      string path2SignToolExe = Configuration.SnExePath.IsNullOrEmpty() ? GetSignToolExePath() : Configuration.SnExePath;

      try
      {
        // Runs sn -dg to write the assembly's digest to the given output path; -q suppresses the
        // tool banner.
        RunCmd(path2SignToolExe, assemblyPath, outputDigestFilePath, " -q -dg \"" + assemblyPath + "\" \"" + outputDigestFilePath + "\"", Base64DigestFileExt);
      }
      catch (Exception e)
      {
        // All failures are wrapped, so callers only see GStrongnameSignException here.
        throw new GStrongnameSignException(29500125, 29550169, e, e.Message);
      }
    }

    /// <summary>
    /// Insert a signed digest to assembly. It's then ready to be mounted to GAC and reference by consumer application.
    /// </summary>
    /// <param name="signedDigest"></param>
    /// <param name="assemblyPath"></param>
    public void InsertSignedDigest(Byte[] signedDigest, string assemblyPath)
    {
      // The signed digest must exist as a file because sn -di reads it from disk.
      string tempDigestFilePath = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), Base64DigestFileExt);

      try
      {
        GIOSupport.BytesToFile(signedDigest, tempDigestFilePath);
        Log.Debug("Importing signed digest");
        // sn -di writes the signature into the assembly in place, so input and output paths are
        // the same.
        RunCmd(Configuration.SnExePath.IsNullOrEmpty() ? GetSignToolExePath() : Configuration.SnExePath, assemblyPath, assemblyPath, " -q -di \"" + tempDigestFilePath + "\" \"" + assemblyPath + "\"", "");
      }
      finally
      {
        // The temp digest is removed whether or not the import succeeded.
        SYSALIXCommon.TryDeleteFile(tempDigestFilePath);
      }
    }

    /// <summary>
    /// Signs a digest using .snk key file. 
    /// Can be used in combination wiht Digest creation (see also <see cref="CreateDigestFile(string, string)"/> <see cref="InsertSignedDigest(byte[], string)"/>)
    /// or offline instead of signtool, for example.
    /// See <seealso cref="SignWithSignTool"/>
    /// </summary>
    /// <param name="digest"></param>
    /// <param name="snkPath"></param>
    /// <returns></returns>
    public Byte[] CreateSignedDigest(Byte[] digest, string snkPath)
    {
      string tempDigestFilePath = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), Base64DigestFileExt);

      try
      {
        GIOSupport.BytesToFile(digest, tempDigestFilePath);
        Log.Debug("Signing digest");
        // sn -ds signs the digest file in place with the key, so the same path is read back
        // afterwards.
        RunCmd(Configuration.SnExePath.IsNullOrEmpty() ? GetSignToolExePath() : Configuration.SnExePath, tempDigestFilePath, tempDigestFilePath, " -q -ds \"" + tempDigestFilePath + "\" \"" + snkPath + "\"", "");
        return GIOSupport.FileToBytes(tempDigestFilePath);
      }
      catch (GException)
      {
        // GExceptions pass through unchanged; only other exceptions are wrapped below.
        throw;
      }
      catch (Exception e)
      {
        throw new GException(29500124, 29550159, e);
      }
      finally
      {
        SYSALIXCommon.TryDeleteFile(tempDigestFilePath);
      }
    }

    /// <summary>
    /// Sign assembly using signtool. 
    /// </summary>
    /// <param name="assemblyFilePath">Assembly file path</param>
    /// <param name="snkFilePath">Path to .snk file.</param>
    public void SignWithSignTool(String assemblyFilePath, String snkFilePath)
    {
      try
      {
        // Waits for the assembly file to exist before signing; a missing file ends in the
        // GException below.
        if (SYSALIXCommon.CheckFileCreated(assemblyFilePath, 10, 1, DateTime.Now, m_Logger))
        {
          // A fresh GUID folder keeps digest files of concurrent signings apart.
          string digTempDir = Path.Combine(GTempFiles.GetTempDirectory(), Guid.NewGuid().ToString());
          Directory.CreateDirectory(digTempDir);

          string dgFile = Path.Combine(digTempDir, Path.GetFileName(assemblyFilePath) + ".dig");
          CreateDigestFile(assemblyFilePath, dgFile);

          Byte[] signedDg = CreateSignedDigest(GIOSupport.FileToBytes(dgFile), snkFilePath);
          // Order matters: digest, then sign it, then insert; inserting before signing would fail.
          InsertSignedDigest(signedDg, assemblyFilePath);
        }
        else
          throw new GException(29500123, 29550162);
      }
      catch (Exception e)
      {
        // Every failure, including the not-created case above, is wrapped once more.
        throw new GException(29500122, 29550168, e);
      }
    }

    /// <summary>
    /// Clean up resources
    /// </summary>
    public void Dispose()
    {
      if (m_Store != null)
        m_Store.Dispose(); 
    }

    private static readonly String ConfigFileName = "strongname_signing.cfg";
  }
}
