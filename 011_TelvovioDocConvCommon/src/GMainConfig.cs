/*
 * Holds the converter service's main settings, kept in the XML file named by
 * GRegistryConfig.MainConfigFile, and exposes each one as a typed property with a built-in
 * default. The base class GConfigXmlClassBase owns the parameter store; nearly every property here
 * just pairs a MainConfigParameters key with the matching plain, boolean, integer, time, XML or
 * hashed accessor. Folder paths are stored under FolderType keys. When a path is not set, it
 * defaults to a folder next to the config file and is saved at once. StaticInstance is a lazily
 * built read-only instance. A writable instance, built with readOnly false, also creates every
 * module's working folders when it loads.
 */
using Telvovio.General;
using System;
using System.Net;
using System.Security.AccessControl;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Apart from the InputEmails cache, keeps no copies of parameter values. Reads and writes go
    /// through the base-class accessors. SetFolderPath saves the file itself; no property setter
    /// calls SaveToFile.
    /// </summary>
    public class GMainConfig : GConfigXmlClassBase
    {
        /// <summary>
        /// Wrapper for the InputEmails parameter: a list of mailbox settings serialized to and from
        /// XML as a single parameter value.
        /// </summary>
        public class EmailsDefinition
        {
            public List<GDksEmailConfiguration> Emails;

            /// <summary>
            /// Starts with an empty list so callers, including the InputEmails getter, can Add at
            /// once without a null check.
            /// </summary>
            public EmailsDefinition()
            {
                this.Emails = new List<GDksEmailConfiguration>();
            }
        }
        /// <summary>
        /// One handle per process, created by the first GetMutex call and returned by every later
        /// call.
        /// </summary>
        private static Mutex ProcessSynchroMutex = null;
        /// <summary>
        /// Returns a named mutex shared across processes. The Global\\ prefix places the name in
        /// the global kernel namespace, so processes in other sessions get the same mutex.
        /// </summary>
        private static Mutex GetMutex()
        {
            if (ProcessSynchroMutex == null)
            {
                try
                {
                    MutexSecurity mutexSecurity = new MutexSecurity();
                    // Grants full control to these well-known groups so that processes running
                    // under other accounts can open the mutex after one process has created it.
                    mutexSecurity.AddAccessRule(new MutexAccessRule("Everyone", MutexRights.FullControl, AccessControlType.Allow));
                    mutexSecurity.AddAccessRule(new MutexAccessRule("NETWORK SERVICE", MutexRights.FullControl, AccessControlType.Allow));
                    mutexSecurity.AddAccessRule(new MutexAccessRule("Authenticated Users", MutexRights.FullControl, AccessControlType.Allow));
                    bool isNewMutex = false;
                    // initiallyOwned is false, so creating the mutex does not acquire it; users
                    // must wait on it and release it themselves.
                    ProcessSynchroMutex = new Mutex(false, "Global\\GMainConfiga", out isNewMutex, mutexSecurity);
                    if (!isNewMutex)
                    {
                        // When another process created it first, the handle is replaced by one
                        // opened by name.
                        ProcessSynchroMutex = Mutex.OpenExisting("Global\\GMainConfiga");
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    // A process without enough rights to create or open the mutex logs a warning
                    // and then opens it with only the rights needed to wait on and release it.
                    EventLog.WriteEntry("GDocSonvService", GDocConvLog.CreateExceptionLogMessage(ex), EventLogEntryType.Warning);
                    ProcessSynchroMutex = Mutex.OpenExisting("Global\\GMainConfiga", System.Security.AccessControl.MutexRights.Synchronize | System.Security.AccessControl.MutexRights.Modify);
                }
            }
            return ProcessSynchroMutex;
        }

        /// <summary>
        /// Kinds of working folder. Eight of them exist once per service module;
        /// SignaturesModuleFolder and UnsortedRequestsFolder are single shared folders (see
        /// CheckModuleSubdirectoriesCreated).
        /// </summary>
        public enum FolderType
        {
            DataSourceFolder,
            DataDestFolder,
            ParamsSourceFolder,
            ParamsDestFolder,
            TraceOutputFolder,
            FailedFolder,
            SaveParamsFolder,
            SourceTempFolder,
            SignaturesModuleFolder,
            UnsortedRequestsFolder
        }
        /// <summary>
        /// Gives the folder name used when a FolderType has no configured path; callers join it to
        /// the config file's directory, e.g. FailedFolder with config C:\Conv\main.xml becomes
        /// C:\Conv\FAILED. Every enum member has a case, so the throw is reached only for a value
        /// cast from an undefined integer.
        /// </summary>
        public static string GetDefaultFolderName(FolderType folder)
        {
            switch (folder)
            {
                case FolderType.UnsortedRequestsFolder: return "UNSORTED";
                case FolderType.DataDestFolder: return "OUT_DATA";
                case FolderType.DataSourceFolder: return "IN_DATA";
                case FolderType.FailedFolder: return "FAILED";
                case FolderType.ParamsDestFolder: return "OUT_PARAMS";
                case FolderType.ParamsSourceFolder: return "IN_PARAMS";
                case FolderType.SaveParamsFolder: return "TRACE_PARAMS";
                case FolderType.SignaturesModuleFolder: return "SIGN";
                case FolderType.SourceTempFolder: return "IN_TEMP";
                case FolderType.TraceOutputFolder: return "TRACE_OUTPUT";
                default: throw new NotImplementedException("Undefined foder type: " + folder);
            }
        }

        /// <summary>
        /// Parametry hlavni konfigu, ktere jsou pouzivane v exe nebo dll
        /// </summary>
        public enum MainConfigParameters
        {
            /// <summary>
            /// Each member is a key into the base-class parameter store. In this class the incoming
            /// Email* keys (EmailUrl, EmailPort, EmailUser, EmailPassword, EmailCheckIntervalSec,
            /// EmailUseSsl, EmailProfile) are read only by the InputEmails getter.
            /// ExecutingAssembly and ExecutingClass are only written, by the constructor.
            /// </summary>
            ExecutingAssembly,
            ExecutingClass,
            CanTraceOutput,
            CanSaveFailed,
            CanSaveParams,
            CanRunWebService,
            DeleteTempFolderInterval,
            DeleteOutputFolderInterval,
            DeleteInputFolderInterval,
            DeleteTempFileAge,
            DeleteOutputFileAge,
            DeleteInputFileAge,
            DeleteTraceAgeHours,
            DeleteTraceInterval,
            PdfToolsValidatorExePath,
            VeraPDFExePath,
            FineReaderOcrEngineDirectory,
            FineReaderVersion,
            OcrExportType,
            OcrType,
            OcrProcessPriority,
            OcrPredefinedProfile,
            OcrOutputPictureQualityPercent,
            OcrUseMrcCompression,
            OcrTimeoutSec,
            RotatePages,
            OcrMaximumProcessesCount,
            AibUrl,
            AibUser,
            AibPassword,
            ProxyUrl,
            ProxyPort,
            ProxyUser,
            ProxyPassword,
            ProxyAuthType,
            WebAppTimeout,
            WebAppOcrEnabled,
            WebAppOcrForced,
            DroidExecutablePath,
            SiegfriedExecutablePath,
            XfaFormsConverterPath,
            EmailUrl,
            EmailPort,
            EmailUser,
            EmailPassword,
            EmailCheckIntervalSec,
            EmailUseSsl,
            InputEmails,
            OutgoingEmailUrl,
            OutgoingEmailPort,
            OutgoingEmailUser,
            OutgoingEmailPassword,
            OutgoingEmailUseSsl,
            S602SecusignInstallationDirectory,
            S602SecusignIsTestEnvironment,
            S602SecusignValidateUrl,
            S602SecusignValidateUser,
            S602SecusignValidatePassword,
            IcaRemoteSealWorkingDirectory,
            IcaVerifyUrl,
            IcaVerifyUser,
            IcaVerifyPassword,
            IcaVerifyCertificateThumbprint,
            CurrentCrlUsageEnabled,
            EmailProfile,
            LoadCertificatesByDotNet,
            CacheCertificateStorage,
            CesypEnabled,
            CryptPrmSignCreateConfig,
            SendReportsToEmails,
            SendReportsOfFailed,
            SendReportsOfFailedPrimaryPlugin,
            RefreshAuthoritiesIntervalDays,
            RefreshAuthoritiesStartHour,
            LastAuthoritiesRefreshTime,
            EuTslUrl,
            EuTslCertThumbprint,
            EuTslDownloadWholeChain,
            MaximumParallelCertificateVerifications,
            CheckIcaSigningCertificate,
            MaximumParallelRequests,
            UseSbbAsn1GlobalTagCache,
            DatabaseType,
            DatabaseAddress,
            DatabaseName,
        }

        /// <summary>
        /// Backing field of StaticInstance; stays null until the first get.
        /// </summary>
        private static GMainConfig m_StaticInstance = null;
        /// <summary>
        /// Cache of the parsed InputEmails value; null means the next get rebuilds it. The
        /// InputEmails setter clears it.
        /// </summary>
        private EmailsDefinition m_InputEmails = null;

        /// <summary>
        /// Singleton.
        /// </summary>
        public static GMainConfig StaticInstance
        {
            // Creates the shared instance with readOnly true, so building it never creates folders
            // and never writes the ExecutingAssembly and ExecutingClass defaults. Once built, the
            // same object is returned every time and this getter does not reload it.
            get
            {
                if (m_StaticInstance == null)
                {
                    m_StaticInstance = new GMainConfig(true);
                }
                return m_StaticInstance;
            }
        }

        /// <summary>
        /// Backed by the base-class field m_ReadOnly. In this class it is consulted only during
        /// construction, so changing it later does not create the folders that a writable
        /// construction would.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set
            {
                m_ReadOnly = value;
            }
        }
        /// <summary>
        /// Otevre hlavni config Safe v pripade GMainConfig.ReadOnly mode se neuklada stav konfigurace.(napr. vytvoreni adresaru)
        /// </summary>
        /// <param name="readOnly">Pouzito v implementaci singleton.</param>
        public GMainConfig(bool readOnly)
        {
            try
            {
                // Set first, before anything in this constructor loads or writes a parameter.
                AllowStaticParametersCaching = true;
                m_ReadOnly = readOnly;
                // Loads only when a path is configured and the file exists. A configured but
                // missing file falls through to the else branch, which starts an empty document
                // aimed at that same path.
                if (!string.IsNullOrEmpty(GRegistryConfig.MainConfigFile) && File.Exists(GRegistryConfig.MainConfigFile))
                {
                    LoadFromFile(GRegistryConfig.MainConfigFile);

                    // Only a writable instance creates the module folders; doing so can also save
                    // default folder paths into the file that was just loaded.
                    if (!readOnly)
                    {
                        //Create all folders for all modules
                        CheckModuleSubdirectoriesCreated();
                    }
                }
                else
                {
                    // No file to load, so an empty document is started in memory.
                    CreateNewXmlDoc();

                    if (!GRegistryConfig.MainConfigFile.IsNullOrEmpty())
                    {
                        // Keeps the registry path in m_FileToSave; this is the same path the load
                        // branch above checks.
                        m_FileToSave = GRegistryConfig.MainConfigFile;
                    }

                    if (!ReadOnly)
                    {
                        // A new writable config gets the engine assembly and class names as its
                        // first parameters; a read-only one leaves them unset.
                        AddSetPrm(MainConfigParameters.ExecutingAssembly, "Telvovio.DocConv.Engine");
                        AddSetPrm(MainConfigParameters.ExecutingClass, "Telvovio.DocConv.Engine.DocumentConverterEngine");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, folder creation or default setup is rethrown as a
                // GException carrying the original exception and its message.
                throw new GException(29500009, 29550006, ex, ex.Message);
            }
        }

        /// <summary>
        /// Root element name for this config's XML, supplied to the base class.
        /// </summary>
        protected override string GetRootElementName()
        {
            return "CONVSERVERCONFIG";
        }

        /// <summary>
        /// Checks the raw configured path for the folder type, not a per-module path; a type with
        /// no path gives an empty string and so false.
        /// </summary>
        private bool CheckDirectory(FolderType folder)
        {
            return CheckDirectory(GetFolderPath(folder));
        }

        private static bool CheckDirectory(string sDir)
        {
            // Empty or whitespace-only paths count as missing. A null path goes on to
            // Directory.Exists, which returns false for null.
            if (sDir != null && sDir.Trim().Length == 0) return false;
            return Directory.Exists(sDir);
        }

        /// <summary>
        /// Makes sure every working folder exists. For each ServiceModuleType, the eight per-module
        /// folder types are resolved through GetModuleFolderPath and created; then the shared SIGN
        /// and UNSORTED folders are created. With three module types, for example, that is 24
        /// module folders plus two shared ones. Unset paths get their defaults under the config
        /// file's directory and are saved, so the first writable load can rewrite the config file.
        /// </summary>
        private void CheckModuleSubdirectoriesCreated()
        {
            foreach (ServiceModuleType module in Enum.GetValues(typeof(ServiceModuleType)))
            {
                foreach (FolderType type in Enum.GetValues(typeof(FolderType)))
                {
                    // These two folder types are not split per module; they are handled once
                    // below.
                    if (type != FolderType.SignaturesModuleFolder && type != FolderType.UnsortedRequestsFolder)
                    {
                        string folderPath = GetModuleFolderPath(type, module);
                        CheckDirectoryCreated(folderPath);
                    }
                }
            }

            string signFolderPath = GetFolderPath(FolderType.SignaturesModuleFolder);
            if (string.IsNullOrEmpty(signFolderPath))
            {
                // Unlike GetModuleFolderPath, this does not test MainConfigFile first. It is
                // reached only from the constructor's load branch, where that path is known to
                // name an existing file.
                signFolderPath = Path.Combine(Path.GetDirectoryName(GRegistryConfig.MainConfigFile), GetDefaultFolderName(FolderType.SignaturesModuleFolder));
                SetFolderPath(FolderType.SignaturesModuleFolder, signFolderPath);
            }
            CheckDirectoryCreated(signFolderPath);

            string unsortedFolderPath = GetFolderPath(FolderType.UnsortedRequestsFolder);
            if (string.IsNullOrEmpty(unsortedFolderPath))
            {
                unsortedFolderPath = Path.Combine(Path.GetDirectoryName(GRegistryConfig.MainConfigFile), GetDefaultFolderName(FolderType.UnsortedRequestsFolder));
                SetFolderPath(FolderType.UnsortedRequestsFolder, unsortedFolderPath);
            }
            CheckDirectoryCreated(unsortedFolderPath);
        }

        /// <summary>
        /// Creates the folder when a path is given and does not exist yet; an empty path is skipped
        /// silently. Any creation error is replaced by a plain Exception whose message names the
        /// path.
        /// </summary>
        private void CheckDirectoryCreated(string path)
        {
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    throw new Exception("Failed to create directory " + path);
                }
            }
        }

        /// <summary>
        /// Builds the proxy for outgoing web calls from the Proxy* parameters and returns null when
        /// ProxyUrl is empty. It reads the shared StaticInstance, not this instance, so values set
        /// on a separate writable instance take effect only once StaticInstance holds them.
        /// </summary>
        public WebProxy GetWebProxy()
        {
            string proxyUrl = StaticInstance.ProxyUrl;
            string proxyUser = StaticInstance.ProxyUser;
            string proxyPassword = StaticInstance.ProxyPassword;
            int? proxyPort = StaticInstance.ProxyPort;
            int? proxyAuthType = StaticInstance.ProxyAuthType;
            WebProxy proxy;
            if (proxyUrl.Equals(string.Empty))
                return null;
            try
            {
                Uri uRl = new Uri(proxyUrl + ((proxyPort == 0) ? "" : (":" + proxyPort.ToString())));
            }
            catch { }
            if (proxyPort != null)
                proxy = new WebProxy(proxyUrl, proxyPort.Value);
            else
                proxy = new WebProxy(proxyUrl);
            // Auth type 0 sets credentials only when both user and password are non-empty; 1
            // always sets them, even when they are empty; 2 uses the process's default
            // credentials; any other value leaves the proxy without credentials. ProxyAuthType
            // defaults to 1.
            if (proxyAuthType != null)
                switch (proxyAuthType.Value)
                {
                    case 0:
                        if (!proxyUser.Equals(string.Empty) && !proxyPassword.Equals(string.Empty))
                            proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                        break;
                    case 1:
                        proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                        break;
                    case 2:
                        proxy.Credentials = CredentialCache.DefaultCredentials;
                        break;
                }
            else
            {
                if (!proxyUser.Equals(string.Empty) && !proxyPassword.Equals(string.Empty))
                    proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
            }
            return proxy;
        }

        /// <summary>
        /// Collects the names of required folders that do not exist into ErrText, each followed by
        /// a comma, and returns true only when none is missing. The trace, saved-params and failed
        /// folders are required only while their Can* switch is on. Example: DataSourceFolder
        /// missing, CanTraceOutput true and TraceOutputFolder missing gives
        /// "DataSourceFolder,TraceOutputFolder," and false.
        /// </summary>
        private bool CheckParams(out string ErrText)
        {
            ErrText = "";
            if (!CheckDirectory(FolderType.DataSourceFolder)) ErrText += "DataSourceFolder,";
            if (!CheckDirectory(FolderType.ParamsSourceFolder)) ErrText += "ParamsSourceFolder,";
            if (!CheckDirectory(FolderType.DataDestFolder)) ErrText += "DataDestFolder,";
            if (!CheckDirectory(FolderType.ParamsDestFolder)) ErrText += "ParamsDestFolder,";
            if (!CheckDirectory(FolderType.SourceTempFolder)) ErrText += "SourceTempFolder,";
            if (CanTraceOutput && !CheckDirectory(FolderType.TraceOutputFolder)) ErrText += "TraceOutputFolder,";
            if (CanSaveParams && !CheckDirectory(FolderType.SaveParamsFolder)) ErrText += "SaveParamsFolder,";
            if (CanSaveFailed && !CheckDirectory(FolderType.FailedFolder)) ErrText += "FailedFolder,";
            return ErrText.Length == 0;
        }

        /// <summary>
        /// Returns the absolute path to the main module folder
        /// </summary>
        public string GetModuleFolderPath(FolderType folderType, ServiceModuleType module)
        {
            // Uses the configured path. When none is set and a config file is known, it fills in
            // the default sibling folder and saves it; for example, an unset DataDestFolder with
            // config C:\Conv\main.xml becomes C:\Conv\OUT_DATA. The result, empty if neither a
            // path nor a config file exists, is passed with the module to
            // SYSALIXCommon.GetModuleFolder.
            string subFolderPath = GetFolderPath(folderType);
            if (string.IsNullOrEmpty(subFolderPath) && !string.IsNullOrEmpty(GRegistryConfig.MainConfigFile))
            {
                subFolderPath = Path.Combine(Path.GetDirectoryName(GRegistryConfig.MainConfigFile), GetDefaultFolderName(folderType));
                SetFolderPath(folderType, subFolderPath);
            }
            return SYSALIXCommon.GetModuleFolder(subFolderPath, module);
        }

        #region Cesty
        /// <summary>
        /// Folder paths are stored under their FolderType key; an unset one yields the empty-string
        /// default.
        /// </summary>
        public string GetFolderPath(FolderType type)
        {
            return GetPrm(type, "");
        }
        public void SetFolderPath(FolderType type, string path)
        {
            // Null is stored as an empty string, which GetFolderPath and GetModuleFolderPath treat
            // as unset. Unlike the property setters, this saves the file right after every change.
            AddSetPrm(type, path == null ? string.Empty : path);
            SaveToFile();
        }
        #endregion

        #region Parametry

        /// <summary>
        /// Each getter in this region passes a fixed default that is used when the key is absent;
        /// the setters only change the in-memory store and leave saving to the caller.
        /// </summary>
        public string SendReportsToEmails
        {
            set { AddSetPrm(MainConfigParameters.SendReportsToEmails, value); }
            get { return GetPrm(MainConfigParameters.SendReportsToEmails, ""); }
        }
        public bool SendReportsOfFailed
        {
            set { SetPrmBool(MainConfigParameters.SendReportsOfFailed, value); }
            // Defaults to true, so reports of failed requests are on unless switched off.
            get { return GetPrmBool(MainConfigParameters.SendReportsOfFailed, true).Value; }
        }
        public bool SendReportsOfFailedPrimaryPlugin
        {
            set { SetPrmBool(MainConfigParameters.SendReportsOfFailedPrimaryPlugin, value); }
            get { return GetPrmBool(MainConfigParameters.SendReportsOfFailedPrimaryPlugin, false).Value; }
        }
        public bool CanTraceOutput
        {
            set { SetPrmBool(MainConfigParameters.CanTraceOutput, value); }
            get { return GetPrmBool(MainConfigParameters.CanTraceOutput, false).Value; }
        }
        public bool CanSaveFailed
        {
            set { SetPrmBool(MainConfigParameters.CanSaveFailed, value); }
            get { return GetPrmBool(MainConfigParameters.CanSaveFailed, false).Value; }
        }
        public bool CanSaveParams
        {
            set { SetPrmBool(MainConfigParameters.CanSaveParams, value); }
            get { return GetPrmBool(MainConfigParameters.CanSaveParams, false).Value; }
        }
        public bool CanRunWebService
        {
            set { SetPrmBool(MainConfigParameters.CanRunWebService, value); }
            get { return GetPrmBool(MainConfigParameters.CanRunWebService, true).Value; }
        }

        public bool CheckIcaSigningCertificate
        {
            set { SetPrmBool(MainConfigParameters.CheckIcaSigningCertificate, value); }
            get { return GetPrmBool(MainConfigParameters.CheckIcaSigningCertificate, false).Value;  }
        }

        public int RefreshAuthoritiesStartHour
        {
            set { AddSetPrm(MainConfigParameters.RefreshAuthoritiesStartHour, value); }
            // Defaults to 22. The value is stored as given, with no range check in this class.
            get { return GetPrmInt(MainConfigParameters.RefreshAuthoritiesStartHour, 22); }
        }

        public string EuTslUrl
        {
            set { AddSetPrm(MainConfigParameters.EuTslUrl, value); }
            get { return GetPrm(MainConfigParameters.EuTslUrl, ""); }
        }

        public string EuTslCertThumbprint
        {
            set { AddSetPrm(MainConfigParameters.EuTslCertThumbprint, value); }
            get { return GetPrm(MainConfigParameters.EuTslCertThumbprint, ""); }
        }

        public bool EuTslDownloadWholeChain
        {
            set { SetPrmBool(MainConfigParameters.EuTslDownloadWholeChain, value); }
            get { return (bool)GetPrmBool(MainConfigParameters.EuTslDownloadWholeChain, false); }
        }

        public int RefreshAuthoritiesIntervalDays
        {
            set { AddSetPrm(MainConfigParameters.RefreshAuthoritiesIntervalDays, value); }
            get { return GetPrmInt(MainConfigParameters.RefreshAuthoritiesIntervalDays, 1); }
        }

        public DateTime? LastAuthoritiesRefreshTime
        {
            // Written and read as UTC; null, the default, when no refresh time has been recorded.
            set { AddSetPrm(MainConfigParameters.LastAuthoritiesRefreshTime, value, DateTimeKind.Utc); }
            get { return GetPrmTime(MainConfigParameters.LastAuthoritiesRefreshTime, null, DateTimeKind.Utc); }
        }

        /// <summary>
        /// Cleanup defaults: folder intervals of 30 (temp), 30 (output), 720 (trace) and 5 (input).
        /// File ages default to 10000 (temp), 1440 from 1*24*60 (output), 168 from 7*24 (trace, in
        /// hours by its name) and 10 (input).
        /// </summary>
        public int DeleteTempFolderInterval
        {
            set { AddSetPrm(MainConfigParameters.DeleteTempFolderInterval, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteTempFolderInterval, 30); }
        }
        public int DeleteOutputFolderInterval
        {
            set { AddSetPrm(MainConfigParameters.DeleteOutputFolderInterval, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteOutputFolderInterval, 30); }
        }
        public int DeleteTraceInterval
        {
            set { AddSetPrm(MainConfigParameters.DeleteTraceInterval, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteTraceInterval, 720); }
        }
        public int DeleteInputFolderInterval
        {
            set { AddSetPrm(MainConfigParameters.DeleteInputFolderInterval, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteInputFolderInterval, 5); }
        }
        public int DeleteTempFileAge
        {
            set { AddSetPrm(MainConfigParameters.DeleteTempFileAge, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteTempFileAge, 10000); }
        }
        public int DeleteOutputFileAge
        {
            set { AddSetPrm(MainConfigParameters.DeleteOutputFileAge, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteOutputFileAge, 1 * 24 * 60); }
        }
        public int DeleteTraceAgeHours
        {
            set { AddSetPrm(MainConfigParameters.DeleteTraceAgeHours, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteTraceAgeHours, 7 * 24); }
        }
        public int DeleteInputFileAge
        {
            set { AddSetPrm(MainConfigParameters.DeleteInputFileAge, value); }
            get { return GetPrmInt(MainConfigParameters.DeleteInputFileAge, 10); }
        }
        public string PdfToolsValidatorExePath
        {
            set { AddSetPrm(MainConfigParameters.PdfToolsValidatorExePath, value); }
            get { return GetPrm(MainConfigParameters.PdfToolsValidatorExePath, ""); }
        }
        public string VeraPDFExePath
        {
            set { AddSetPrm(MainConfigParameters.VeraPDFExePath, value); }
            get { return GetPrm(MainConfigParameters.VeraPDFExePath, ""); }
        }
        public string FineReaderOcrEngineDirectory
        {
            set { AddSetPrm(MainConfigParameters.FineReaderOcrEngineDirectory, value); }
            get { return GetPrm(MainConfigParameters.FineReaderOcrEngineDirectory, ""); }
        }
        public string OcrExportType
        {
            set { AddSetPrm(MainConfigParameters.OcrExportType, value); }
            get { return GetPrm(MainConfigParameters.OcrExportType, "ABBYY"); }
        }
        public string OcrType
        {
            set { AddSetPrm(MainConfigParameters.OcrType, value); }
            get { return GetPrm(MainConfigParameters.OcrType, "ABBYY"); }
        }
        public int FineReaderVersion
        {
            set { AddSetPrm(MainConfigParameters.FineReaderVersion, value); }
            get { return GetPrmInt(MainConfigParameters.FineReaderVersion, 12); }
        }
        public string OcrPredefinedProfile
        {
            set { AddSetPrm(MainConfigParameters.OcrPredefinedProfile, value); }
            get { return GetPrm(MainConfigParameters.OcrPredefinedProfile, "DocumentArchiving_Accuracy"); }
        }
        public int OcrProcessPriority
        {
            set { AddSetPrm(MainConfigParameters.OcrProcessPriority, value); }
            get { return GetPrmInt(MainConfigParameters.OcrProcessPriority, 32); }
        }
        public int OcrOutputPictureQualityPercent
        {
            set { AddSetPrm(MainConfigParameters.OcrOutputPictureQualityPercent, value); }
            get { return GetPrmInt(MainConfigParameters.OcrOutputPictureQualityPercent, 80); }
        }
        public bool OcrUseMrcCompression
        {
            set { SetPrmBool(MainConfigParameters.OcrUseMrcCompression, value); }
            get { return GetPrmBool(MainConfigParameters.OcrUseMrcCompression, true).Value; }
        }
        /// <summary>
        /// Stored under the RotatePages key, not under a key named OcrRotatePages.
        /// </summary>
        public bool OcrRotatePages
        {
            set { SetPrmBool(MainConfigParameters.RotatePages, value); }
            get { return GetPrmBool(MainConfigParameters.RotatePages, true).Value; }
        }
        /// <summary>
        /// Defaults to 1000, seconds going by the name.
        /// </summary>
        public int OcrTimeoutSec
        {
            set { AddSetPrm(MainConfigParameters.OcrTimeoutSec, value); }
            get { return GetPrmInt(MainConfigParameters.OcrTimeoutSec, 1000); }
        }

        /// <summary>
        /// Defaults to 8, the same figure as MaximumParallelCertificateVerifications.
        /// </summary>
        public int OcrMaximumProcessesCount
        {
            set { AddSetPrm(MainConfigParameters.OcrMaximumProcessesCount, value); }
            get { return GetPrmInt(MainConfigParameters.OcrMaximumProcessesCount, 8); }
        }

        public string AibUrl
        {
            set { AddSetPrm(MainConfigParameters.AibUrl, value); }
            get { return GetPrm(MainConfigParameters.AibUrl, ""); }
        }
        public string AibUser
        {
            set { AddSetPrm(MainConfigParameters.AibUser, value); }
            get { return GetPrm(MainConfigParameters.AibUser, ""); }
        }
        /// <summary>
        /// Stored through the hashed accessor pair, like the other password properties; the setter
        /// and getter must both use that pair for the value to round-trip.
        /// </summary>
        public string AibPassword
        {
            set { AddSetHashedPrm(MainConfigParameters.AibPassword, value); }
            get { return GetHashedPrm(MainConfigParameters.AibPassword, ""); }
        }
        public string ProxyUrl
        {
            set { AddSetPrm(MainConfigParameters.ProxyUrl, value); }
            get { return GetPrm(MainConfigParameters.ProxyUrl, ""); }
        }
        public string ProxyUser
        {
            set { AddSetPrm(MainConfigParameters.ProxyUser, value); }
            get { return GetPrm(MainConfigParameters.ProxyUser, ""); }
        }
        public string ProxyPassword
        {
            set { AddSetHashedPrm(MainConfigParameters.ProxyPassword, value); }
            get { return GetHashedPrm(MainConfigParameters.ProxyPassword, ""); }
        }
        /// <summary>
        /// Nullable and null when unset, which makes GetWebProxy build the proxy from the URL
        /// alone.
        /// </summary>
        public int? ProxyPort
        {
            set { AddSetPrm(MainConfigParameters.ProxyPort, value); }
            get { return GetPrmInt(MainConfigParameters.ProxyPort, null); }
        }

        /// <summary>
        /// Parallelism caps default to 8 certificate verifications and 100 requests; values are
        /// stored as given.
        /// </summary>
        public int MaximumParallelCertificateVerifications
        {
            set { AddSetPrm(MainConfigParameters.MaximumParallelCertificateVerifications, value); }
            get { return GetPrmInt(MainConfigParameters.MaximumParallelCertificateVerifications, 8); }
        }
        public int MaximumParallelRequests
        {
            set { AddSetPrm(MainConfigParameters.MaximumParallelRequests, value); }
            get { return GetPrmInt(MainConfigParameters.MaximumParallelRequests, 100); }
        }


        /// <summary>
        /// Returned as a nullable bool, unlike the other boolean properties; defaults to true.
        /// </summary>
        public bool? UseSbbAsn1GlobalTagCache
        {
            set { SetPrmBool(MainConfigParameters.UseSbbAsn1GlobalTagCache, value); }
            get { return GetPrmBool(MainConfigParameters.UseSbbAsn1GlobalTagCache, true); }
        }
        public string DatabaseType
        {
            set { AddSetPrm(MainConfigParameters.DatabaseType, value); }
            get { return GetPrm(MainConfigParameters.DatabaseType, "SQLite"); }
        }
        public string DatabaseAddress
        {
            set { AddSetPrm(MainConfigParameters.DatabaseAddress, value); }
            get { return GetPrm(MainConfigParameters.DatabaseAddress, ""); }
        }
        public string DatabaseName
        {
            set { AddSetPrm(MainConfigParameters.DatabaseName, value); }
            get { return GetPrm(MainConfigParameters.DatabaseName, "DKS"); }
        }

        public EmailsDefinition InputEmails
        {
            get
            {
                try
                {
                    // Parsed once and then cached. A null outcome is not cached, so while nothing
                    // is configured every get repeats the lookup.
                    if (this.m_InputEmails == null)
                    {
                        // Several mailboxes are stored together as one XML parameter holding a
                        // serialized EmailsDefinition.
                        string xml = this.GetPrm(MainConfigParameters.InputEmails, "");
                        if (!string.IsNullOrEmpty(xml))
                        {
                            XmlDocument doc = new XmlDocument();
                            try
                            {
                                doc.LoadXml(xml);
                                m_InputEmails = (EmailsDefinition)GXmlWorker.DeserializeXml<EmailsDefinition>(doc);
                            }
                            finally
                            {
                                // After each parse the document reference is dropped and a full
                                // garbage collection is forced, waiting for finalizers; the
                                // calling thread blocks for that time.
                                doc = null;
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                        }
                        else
                        {
                            this.m_InputEmails = null;
                            // Without the XML parameter, a single mailbox is built from the
                            // separate Email* parameters, but only when EmailUrl is set. Example:
                            // with only EmailUrl set, the result is one entry with Port 110,
                            // CheckIntervalSec 10, SSL off, inlined files converted and no
                            // automatic OCR.
                            if (!string.IsNullOrEmpty(this.GetPrm(MainConfigParameters.EmailUrl, "")))
                            {
                                this.m_InputEmails = new EmailsDefinition();
                                this.m_InputEmails.Emails.Add(new GDksEmailConfiguration()
                                {
                                    CheckIntervalSec = this.GetPrmInt(MainConfigParameters.EmailCheckIntervalSec, 10),
                                    ConvertInlinedFiles = true,
                                    DoOcrAutomatically = false,
                                    EnableSsl = (bool)this.GetPrmBool(MainConfigParameters.EmailUseSsl, false),
                                    Password = this.GetHashedPrm(MainConfigParameters.EmailPassword, ""),
                                    Port = this.GetPrmInt(MainConfigParameters.EmailPort, 110),
                                    Profile = this.GetHashedPrm(MainConfigParameters.EmailProfile, ""),
                                    Server = this.GetPrm(MainConfigParameters.EmailUrl, ""),
                                    User = this.GetPrm(MainConfigParameters.EmailUser, "")
                                });
                            }
                        }
                    }
                    return this.m_InputEmails;
                }
                catch
                {
                    // Any parse or deserialization error makes the property return null, the same
                    // result as having no mailbox configured.
                    return null;
                }
            }
            set
            {
                // A null value stores an empty string, which sends the getter back to the separate
                // Email* parameters.
                if (value != null)
                {
                    this.AddSetPrmXml(MainConfigParameters.InputEmails, SYSALIXCommon.SerializeObject<EmailsDefinition>(value));
                }
                else
                {
                    this.AddSetPrmXml(MainConfigParameters.InputEmails, "");
                }
                // Clears the cache so the next get rebuilds the value from the stored XML instead
                // of returning the object passed in.
                this.m_InputEmails = null;
            }
        }
        /// <summary>
        /// Stored under the OutgoingEmailUrl key.
        /// </summary>
        public string OutgoingEmailServer
        {
            set { AddSetPrm(MainConfigParameters.OutgoingEmailUrl, value); }
            get { return GetPrm(MainConfigParameters.OutgoingEmailUrl, ""); }
        }
        public string OutgoingEmailUser
        {
            set { AddSetPrm(MainConfigParameters.OutgoingEmailUser, value); }
            get { return GetPrm(MainConfigParameters.OutgoingEmailUser, ""); }
        }
        public string OutgoingEmailPassword
        {
            set { AddSetHashedPrm(MainConfigParameters.OutgoingEmailPassword, value); }
            get { return GetHashedPrm(MainConfigParameters.OutgoingEmailPassword, ""); }
        }
        public int OutgoingEmailPort
        {
            set { AddSetPrm(MainConfigParameters.OutgoingEmailPort, value); }
            // Defaults to port 25.
            get { return GetPrmInt(MainConfigParameters.OutgoingEmailPort, 25); }
        }
        /// <summary>
        /// Stored under the OutgoingEmailUseSsl key; defaults to false.
        /// </summary>
        public bool OutgoingEmailEnableSsl
        {
            set { SetPrmBool(MainConfigParameters.OutgoingEmailUseSsl, value); }
            get { return (bool)GetPrmBool(MainConfigParameters.OutgoingEmailUseSsl, false); }
        }
        /// <summary>
        /// Defaults to 1; the switch in GetWebProxy gives each value its meaning.
        /// </summary>
        public int ProxyAuthType
        {
            set { AddSetPrm(MainConfigParameters.ProxyAuthType, value); }
            get { return GetPrmInt(MainConfigParameters.ProxyAuthType, 1); }
        }
        public int WebAppTimeout
        {
            set { AddSetPrm(MainConfigParameters.WebAppTimeout, value); }
            get { return GetPrmInt(MainConfigParameters.WebAppTimeout, 30); }
        }
        /// <summary>
        /// WebAppOcrForced and WebAppOcrEnabled are independent flags, both off by default; this
        /// class does not tie one to the other.
        /// </summary>
        public bool WebAppOcrForced
        {
            set { SetPrmBool(MainConfigParameters.WebAppOcrForced, value); }
            get { return GetPrmBool(MainConfigParameters.WebAppOcrForced, false).Value; }
        }
        public bool WebAppOcrEnabled
        {
            set { SetPrmBool(MainConfigParameters.WebAppOcrEnabled, value); }
            get { return GetPrmBool(MainConfigParameters.WebAppOcrEnabled, false).Value; }
        }

        public string DroidExecutablePath
        {
            set { AddSetPrm(MainConfigParameters.DroidExecutablePath, value); }
            get { return GetPrm(MainConfigParameters.DroidExecutablePath, ""); }
        }
        public string SiegfriedExecutablePath
        {
            set { AddSetPrm(MainConfigParameters.SiegfriedExecutablePath, value); }
            get { return GetPrm(MainConfigParameters.SiegfriedExecutablePath, ""); }
        }
        public string XfaFormsConverterPath
        {
            set { AddSetPrm(MainConfigParameters.XfaFormsConverterPath, value); }
            get { return GetPrm(MainConfigParameters.XfaFormsConverterPath, ""); }
        }

        public string IcaRemoteSealWorkingDirectory
        {
            set { AddSetPrm(MainConfigParameters.IcaRemoteSealWorkingDirectory, value); }
            get { return GetPrm(MainConfigParameters.IcaRemoteSealWorkingDirectory, ""); }
        }

        public bool S602SecusignIsTestEnvironment
        {
            set { SetPrmBool(MainConfigParameters.S602SecusignIsTestEnvironment, value); }
            // Defaults to true, so the test environment is assumed unless it is switched off.
            get { return (bool)GetPrmBool(MainConfigParameters.S602SecusignIsTestEnvironment, true); }
        }
        public string S602SecusignInstallationDirectory
        {
            set { AddSetPrm(MainConfigParameters.S602SecusignInstallationDirectory, value); }
            get { return GetPrm(MainConfigParameters.S602SecusignInstallationDirectory, ""); }
        }
        public string S602SecusignValidateUrl
        {
            set { AddSetPrm(MainConfigParameters.S602SecusignValidateUrl, value); }
            get { return GetPrm(MainConfigParameters.S602SecusignValidateUrl, ""); }
        }
        /// <summary>
        /// The user name is also kept through the hashed accessor pair, as are IcaVerifyUser and
        /// IcaVerifyCertificateThumbprint below.
        /// </summary>
        public string S602SecusignValidateUser
        {
            set { AddSetHashedPrm(MainConfigParameters.S602SecusignValidateUser, value); }
            get { return GetHashedPrm(MainConfigParameters.S602SecusignValidateUser, ""); }
        }
        public string S602SecusignValidatePassword
        {
            set { AddSetHashedPrm(MainConfigParameters.S602SecusignValidatePassword, value); }
            get { return GetHashedPrm(MainConfigParameters.S602SecusignValidatePassword, ""); }
        }
        public string IcaVerifyUrl
        {
            set { AddSetPrm(MainConfigParameters.IcaVerifyUrl, value); }
            get { return GetPrm(MainConfigParameters.IcaVerifyUrl, ""); }
        }
        public string IcaVerifyUser
        {
            set { AddSetHashedPrm(MainConfigParameters.IcaVerifyUser, value); }
            get { return GetHashedPrm(MainConfigParameters.IcaVerifyUser, ""); }
        }
        public string IcaVerifyPassword
        {
            set { AddSetHashedPrm(MainConfigParameters.IcaVerifyPassword, value); }
            get { return GetHashedPrm(MainConfigParameters.IcaVerifyPassword, ""); }
        }
        public string IcaVerifyCertificateThumbprint
        {
            set { AddSetHashedPrm(MainConfigParameters.IcaVerifyCertificateThumbprint, value); }
            get { return GetHashedPrm(MainConfigParameters.IcaVerifyCertificateThumbprint, ""); }
        }
        /// <summary>
        /// Certificate defaults: current CRL use on, loading certificates by .NET on, certificate
        /// storage caching off.
        /// </summary>
        public bool CurrentCrlUsageEnabled
        {
            set { SetPrmBool(MainConfigParameters.CurrentCrlUsageEnabled, value); }
            get { return GetPrmBool(MainConfigParameters.CurrentCrlUsageEnabled, true).Value; }
        }

        public bool LoadCertificatesByDotNet
        {
            set { SetPrmBool(MainConfigParameters.LoadCertificatesByDotNet, value); }
            get { return GetPrmBool(MainConfigParameters.LoadCertificatesByDotNet, true).Value; ; }
        }
        public bool CacheCertificateStorage 
        {
            set { SetPrmBool(MainConfigParameters.CacheCertificateStorage, value); }
            get { return GetPrmBool(MainConfigParameters.CacheCertificateStorage, false).Value; ; }
        }

        /// <summary>
        /// Off by default.
        /// </summary>
        public bool CesypEnabled
        {
            set { SetPrmBool(MainConfigParameters.CesypEnabled, value); }
            get { return (bool)GetPrmBool(MainConfigParameters.CesypEnabled, false); }
        }

        /// <summary>
        /// On by default.
        /// </summary>
        public bool CryptPrmSignCreateConfig
        {
            set { SetPrmBool(MainConfigParameters.CryptPrmSignCreateConfig, value); }
            get { return GetPrmBool(MainConfigParameters.CryptPrmSignCreateConfig, true).Value; ; }
        }
        #endregion
    }
}
