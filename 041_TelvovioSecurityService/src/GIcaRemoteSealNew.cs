/*
 * Obtains remote sealing clients and the current sealing certificate through the RSeCv2 library,
 * and offers helpers that turn signing settings into library values. The constructor hooks an
 * assembly-resolve handler that probes several directories for missing DLLs and points library
 * logging at a shared memory stream; Dispose unhooks the handler. GetSealClient picks a secret
 * path, reuses a cached client for that path, or else finds the configuration file, creates the
 * process-wide library instance once, applies a proxy and caches a new client. The job counter,
 * log stream, client cache and library instance are static, so every instance in the process
 * shares them, and on failure the library log is copied into this object's log.
 */
using nsoftware.SecureBlackbox;
using System;
using System.Runtime;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Telvovio.DocConv.Common;
using System.Collections.Concurrent;
using Telvovio.General;
using RSeCv2.NET;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    public class GIcaRemoteSealNew : GSBBObject, IDisposable
    {
        /// <summary>
        /// GetCurrentSealingCertificate increments this on entry and decrements it in its finally
        /// block; while it is at most 1, the shared library log may be truncated without dropping
        /// text another running job still needs.
        /// </summary>
        protected static int RunningJobsCount = 0;

        /// <summary>
        /// Static, so the library is pointed at m_LogStream only by the first instance in the
        /// process; later instances only truncate the log.
        /// </summary>
        protected static bool LoggingSet = false;

        private string m_ConfigFilePath;
        /// <summary>
        /// File name looked for under RSeCv2Native directories when m_ConfigFilePath is empty or
        /// names a file that does not exist.
        /// </summary>
        private readonly string m_DefaultConfigFileName = "RSeCv2.json.icf";

        private string m_IcaWorkingDir;
        /// <summary>
        /// Passed unchanged, together with the secret, to the SealClient constructor.
        /// </summary>
        private string m_AccessFileContent;

        /// <summary>
        /// When non-empty this wins over m_Secret.Path; the chosen value is both the m_SealClients
        /// cache key and the vault lookup path.
        /// </summary>
        private string m_PathForSecret;
        private IPasswordSecret m_Secret;

        /// <summary>
        /// Filled lazily by GetRseCVersion and used only for logging.
        /// </summary>
        protected Version m_RsecVersion;

        /// <summary>
        /// Serializes the configuration search, the process-wide current-directory changes and
        /// client creation in GetSealClient.
        /// </summary>
        private static readonly object ThisLock = new object();

        /// <summary>
        /// One client per secret path, shared by all instances in the process; values are stored as
        /// dynamic and returned as SealClient.
        /// </summary>
        private static ConcurrentDictionary<string, dynamic> m_SealClients = new ConcurrentDictionary<string, dynamic>();

        /// <summary>
        /// Receives the library's internal log for every instance; it is read back through
        /// RSeCv2.GetCurrentLog.
        /// </summary>
        private static MemoryStream m_LogStream = new MemoryStream();

        /// <summary>
        /// Created by the first successful GetSealClient call; configuration paths passed on later
        /// calls are ignored.
        /// </summary>
        private static RSeCv2.NET.RSeCv2 m_RSecInstance;

        public GIcaRemoteSealNew(string cfgFilePath, string icaWorkingDir, string pathToSecret, string accessFileContent, 
            IPasswordSecret secret = null, IGDocConvLog logger = null): base(logger)
        {
            // Each instance adds its own handler, and the AppDomain event keeps the instance
            // referenced until Dispose removes it.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            m_PathForSecret = pathToSecret;
            m_ConfigFilePath = cfgFilePath;
            m_IcaWorkingDir = icaWorkingDir;

            m_AccessFileContent = accessFileContent;

            m_Secret = secret;

            InitIcaLogging();
        }

        public override void Dispose()
        {
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
        }

        private void InitIcaLogging()
        {
            if(!LoggingSet)
            {
                RSeCv2.NET.RSeCv2.SetInternalLoggingToStream(1, m_LogStream);
                LoggingSet = true;
            }
            else
            {
                CheckLogStream();
            }
        }
        /// <summary>
        /// Truncation is skipped while other jobs are counted as running, so their log text is
        /// still there if they fail and dump it.
        /// </summary>
        private void CheckLogStream() 
        {
            if(RunningJobsCount <= 1)
            {
                RSeCv2.NET.RSeCv2.GetCurrentLog(true);  //truncate the log
            }
        }

        /// <summary>
        /// Looks only in the top level of dirPath for a .dll whose file name, compared
        /// case-insensitively, equals the simple name of assName. For example, "Foo, Version=...,
        /// Culture=neutral" is reduced to "Foo" and matches "foo.dll". Returns null when the
        /// directory is missing, nothing matches, or loading throws; in that last case the message
        /// is logged.
        /// </summary>
        internal static Assembly LoadAssembly(string dirPath, string assName, IGDocConvLog logger)
        {
            FileInfo [] rsecDllFiles = new FileInfo[0];

            if (Directory.Exists(dirPath))
            {
                var directory = new DirectoryInfo(dirPath);
                rsecDllFiles = directory.GetFiles("*.dll");
            }
            else
            {
                logger.WriteLn("Directory {0} doesn't exist", dirPath);
                return null;
            }

            string assNameSearched = new AssemblyName(assName).Name;

            FileInfo dllfinal = rsecDllFiles.FirstOrDefault(fi => Path.GetFileNameWithoutExtension(fi.Name).ToUpper() == assNameSearched.ToUpper());
            if (dllfinal != default(FileInfo))
            {
                logger.WriteLn("Loading assembly: " + dllfinal.FullName);
                Assembly loadedAssembly = null;
                try
                {
                    // LoadFile loads from this exact path, so the file found here is the one used
                    // even if another copy exists elsewhere.
                    loadedAssembly = Assembly.LoadFile(dllfinal.FullName);
                }
                catch (Exception ex)
                {
                    logger.WriteLn("Loading assembly failed! " + ex.Message);
                }
                return loadedAssembly;
            }

            return null;
        }

        /// <summary>
        /// For each directory at any depth under rootDir whose name starts with "RSeC.NET", tries
        /// that directory and then every "bin" directory under rootDir. The first assembly found
        /// wins. If no RSeC.NET* directory exists, no bin directory is searched and null is
        /// returned.
        /// </summary>
        Assembly GetAssemblyForIca(string rootDir, string assName)
        {
            foreach (var pom in Directory.GetDirectories(rootDir, "RSeC.NET*", SearchOption.AllDirectories))
            {
                WriteLn("Searching in directory: {0}", pom);
                Assembly ass = LoadAssembly(pom, assName, Logger);
                if (ass != null)
                    return ass;

                foreach (var pom2 in Directory.GetDirectories(rootDir, "bin", SearchOption.AllDirectories))
                {
                    WriteLn("Searching in directory: {0}", pom2);
                    ass = LoadAssembly(pom2, assName, Logger);
                    if (ass != null)
                        return ass;
                }
            }

            return null;
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                WriteLn("trying to resolve assembly: {0}", args.Name);
                var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                WriteLn("Searching in current directory: {0}", baseDirectory);
                Assembly seznamAssembly = LoadAssembly(baseDirectory, args.Name, Logger);
                if (seznamAssembly != null) return seznamAssembly;

                seznamAssembly = GetAssemblyForIca(baseDirectory, args.Name);
                if (seznamAssembly != null) return seznamAssembly;

                if (!m_IcaWorkingDir.IsNullOrEmpty())
                {
                    WriteLn("Searching in directory {0}", m_IcaWorkingDir);
                    seznamAssembly = LoadAssembly(m_IcaWorkingDir, args.Name, Logger);
                    if (seznamAssembly != null) return seznamAssembly;

                    seznamAssembly = GetAssemblyForIca(m_IcaWorkingDir, args.Name);
                    if (seznamAssembly != null) return seznamAssembly;
                }

                // Used when the registry value is empty; only this directory's top level is
                // searched, with no subdirectory scan.
                string dirGin = GSecServiceCommon.GetDirGINfromRegistry();
                if(dirGin.IsNullOrEmpty())
                {
                    dirGin = @"c:\PROGRAM FILES (X86)\TELVOVIO\GINIS\GIN\";
                }

                return LoadAssembly(dirGin, args.Name, Logger);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Converts typographic points (1/72 inch) to millimetres: 72 gives 25.4, and 10 gives
        /// about 3.53.
        /// </summary>
        protected float DynaPointToMm(int val)
        {
            return (25.4f * val) / 72f;
        }

        /// <summary>
        /// Acts only when no visual text is set. A certificate info wrapped in GCertificate is
        /// preferred, then the signing certificate of the chain, and otherwise generic resource
        /// texts are used. In both certificate branches the validity-end and issuer fields are
        /// blanked after the text is prepared.
        /// </summary>
        protected void ChangeVisualSignText(IGSignCreateConfig config) 
        {
            if (config.VisualSignText == null)
            {
                if(config.SigningCertificateInfo != null)
                {
                    WriteLn("Signing certificate info is set - creating visual text");
                    using(GCertificate signCert = new GCertificate(config.SigningCertificateInfo))
                    {
                        config.VisualSignText = GVisualSgnText.PrepareVisualSgnText(config.SigningTime, signCert);
                        config.VisualSignText.ElSignatureCaption = GResources.GetResourceText(29550189);
                        config.VisualSignText.SignerTitle = GResources.GetResourceText(29550190);
                        config.VisualSignText.NotAfter = "";
                        config.VisualSignText.NotAfterStr = "";
                        config.VisualSignText.IssuerCaption = "";
                        config.VisualSignText.IssuerValue = "";
                    }
                }
                else if(config.SigningCertChain != null && config.SigningCertChain.SigningCert != null)
                {
                    WriteLn("Signing certificate chain is set - creating visual text");
                    config.VisualSignText = GVisualSgnText.PrepareVisualSgnText(config.SigningTime, config.SigningCertChain.SigningCert);
                    config.VisualSignText.ElSignatureCaption = GResources.GetResourceText(29550189);
                    config.VisualSignText.SignerTitle = GResources.GetResourceText(29550190);
                    config.VisualSignText.NotAfter = "";
                    config.VisualSignText.NotAfterStr = "";
                    config.VisualSignText.IssuerCaption = "";
                    config.VisualSignText.IssuerValue = "";
                }
                else
                {
                    WriteLn("Certificate info not set - creating visual text");
                    config.VisualSignText = new GVisualSgnText(
                        GResources.GetResourceText(29550189),
                        "",
                        "",
                        "",
                        "",
                        GResources.GetResourceText(29550191),
                        GResources.GetResourceText(29550192),
                        "",
                        ""
                    );
                }
            }
        }

        /// <summary>
        /// Counts the call as a running job, asks the cached or newly created client for the seal
        /// certificate and wraps its raw bytes. A null response throws a GException, which the
        /// catch then wraps together with any other error in a second GException. The library log
        /// is dumped only on failure, and the counter is decremented in every case.
        /// </summary>
        public GCertificateInfoDTO GetCurrentSealingCertificate(GHTTPProxy proxy = null)
        {
            bool bErr = false;

            RunningJobsCount++;
            try
            {
                var resp = GetSealClient(proxy).GetCurrentSealCertificate();

                if (resp != null)
                {
                    return new GCertificateInfoDTO(resp.RawData);
                }
                else
                {
                    throw new GException(29500177, 29550193);//Nepodařilo se získat certifikát pro pečetění - GIcaRemoteSealing.GetCurrentSealingCertificate
                }
            }
            catch (Exception ex)
            {
                bErr = true;
                throw new GException(29500178, 29550194, ex);
            }
            finally
            {
                if (bErr)
                    WriteAllExistingIcaLogsToMyLog();

                RunningJobsCount--;
            }
        }

        /// <summary>
        /// Scans loaded assemblies for a name containing "RSeCv2.NET"; when several match, the last
        /// one wins. The value stays null if none is loaded yet, so the scan repeats on later
        /// calls.
        /// </summary>
        private void GetRseCVersion()
        {
            if (m_RsecVersion == null)
            {
                var areas = AppDomain.CurrentDomain.GetAssemblies();
                foreach (var pom in areas)
                {
                    if (pom.GetName().Name.Contains("RSeCv2.NET"))
                    {
                        m_RsecVersion = pom.GetName().Version;
                    }
                }
            }
        }

        /// <summary>
        /// Vraci instanci pro servoci komunikaci s RemoteSealService.
        /// </summary>
        /// <param name="proxy">Proxy server pro sluzbu RemoteSealService</param>
        /// <returns>Instance tridy SealClient</returns>
        protected RSeCv2.NET.SealClient GetSealClient(GHTTPProxy proxy = null)
        {
            bool bErr = false;

            try
            {
                // The key falls back to the path of the secret object passed to the constructor.
                var sec = m_PathForSecret.IsNullOrEmpty() ? m_Secret.Path : m_PathForSecret;

                GetRseCVersion();
                WriteLn("RSeC version: {0}", m_RsecVersion == null ? "not found" : m_RsecVersion.ToString());
                WriteLn("RemoteSeal clients count: {0}", m_SealClients.Count);

                // A cache hit returns before the secret is loaded and before the config or proxy
                // is checked, so a later caller with a different configuration or proxy receives
                // the client created first.
                if (m_SealClients.TryGetValue(sec, out var client))
                {
                    WriteLn("RemoteSeal client already created");
                    return client;
                }

                var secret = m_Secret;
                // && binds tighter than ||, so the vault is queried when no secret was passed, or
                // when the passed secret does not exist and the path is non-empty.
                if (secret == null || !secret.Exists && !sec.IsNullOrEmpty())
                {
                    secret = GetSecret(sec);
                }
                if (secret == null || !secret.Exists)
                {
                    throw new GException(29500179, 29550195);//Nepodarilo se nacist heslo pro prihlaseni k eIDAS sluzbe - GIcaRemoteSealing.GetPecetiClient
                }

                lock (ThisLock)
                {
                    var configFilePath = m_ConfigFilePath;
                    if (string.IsNullOrEmpty(configFilePath) || !System.IO.File.Exists(configFilePath))
                    {
                        // For every RSeCv2Native directory under the working directory that holds
                        // the config file, the process current directory is set to its parent, so
                        // the last one found wins; configFilePath itself is not set here.
                        foreach (var item in Directory.GetDirectories(m_IcaWorkingDir, "RSeCv2Native", SearchOption.AllDirectories))
                        {
                            var confFileViaEnvVar = Path.Combine(item, m_DefaultConfigFileName);
                            if (System.IO.File.Exists(confFileViaEnvVar))
                            {
                                WriteLn("RSeCv2 configuration file found at {0}", confFileViaEnvVar);
                                SetCurrentDirectory(System.IO.Directory.GetParent(item).FullName);
                            }
                            else
                            {
                                WriteLn("RSeCv2 configuration file does not exist in {0}", confFileViaEnvVar);
                            }
                        }

                        // Fallback chain: working directory, current directory, application base,
                        // relative search path, two fixed install paths, then the registry
                        // directory. Where a hit is made in the base directory, the relative
                        // search path or the last fallback, the current directory is moved there,
                        // because the schema path given to the library is relative.
                        configFilePath = Path.Combine(m_IcaWorkingDir, "RSeCv2Native", m_DefaultConfigFileName);
                        if (!System.IO.File.Exists(configFilePath))
                        {
                            WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);
                            configFilePath = Path.Combine(System.IO.Directory.GetCurrentDirectory(), "RSeCv2Native", m_DefaultConfigFileName);

                            if (!System.IO.File.Exists(configFilePath))
                            {
                                WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);
                                configFilePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RSeCv2Native", m_DefaultConfigFileName);

                                if (!System.IO.File.Exists(configFilePath))
                                {
                                    WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);

                                    if (AppDomain.CurrentDomain.RelativeSearchPath != null)
                                    {
                                        configFilePath = Path.Combine(System.AppDomain.CurrentDomain.RelativeSearchPath, "RSeCv2Native", m_DefaultConfigFileName);
                                        if (System.IO.File.Exists(configFilePath))
                                        {
                                            SetCurrentDirectory(System.AppDomain.CurrentDomain.RelativeSearchPath);
                                        }
                                    }
                                    if (!System.IO.File.Exists(configFilePath))
                                    {
                                        WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);
                                        configFilePath = Path.Combine(@"c:\Program Files (x86)\TELVOVIO\GINIS\DKS01\RSeCv2Native\", m_DefaultConfigFileName);

                                        if (!System.IO.File.Exists(configFilePath))
                                        {
                                            WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);
                                            configFilePath = Path.Combine(@"c:\inetpub\wwwroot\Telvovio\Ginis\Ws\GTS02\BIN\RSeCv2Native\", m_DefaultConfigFileName);

                                            if (!System.IO.File.Exists(configFilePath))
                                            {
                                                WriteLn("RSeCv2 configuration file does not exist in {0}", configFilePath);
                                                // Last resort; this path is used without checking
                                                // that the file exists.
                                                var dirGin = GSecServiceCommon.GetDirGINfromRegistry();
                                                configFilePath = Path.Combine(dirGin, "RSeCv2Native", m_DefaultConfigFileName);
                                                SetCurrentDirectory(dirGin);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
                                }
                            }
                        }
                    }

                    WriteLn("RSeCv2 configuration file path: {0}", configFilePath);

                    // Only the first call in the process creates the instance; the path found on
                    // later calls is only logged.
                    var rsecInstance = GetIcaRsecInstance(configFilePath, m_IcaWorkingDir);

                    WriteLn("RSeC instance created");

                    proxy = CheckProxy(proxy);
                    if (proxy != null)
                    {
                        // Port is appended only when positive: host "proxy" with port 8080 gives
                        // "proxy:8080", and port 0 gives "proxy". A missing or nonexistent
                        // password becomes an empty string.
                        rsecInstance.SetProxyServer(new RSeCv2.NET.DTO.ProxyServerSettings
                        {
                            URL = String.Format("{0}{1}", proxy.ProxyHost, proxy.ProxyPort > 0 ? ":" + proxy.ProxyPort : ""),
                            Username = proxy.ProxyUsername,
                            Password = proxy.ProxyPassword != null && proxy.ProxyPassword.Exists ? proxy.ProxyPassword.Secret : ""
                        });
                    }

                    WriteLn("Creating Seal client");
                    RSeCv2.NET.SealClient sealClient = new RSeCv2.NET.SealClient(secret.Secret, m_AccessFileContent);
                    WriteLn("RemoteSeal client added");

                    // Overwrites any entry added for the same key in the meantime, so the cache
                    // holds the client returned here.
                    m_SealClients.AddOrUpdate(sec, item =>{ return sealClient; }, (k, v) => { return sealClient; });

                    return sealClient;
                }
            }
            catch (Exception ex)
            {
                // Every failure is wrapped here, including the missing-secret GException, and the
                // library log is dumped in finally.
                bErr = true;
                throw new GException(29500180, 29550196, ex);//Nepodarilo se pripojit k eIDAS sluzbe
            }
            finally
            {
                if (bErr)
                    WriteAllExistingIcaLogsToMyLog();
            }
        }
        /// <summary>
        /// The working directory gets backslashes trimmed from both ends and exactly one appended:
        /// "C:\work" and "C:\work\" both become "C:\work\".
        /// </summary>
        private static RSeCv2.NET.RSeCv2 GetIcaRsecInstance(string configFilePath, string icaWorkingDir)
        {
            if (m_RSecInstance == null) {
                m_RSecInstance = RSeCv2.NET.RSeCv2.GetInstance(configFilePath, icaWorkingDir.Trim('\\') + "\\", @"RSeCv2Native/Schemas/", false);
            }

            return m_RSecInstance;
        }

        /// <summary>
        /// Changes the process-wide current directory, which all threads share. Equal strings skip
        /// the change; the logged target shows a trailing backslash, but dir is passed as given.
        /// </summary>
        private void SetCurrentDirectory(string dir) 
        {
            if (System.IO.Directory.GetCurrentDirectory() != dir)
            {
                WriteLn("Setting current directory from {0} to {1}", System.IO.Directory.GetCurrentDirectory(), dir.TrimEnd('\\') + "\\");
                System.IO.Directory.SetCurrentDirectory(dir);
            }
        }
        /// <summary>
        /// Truncates the shared log only when at most one job is counted. Errors reading the log
        /// are only written, so the exception that triggered the dump still propagates.
        /// </summary>
        protected void WriteAllExistingIcaLogsToMyLog()
        {
            try
            {
                var icaLogFileString = RSeCv2.NET.RSeCv2.GetCurrentLog(RunningJobsCount <= 1);

                WriteLn(icaLogFileString);

            }
            catch (Exception e)
            {
                WriteLn("Failed to get RemoteSeal logs {0}", e.Message);
            }
        }
        /// <summary>
        /// Reads the password secret at path from the vault registered in the component catalog;
        /// exceptions propagate to the caller.
        /// </summary>
        private static IPasswordSecret GetSecret(string path)
        {
            try
            {
                return GComponentCatalog.Mediate<IGSecuredVault>().GetPasswordSecret(path);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Any hash value other than the three listed maps to SHA512.
        /// </summary>
        protected RSeCv2.NET.Enums.HashAlgorithm GetHashAlg(IGSignCreateConfig config) 
        {
            switch (config.SgnHash) 
            {
                case GHashAlgEnum.SHA1:
                    return RSeCv2.NET.Enums.HashAlgorithm.SHA1;
                case GHashAlgEnum.SHA256:
                    return RSeCv2.NET.Enums.HashAlgorithm.SHA256;
                case GHashAlgEnum.SHA512:
                    return RSeCv2.NET.Enums.HashAlgorithm.SHA512;
                default:
                    return RSeCv2.NET.Enums.HashAlgorithm.SHA512;
            }
        }

        /// <summary>
        /// Mirrors GetHashAlg with RSA signature methods, and likewise falls back to RSA_SHA512.
        /// </summary>
        protected RSeCv2.NET.Enums.SignatureMethodAlgorithm GetSignatureMethodAlg(IGSignCreateConfig config)
        {
            switch (config.SgnHash)
            {
                case GHashAlgEnum.SHA1:
                    return RSeCv2.NET.Enums.SignatureMethodAlgorithm.RSA_SHA1;
                case GHashAlgEnum.SHA256:
                    return RSeCv2.NET.Enums.SignatureMethodAlgorithm.RSA_SHA256;
                case GHashAlgEnum.SHA512:
                    return RSeCv2.NET.Enums.SignatureMethodAlgorithm.RSA_SHA512;
                default:
                    return RSeCv2.NET.Enums.SignatureMethodAlgorithm.RSA_SHA512;
            }

        }

        /// <summary>
        /// Selects proxy instance on the base of the Proxy parameter (could proxy be null) and on the base of the system proxy settings
        /// </summary>
        private GHTTPProxy CheckProxy(GHTTPProxy proxy)
        {
            if (proxy == null)
            {
                WriteLn("Looking for system proxy to: {0}", "http://esc.ica.cz:443");
                proxy = GHTTPProxy.GetSystemProxy("http://esc.ica.cz:443");

                if (proxy == null)
                {
                    WriteLn("Looking for system proxy to: {0}", "https://esc.ica.cz:443");
                    proxy = GHTTPProxy.GetSystemProxy("https://esc.ica.cz:443");
                }
                if (proxy == null)
                {
                    WriteLn("Looking for system proxy to: {0}", "https://esc.ica.cz:4443");
                    proxy = GHTTPProxy.GetSystemProxy("https://esc.ica.cz:4443");
                }
            }

            return proxy;
        }
        /// <summary>
        /// Skips any prolog to the first content node and reads it as an element; the reader is
        /// disposed before returning, and a non-element node yields null.
        /// </summary>
        protected static XElement GetXmlDocRootElement(string uri)
        {
            using (var reader = System.Xml.XmlReader.Create(uri))
            {
                reader.MoveToContent();
                return XNode.ReadFrom(reader) as XElement;
            }
        }
    }
}
