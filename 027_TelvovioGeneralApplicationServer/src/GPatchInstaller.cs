/*
 * Creates and applies xdelta3 binary patches for files whose reference copies live in the
 * database. vas.ginsfil holds one row per faze, soubor and cesta, with size, SHA-256 hash and a
 * blob copy. vas.ginsfip holds each key's numbered patch chain, and each row links an original
 * hash (soubor_h_puv) to a resulting hash (soubor_h_akt). Every public operation starts with
 * Initialize, which validates the keys and opens the log. It ends with Release, which disconnects,
 * deletes the temp directory, closes the log and clears per-call state, so the fields describe
 * only one operation at a time. Creating a patch encodes the stored source against a destiny and
 * stores the next chain row; applying one decodes the chain on a temp copy, verifies it and copies
 * it over the local file, while the bool overloads turn exceptions into a PatchInstallerResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.General.ApplicationServer
{
    //------------------------------------------------------------------------------

    [System.Security.SecurityCritical]
    public class GPatchInstaller : GAppLogic, IGPatchInstaller
    {
        //CONSTANTS ----------

        private const int m_cnMaxPatchRatio = 100;
        /// <summary>
        /// Smallest size in bytes that counts as a real file or patch; a stored file, local file or
        /// patch below one byte is reported as missing or as no change.
        /// </summary>
        private const int m_csMinFileSize = 1;
        /// <summary>
        /// Identifier written to and accepted from the alg_h columns; CheckHashAlgorithm rejects
        /// any other non-blank value, and GetHash always computes SHA-256.
        /// </summary>
        private const string m_csSha256 = "SHA256_SBB 2.16.840.1.101.3.4.2.1";
        /// <summary>
        /// Patch chain length kept per file: after a successful create, rows with poradi up to the
        /// new order minus 10 are deleted.
        /// </summary>
        private const int m_cnMaxStoredPatches = 10;

        /// <summary>
        /// Encoder file name that GetXdeltaPath searches for in the application directory and in
        /// two GIN directories.
        /// </summary>
        private string m_csXdeltaExe = "xdelta3.exe";

        //DEFAULTS -----------

        private readonly GString m_gsDefaultIxsZmp = new GString("0000SZ000007");

        //INSTANCE DATA ------

        private GPatchInstaller.GFileInfo m_oSourceFile;
        /// <summary>
        /// In CreatePatch and ApplyPatch this holds the caller's local file path; in ApplyPatch its
        /// size and hash come from vas.ginsfil, so they describe the target version while its path
        /// is the local file; in CreatePatches it has no path and carries only the uppercase faze
        /// row's data.
        /// </summary>
        private GPatchInstaller.GFileInfo m_oDestinyFile;
        /// <summary>
        /// Holds the newest patch row while creating, and the patch being applied in ApplyPatch's
        /// loop; m_gnOrder carries the poradi read from vas.ginsfip.
        /// </summary>
        private GPatchInstaller.GFileInfo m_oPatchFile;

        /// <summary>
        /// Keys of the file being processed; Initialize sets them uppercased, Release clears them,
        /// and every SQL statement here filters on all three.
        /// </summary>
        private GString m_gsFaze = new GString((ushort)8);
        private GString m_gsSoubor = new GString((ushort)100);
        private GString m_gsCesta = new GString((ushort)100);

        private GDatabase m_oDatabase;
        /// <summary>
        /// Null until the first Database access in an operation; then records whether the supplied
        /// connection was already open, so DatabaseDisconnect closes only a connection this class
        /// opened.
        /// </summary>
        private bool? m_bKeepConnected;
        /// <summary>
        /// Cleared only when the constructor gets a blank log path; a null path keeps logging on
        /// and sends entries to the server log.
        /// </summary>
        private bool m_bWriteLog = true;
        private StreamWriter m_oLogWriter;
        private string m_sLogFilePath = string.Empty;
        /// <summary>
        /// Optional progress callback, invoked as each file starts.
        /// </summary>
        private ProcessedFileDelegate m_oProcessedFileDelegate;
        /// <summary>
        /// Temp directory for blobs, patches and working copies; created lazily by TempPath and
        /// deleted through GTempFiles in Release.
        /// </summary>
        private string m_sTempPath = string.Empty;
        /// <summary>
        /// Cached encoder path; unlike the other fields, it survives Release.
        /// </summary>
        private string m_sXdeltaPath = string.Empty;
        private string m_sMethodName = string.Empty;
        /// <summary>
        /// Sum of the patch sizes applied by the last ApplyPatch; Initialize resets it to zero.
        /// </summary>
        private long m_gnAppliedPatchesSize;

        //PROPERTIES ---------

        private GString Faze
        {
            get { return m_gsFaze; }
        }

        private GString Soubor
        {
            get { return m_gsSoubor; }
        }

        private GString Cesta
        {
            get { return m_gsCesta; }
        }

        /// <summary>
        /// Created on first access so callers never get null; Release and the per-file CreatePatch
        /// set the field back to null, which gives the next operation a fresh empty record.
        /// </summary>
        private GFileInfo SourceFile
        {
            get
            {
                if (m_oSourceFile == null)
                    m_oSourceFile = new GFileInfo();

                return m_oSourceFile;
            }
        }

        private GFileInfo DestinyFile
        {
            get
            {
                if (m_oDestinyFile == null)
                    m_oDestinyFile = new GFileInfo();

                return m_oDestinyFile;
            }
        }

        private GFileInfo PatchFile
        {
            get
            {
                if (m_oPatchFile == null)
                    m_oPatchFile = new GFileInfo();

                return m_oPatchFile;
            }
        }

        /// <summary>
        /// With no database passed to the constructor, the base class connection is used; otherwise
        /// the first access after each Release connects if needed, because DatabaseDisconnect
        /// resets m_bKeepConnected to null.
        /// </summary>
        protected override internal GDatabase Database
        {
            [System.Security.SecurityCritical]
            get
            {
                if (m_oDatabase == null)
                    return base.Database;

                if (!m_bKeepConnected.HasValue)
                    DatabaseConnect();

                return m_oDatabase;
            }
        }

        /// <summary>
        /// Creates the temp directory on first use within an operation; DeleteTempDirectory resets
        /// the field to empty, so the next operation gets a new directory.
        /// </summary>
        protected string TempPath
        {
            get
            {
                if (m_sTempPath == string.Empty)
                    m_sTempPath = GTempFiles.CreateTempDirectory();

                return m_sTempPath;
            }
        }

        private GString ZmenuProv
        {
            // Value stored in zmenu_prov: the session's IxsZmp when the base class connection is
            // used, the fixed default when a database was supplied.
            get { return (m_oDatabase == null) ? SessionInfo.IxsZmp : m_gsDefaultIxsZmp; }
        }

        /// <summary>
        /// Resolved once per instance through GetXdeltaPath; a missing encoder throws on first use,
        /// inside the patch step that needs it.
        /// </summary>
        private string XdeltaPath
        {
            get
            {
                if (m_sXdeltaPath == string.Empty)
                    m_sXdeltaPath = GetXdeltaPath();
                return m_sXdeltaPath;
            }
        }

        private string MethodName
        {
            get { return m_sMethodName; }
        }

        /// <summary>
        /// Casts this to the interface so the bool overloads can call the explicitly implemented
        /// void methods.
        /// </summary>
        private IGPatchInstaller PatchInstaller
        {
            get { return this; }
        }

        private string LogPrefix
        {
            get { return typeof(GPatchInstaller).Name; }
        }

        private static Assembly ThisAssembly
        {
            get { return typeof(GPatchInstaller).Assembly; }
        }

        /// <summary>
        /// Total patch bytes applied by the last ApplyPatch, summed from each patch's stored size.
        /// </summary>
        long IGPatchInstaller.AppliedPatchesSize
        {
            [System.Security.SecurityCritical]
            get { return m_gnAppliedPatchesSize; }
        }

        //CLASSES ------------

        private class GFileInfo
        {
            /// <summary>
            /// When a temp file is present, it takes precedence over m_sPath as the location of the
            /// data.
            /// </summary>
            private GTempFile m_oTempFile;
            private string m_sPath = string.Empty;

            /// <summary>
            /// Public so SelectImmediate can fill size, hash, algorithm and order straight from a
            /// row; the properties read these and fill a null value from the file on disk.
            /// </summary>
            public GInt32 m_gnSize = new GInt32();
            public GString m_gsHash = new GString((ushort)254);
            public GString m_gsAlgH = new GString((ushort)100);
            public GInt32 m_gnOrder = new GInt32();

            /// <summary>
            /// Setting a path detaches any temp file, so later reads use the assigned path; null
            /// becomes an empty string.
            /// </summary>
            public string Path
            {
                get
                {
                    if (m_oTempFile != null)
                        return m_oTempFile.Path;
                    else
                        return m_sPath;
                }

                set
                {
                    m_oTempFile = null;
                    m_sPath = (value == null) ? string.Empty : value;
                }
            }

            /// <summary>
            /// Quotes the path only when it contains a space, for passing it as an encoder
            /// argument.
            /// </summary>
            public string PathInQuotes
            {
                get
                {
                    if (Path.IndexOf(' ') == -1)
                        return Path;
                    else
                        return "\"" + Path + "\"";
                }
            }

            /// <summary>
            /// Fills a null size from the file length, so a size loaded from the database is kept
            /// even if the file differs, which is what CheckFileSize compares; with no file at
            /// Path, the value stays null.
            /// </summary>
            public GInt32 Size
            {
                get
                {
                    if (m_gnSize.IsNull && File.Exists(Path))
                        m_gnSize.Value = (int)new FileInfo(Path).Length;

                    return m_gnSize;
                }
            }

            /// <summary>
            /// Same lazy rule as Size: a hash read from the database wins; otherwise the SHA-256 of
            /// the file at Path is computed once and cached until DeleteTempFile resets it.
            /// </summary>
            public GString Hash
            {
                get
                {
                    if (m_gsHash.IsNull && File.Exists(Path))
                        m_gsHash.Value = GetHash();

                    return m_gsHash;
                }
            }

            public GInt32 Order
            {
                get { return m_gnOrder; }
            }

            /// <summary>
            /// Defaults to the SHA-256 identifier when no algorithm was loaded, so StorePatchFile
            /// always writes a value.
            /// </summary>
            public GString AlgH
            {
                get
                {
                    if (m_gsAlgH.IsNull)
                        m_gsAlgH.Value = m_csSha256;

                    return m_gsAlgH;
                }
            }

            /// <summary>
            /// Returns a record backed by a fresh .bin temp file in the given directory.
            /// </summary>
            public static GFileInfo Create(string directory)
            {
                GFileInfo fileInfo = new GFileInfo();
                fileInfo.CreateTempFile(directory);
                return fileInfo;
            }

            /// <summary>
            /// Clears m_sPath so Path returns the temp file; size, hash and order are kept, which
            /// lets ComputePatchFile reuse the order read by GetLastPatchInfo. Failures become
            /// 23200378, mapped to FileAccessError.
            /// </summary>
            public void CreateTempFile(string directory)
            {
                try
                {
                    m_sPath = string.Empty;
                    m_oTempFile = new GTempFile(directory, ".bin");
                }
                catch (Exception e)
                {
                    throw new GException(23200378, ThisAssembly, e);
                }
            }

            /// <summary>
            /// Acts only on a record that owns a temp file: disposes it and nulls every cached
            /// value, so the record no longer describes any file.
            /// </summary>
            public void DeleteTempFile()
            {
                if (m_oTempFile != null)
                {
                    m_oTempFile.Dispose();
                    m_oTempFile = null;
                    m_sPath = string.Empty;
                    m_gnSize.IsNull = true;
                    m_gsHash.IsNull = true;
                    m_gsAlgH.IsNull = true;
                    m_gnOrder.IsNull = true;
                }
            }

            /// <summary>
            /// A blank algorithm is accepted as the default; only a different non-blank value
            /// throws 23200384, which maps to UnsupportedAlgorithm.
            /// </summary>
            public void CheckHashAlgorithm()
            {
                if (!m_gsAlgH.IsNullOrWhiteSpace
                            && (m_gsAlgH != m_csSha256))
                    throw new GException(23200384, ThisAssembly, m_gsAlgH.BaseValueTrimmed);
            }

            /// <summary>
            /// Checks that a blob unloaded to disk matches the size stored with it; skipped when no
            /// size is known or the file is absent. A mismatch throws 23200385.
            /// </summary>
            public void CheckFileSize()
            {
                if (!m_gnSize.IsNull && File.Exists(Path))
                    if (m_gnSize.Value != new FileInfo(Path).Length)
                        throw new GException(23200385, ThisAssembly);
            }

            /// <summary>
            /// Hashes the whole file and formats each byte as two uppercase hex digits, giving 64
            /// characters; for example, byte 0x0A becomes "0A". Any failure is wrapped as 23200387,
            /// mapped to ComputeHashFail.
            /// </summary>
            private string GetHash()
            {
                try
                {
                    byte[] hash = null;
                    SHA256 sha256 = new SHA256Managed();

                    // ReadWrite sharing lets the file be hashed while other handles hold it open
                    // for writing.
                    using (FileStream fileStream = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        hash = sha256.ComputeHash(fileStream);

                    StringBuilder sbHash = new StringBuilder(hash.Length * 2);

                    foreach (byte b in hash)
                        sbHash.AppendFormat("{0:X2}", b);

                    return sbHash.ToString();
                }
                catch (Exception e)
                {
                    throw new GException(23200387, ThisAssembly, e);
                }
            }
        }

        /// <summary>
        /// Trimmed soubor and cesta of one file found by GetCreatePatchFiles.
        /// </summary>
        private class GFileKey
        {
            public string Soubor { get; set; }
            public string Cesta { get; set; }
        }

        /// <summary>
        /// Receives the soubor of the file about to be processed.
        /// </summary>
        public delegate void ProcessedFileDelegate(string fileName);

        //CONSTRUCTORS -------

        public GPatchInstaller()
        {
        }

        public GPatchInstaller(GDatabase database)
            : this(database, null, null)
        {
        }

        public GPatchInstaller(string logFilePath)
            : this(null, logFilePath, null)
        {
        }

        public GPatchInstaller(GDatabase database, string logFilePath)
            : this(database, logFilePath, null)
        {
        }

        /// <summary>
        /// The other parameterized constructors chain here; the parameterless one leaves all fields
        /// at their defaults, so it uses the base class database and the server log.
        /// </summary>
        public GPatchInstaller(GDatabase database, string logFilePath, ProcessedFileDelegate processedFileDelegate)
        {
            m_oDatabase = database;
            
            if (logFilePath != null)
            {
                m_sLogFilePath = logFilePath.Trim();

                if (m_sLogFilePath == string.Empty)
                    m_bWriteLog = false;
            }

            m_oProcessedFileDelegate = processedFileDelegate;
        }

        //METHODS ------------

        [System.Security.SecurityCritical]
        void IGPatchInstaller.CreatePatch(string faze, string soubor, string cesta, string filePath)
        {
            // Set only on failures after which the file's whole patch chain is removed in the
            // finally block.
            bool deletePatches = false;

            try
            {
                // Validates the keys and local path, opens the log and fires the delegate; an
                // invalid argument ends up as InvalidParameter in the bool overload.
                Initialize("CreatePatch", faze, soubor, cesta, filePath);
                // Order matters: the stored source size and hash must be loaded before
                // CheckDestinyFile compares them, and GetLastPatchInfo must load the newest order
                // that ComputePatchFile increments.
                GetFileInfo(SourceFile);
                CheckDestinyFile();
                GetLastPatchInfo();
                UnloadFile(SourceFile);
                ComputePatchFile();
                CheckPatchFile();
                StorePatchFile();
                // Commit precedes pruning so the new patch is saved even if DeletePatches fails,
                // since that method only logs its error.
                Database.Commit();
                WriteToLog(GResources.GetResourceText(ThisAssembly, 23230040, true));
                DeletePatches(true);
            }
            catch (GNonFatalException e)
            {
                WriteToLog(e.ShortMessage);
                // Non-fatal outcomes are rethrown after logging; except for the no-change and
                // already-stored cases, they also clear the file's patches, so an InvalidHash
                // break in the chain removes every patch for the key.
                deletePatches = DeletePatchesExpected(e);
                throw e;
            }
            catch (Exception e)
            {
                // Any other failure rolls back the uncommitted insert and wraps the error as
                // 23200376; GetExceptionResult still finds the inner code.
                Database.Rollback();
                deletePatches = true;
                GException ge = new GException(23200376, ThisAssembly, e);
                WriteToLog(ge);
                throw ge;
            }
            finally
            {
                // DeletePatches runs before Release because it needs the keys that Release clears.
                if (deletePatches)
                    DeletePatches();

                Release();
            }
        }

        [System.Security.SecurityCritical]
        bool IGPatchInstaller.CreatePatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result)
        {
            // Reports instead of throwing: Ok only when the void call completes, a GException is
            // translated by its codes, anything else is Unknown; the return value is true just for
            // Ok.
            try
            {
                PatchInstaller.CreatePatch(faze, soubor, cesta, filePath);
                result = PatchInstallerResult.Ok;
            }
            catch (GException e)
            {
                result = GetExceptionResult(e);
            }
            catch
            {
                result = PatchInstallerResult.Unknown;
            }

            return (result == PatchInstallerResult.Ok);
        }

        [System.Security.SecurityCritical]
        void IGPatchInstaller.ApplyPatch(string faze, string soubor, string cesta, string filePath)
        {
            try
            {
                Initialize("ApplyPatch", faze, soubor, cesta, filePath);
                // The local file acts as the source, so SourceFile.Hash is computed from its
                // contents, while DestinyFile keeps the path but then receives the stored target
                // size and hash.
                SourceFile.Path = DestinyFile.Path;
                GetDestinyFileInfo();
                int first;
                int last;
                // Example: with patches 1 (H0 to H1), 2 (H1 to H2) and 3 (H2 to H3), a local file
                // hashed H1 and a stored hash H3, first is 2 and last is 3.
                GetRequiredPatches(out first, out last);
                // Patches are applied to a temp copy so the local file is untouched unless the
                // final result verifies.
                CreateWorkingCopy();

                for (; first <= last; first++)
                {
                    // Each patch gets a fresh record and temp file; setting the order before
                    // GetPatchInfo selects which vas.ginsfip row is read.
                    m_oPatchFile = GFileInfo.Create(TempPath);
                    PatchFile.Order.Value = first;
                    GetPatchInfo();
                    GetPatch();
                    ApplyPatch();
                    m_gnAppliedPatchesSize += PatchFile.Size;
                    m_oPatchFile = null;
                }

                // Compares the final working copy against the stored target size and hash before
                // anything is written back.
                CheckWorkingCopy();
                ApplyWorkingCopy();
                WriteToLog(GResources.GetResourceText(ThisAssembly, 23230041, true));
            }
            catch (GNonFatalException e)
            {
                // ApplyPatch writes nothing to the database, so no rollback is needed; non-fatal
                // results are logged and rethrown unchanged.
                WriteToLog(e.ShortMessage);
                throw e;
            }
            catch (Exception e)
            {
                GException ge = new GException(23200377, ThisAssembly, e);
                WriteToLog(ge);
                throw ge;
            }
            finally
            {
                Release();
            }
        }

        [System.Security.SecurityCritical]
        bool IGPatchInstaller.ApplyPatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result)
        {
            try
            {
                PatchInstaller.ApplyPatch(faze, soubor, cesta, filePath);
                result = PatchInstallerResult.Ok;
            }
            catch (GException e)
            {
                result = GetExceptionResult(e);
            }
            catch
            {
                result = PatchInstallerResult.Unknown;
            }

            return (result == PatchInstallerResult.Ok);
        }

        [System.Security.SecurityCritical]
        void IGPatchInstaller.CreatePatches(string faze)
        {
            try
            {
                Initialize("CreatePatches", faze);

                // Each file runs through the private CreatePatch, which swallows non-fatal
                // outcomes so one unchanged or broken file does not stop the rest; any other error
                // aborts the loop.
                foreach (GFileKey fileKey in GetCreatePatchFiles())
				{
					CreatePatch(fileKey.Soubor, fileKey.Cesta);
				}

                WriteToLog(GResources.GetResourceText(ThisAssembly, 23230042, true));
            }
            catch (GNonFatalException e)
            {
                WriteToLog(e.ShortMessage);
                throw e;
            }
            catch (Exception e)
            {
                GException ge = new GException(23200415, ThisAssembly, e);
                WriteToLog(ge);
                throw ge;
            }
            finally
            {
                Release();
            }
        }

        [System.Security.SecurityCritical]
        bool IGPatchInstaller.CreatePatches(string faze, out PatchInstallerResult result)
        {
            try
            {
                PatchInstaller.CreatePatches(faze);
                result = PatchInstallerResult.Ok;
            }
            catch (GException e)
            {
                result = GetExceptionResult(e);
            }
            catch
            {
                result = PatchInstallerResult.Unknown;
            }

            return (result == PatchInstallerResult.Ok);
        }

        [System.Security.SecuritySafeCritical]
        public void Dispose()
        {
            Release();
        }

        private void Initialize(string methodName, string faze)
        {
            m_sMethodName = methodName;
            // The log is opened before validation so rejected arguments are still logged, quoted
            // or shown as null.
            OpenLog(string.Format("({0})", GetLogValue(faze)));

            // Faze must be exactly eight characters after trimming; for example, " ab12cd34 "
            // becomes AB12CD34. Any other length throws 23200414.
            if ((faze != null) && ((faze = faze.Trim()).Length == 8))
                m_gsFaze.Value = faze.ToUpper();
            else
                throw new GArgumentException(23200414, "faze");
        }

        private void Initialize(string methodName, string faze, string soubor, string cesta, string filePath)
        {
            m_sMethodName = methodName;
            OpenLog(string.Format("({0},{1},{2},{3})", GetLogValue(faze), GetLogValue(soubor), GetLogValue(cesta), GetLogValue(filePath)));

            if ((faze != null) && ((faze = faze.Trim()).Length == 8))
                m_gsFaze.Value = faze.ToUpper();
            else
                throw new GArgumentException(23200379, "faze");

            // Soubor and cesta must be 1 to 100 characters after trimming, the capacity of their
            // GString fields.
            if ((soubor != null) && ((soubor = soubor.Trim()) != string.Empty) && (soubor.Length <= m_cnMaxPatchRatio))
                m_gsSoubor.Value = soubor.ToUpper();
            else
                throw new GArgumentException(23200380, "soubor");

            if ((cesta != null) && ((cesta = cesta.Trim()) != string.Empty) && (cesta.Length <= m_cnMaxPatchRatio))
                m_gsCesta.Value = cesta.ToUpper();
            else
                throw new GArgumentException(23200381, "cesta");

            if (string.IsNullOrWhiteSpace(filePath))
                throw new GArgumentException(23200382, "filePath");

            // A relative path is resolved against the current directory; a missing file throws
            // 23200383, mapped to FileMissingError.
            filePath = Path.GetFullPath(filePath);

            if (File.Exists(filePath))
                DestinyFile.Path = filePath;
            else
                throw new GException(23200383, ThisAssembly, filePath);

            if (m_oProcessedFileDelegate != null)
            {
                m_oProcessedFileDelegate(Soubor);
            }

			m_gnAppliedPatchesSize = 0;
        }

        private void Release()
        {
            // Disconnect, temp cleanup and log close each swallow their own errors, and CloseLog
            // still reads MethodName, so the name is cleared last.
            DatabaseDisconnect();
            DeleteTempDirectory();
            CloseLog();
            m_gsFaze.IsNull = true;
            m_gsSoubor.IsNull = true;
            m_gsCesta.IsNull = true;
            m_oSourceFile = null;
            m_oDestinyFile = null;
            m_oPatchFile = null;
            m_sMethodName = string.Empty;
        }

        private void DatabaseConnect()
        {
            try
            {
                // Runs once per operation: the HasValue check stops a second connect, and the
                // stored Connected flag decides whether Release disconnects. A failure becomes
                // 23200375, mapped to DatabaseConnectFail.
                if ((m_oDatabase != null) && !m_bKeepConnected.HasValue)
                    if (!(m_bKeepConnected = m_oDatabase.Connected).Value)
                        m_oDatabase.Connect();
            }
            catch (Exception e)
            {
                throw new GException(23200375, ThisAssembly, e);
            }
        }

        private void DatabaseDisconnect()
        {
            try
            {
                // Without an own database, the base class decides through CondDbDisconnect; an own
                // connection is closed only when this class opened it.
                if (m_oDatabase == null)
                    CondDbDisconnect();
                else if (m_bKeepConnected == false)
                    m_oDatabase.Disconnect(true);
            }
            catch
            {
            }
            finally
            {
                m_bKeepConnected = null;
            }
        }

        private void CreateTempDirectory()
        {
            try
            {
                // Replaces any existing temp directory with a new one; failure is 23200386, mapped
                // to CannotCreateDirectory.
                if (m_sTempPath != string.Empty)
                    DeleteTempDirectory();

                m_sTempPath = GTempFiles.CreateTempDirectory();
            }
            catch (Exception e)
            {
                throw new GException(23200386, ThisAssembly, e);
            }
        }

        private void DeleteTempDirectory()
        {
            try
            {
                if (m_sTempPath != string.Empty)
                    GTempFiles.DeleteTempDirectory(m_sTempPath);
            }
            catch
            {
            }
            finally
            {
                m_sTempPath = string.Empty;
            }
        }

        private string GetXdeltaPath()
        {
            // Search order: the executable's directory, then GIN beside that directory, then GIN
            // under the install path; if none holds the file, 23200410 is thrown.
            string appPath = Path.GetDirectoryName(GApplicationInfo.GetApplicationExePath());
            string path = Path.Combine(appPath, m_csXdeltaExe);

            if (!File.Exists(path))
            {
                path = Path.Combine(Path.Combine(Path.GetDirectoryName(appPath), "GIN"), m_csXdeltaExe);

                if (!File.Exists(path))
                {
                    path = Path.Combine(Path.Combine(GApplicationInfo.GetInstallPath(), "GIN"), m_csXdeltaExe);

                    if (!File.Exists(path))
                        throw new GException(23200410, 23200383, ThisAssembly, m_csXdeltaExe);
                }
            }

            return Path.GetFullPath(path);
        }

        /// <summary>
        /// Collects codes from the outermost exception inward, stopping at the first inner
        /// exception that is not a GException.
        /// </summary>
        private List<int> GetExceptionCodes(GException exception)
        {
            List<int> codes = new List<int>();

            while (exception != null)
            {
                codes.Add(exception.Code);
                exception = exception.InnerException as GException;
            }

            return codes;
        }

        private PatchInstallerResult GetExceptionResult(GException exception)
        {
            // An argument error anywhere in the chain wins over every code.
            if (exception.ContainsInnerException(typeof(GArgumentException)))
                return PatchInstallerResult.InvalidParameter;

            List<int> codes = GetExceptionCodes(exception);
            // Reversed so the innermost code is tried first: a hash failure in CreatePatch gives
            // 23200376 then 23200387, and reversed, the first mapped code is 23200387,
            // ComputeHashFail.
            codes.Reverse();

            foreach (int code in codes)
                switch (code)
                {
                    case 23200375: return PatchInstallerResult.DatabaseConnectFail;
                    case 23200378: return PatchInstallerResult.FileAccessError;
                    case 23200383: return PatchInstallerResult.FileMissingError;
                    case 23200384: return PatchInstallerResult.UnsupportedAlgorithm;
                    case 23200385: return PatchInstallerResult.FileSizeInfoError;
                    case 23200386: return PatchInstallerResult.CannotCreateDirectory;
                    case 23200387: return PatchInstallerResult.ComputeHashFail;
                    case 23200388: return PatchInstallerResult.FileNotFound;
                    case 23200389: return PatchInstallerResult.SqlError;
                    case 23200390: return PatchInstallerResult.InvalidHash;
                    case 23200391: return PatchInstallerResult.NoChangesSave;
                    case 23200392: return PatchInstallerResult.SqlError;
                    case 23200393: return PatchInstallerResult.NothingChanged;
                    case 23200394: return PatchInstallerResult.ComputePatchFail;
                    case 23200395: return PatchInstallerResult.PatchTooLarge;
                    case 23200396: return PatchInstallerResult.StorePatchFail;
                    case 23200397: return PatchInstallerResult.SqlError;
                    case 23200398: return PatchInstallerResult.PatchNotFound;
                    case 23200399: return PatchInstallerResult.SqlError;
                    case 23200400: return PatchInstallerResult.NecessaryPatchesMissing;
                    case 23200401: return PatchInstallerResult.FileAccessError;
                    case 23200402: return PatchInstallerResult.SqlError;
                    case 23200403: return PatchInstallerResult.NecessaryPatchesMissing;
                    case 23200404: return PatchInstallerResult.PatchesDestroyed;
                    case 23200405: return PatchInstallerResult.AppliedPatchSizeError;
                    case 23200406: return PatchInstallerResult.FileSizeInfoError;
                    case 23200407: return PatchInstallerResult.AppliedPatchHashError;
                    case 23200408: return PatchInstallerResult.ApplyPatchFail;
                    case 23200409: return PatchInstallerResult.IntegratingPatchError;
                    case 23200413: return PatchInstallerResult.NoChangesSave;
                    case 23200417: return PatchInstallerResult.NoFilesAvailable;
                    case 23200420: return PatchInstallerResult.NoChangesSaveFile;
                }

            return PatchInstallerResult.Unknown;
        }

        private void GetFileInfo(GFileInfo fileInfo, bool lowercaseFaze = false)
        {
            bool ok = false;

            try
            {
                // Loads the stored size, hash and algorithm of the file row; lowercaseFaze reads
                // the row under the lowercase faze, which CreatePatches uses as the source
                // version. Only SQL and algorithm errors are wrapped, as 23200397.
                ok = Database.SQL.SelectImmediate("SELECT velikost,soubor_h,alg_h FROM vas.ginsfil WHERE faze=? AND soubor=? AND cesta=?", new IGDbType[] { (lowercaseFaze) ? new GString(Faze.BaseValue.ToLower()) : Faze, Soubor, Cesta }, new IGDbType[] { fileInfo.m_gnSize, fileInfo.m_gsHash, fileInfo.m_gsAlgH });

                if (ok)
                    fileInfo.CheckHashAlgorithm();
            }
            catch (Exception e)
            {
                throw new GException(23200397, ThisAssembly, e);
            }

            // Kept outside the try so this non-fatal code is not rewrapped; a missing row, a size
            // under one byte or a blank hash all raise 23200398, mapped to PatchNotFound.
            if (!ok || (fileInfo.Size.BaseValue < m_csMinFileSize) || fileInfo.Hash.IsNullOrWhiteSpace)
                throw new GNonFatalException(23200398, 23200398, ThisAssembly);
        }

        /// <summary>
        /// With a log path, entries append to that file in code page 1250 after its directory is
        /// created if needed; otherwise they go to the server log. Any failure falls back to the
        /// server log by dropping the writer and path.
        /// </summary>
        private void OpenLog(string parameters)
        {
            try
            {
                if (m_bWriteLog)
                {
                    if (m_sLogFilePath != string.Empty)
                    {
                        m_sLogFilePath = Path.GetFullPath(m_sLogFilePath);
                        string directoryPath = Path.GetDirectoryName(m_sLogFilePath);

                        if (!Directory.Exists(directoryPath))
                            Directory.CreateDirectory(directoryPath);

                        m_oLogWriter = new StreamWriter(m_sLogFilePath, true, Encoding.GetEncoding(1250));
                    }

                    WriteToLog(GResources.GetResourceText(ThisAssembly, 23230038, MethodName, parameters));
                }
            }
            catch
            {
                m_oLogWriter = null;
                m_sLogFilePath = string.Empty;
            }
        }

        private void CloseLog()
        {
            try
            {
                if (m_bWriteLog)
                {
                    // The closing entry is written before the writer is flushed and closed; the
                    // finally block drops the writer even if closing fails.
                    WriteToLog(GResources.GetResourceText(ThisAssembly, 23230039, MethodName));

                    if (m_oLogWriter != null)
                    {
                        m_oLogWriter.Flush();
                        m_oLogWriter.Close();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                m_oLogWriter = null;
                m_sLogFilePath = string.Empty;
            }
        }

        private string GetLogValue(string value)
        {
            if (value == null)
                return "null";
            else
                return string.Format("\"{0}\"", value);
        }

        private void WriteToLog(string logEntry)
        {
            if (m_bWriteLog)
            {
                // Entries are prefixed with the class name; without a file writer, they go to the
                // server log under the application's faze.
                logEntry = string.Format("{0}: {1}", LogPrefix, logEntry.ToLowerFirstLetter());

                if (m_oLogWriter == null)
                    ServerContext.Log.Write(ApplicationInfo.Faze.BaseValueTrimmed, logEntry);
                else
                    m_oLogWriter.WriteLine(logEntry);
            }
        }

        private void WriteToLog(GException exception)
        {
            if (m_bWriteLog)
            {
                // File logs get the exception's long message; the server log receives the
                // exception object.
                if (m_oLogWriter == null)
                    ServerContext.Log.Write(ApplicationInfo.Faze.BaseValueTrimmed, exception);
                else
                    m_oLogWriter.WriteLine(exception.LongMessage);
            }
        }

        private void CheckDestinyFile()
        {
            // A destiny under one byte is FileNotFound; equal hashes mean there is nothing to
            // patch, reported as NoChangesSave, which leaves existing patches in place.
            if (DestinyFile.Size < m_csMinFileSize)
                throw new GNonFatalException(23200388, 23200388, ThisAssembly);

            if (DestinyFile.Hash.BaseValueTrimmed == SourceFile.Hash.BaseValueTrimmed)
                throw new GNonFatalException(23200391, 23200391, ThisAssembly);
        }

        private void GetLastPatchInfo()
        {
            GString originalHash = new GString((ushort)254);

            try
            {
                // Ordered by poradi descending, so the first row read is the newest patch; its
                // hashes and order go straight into PatchFile.
                if (Database.SQL.SelectImmediate("SELECT poradi,soubor_h_akt,alg_h,soubor_h_puv FROM vas.ginsfip WHERE faze=? AND soubor=? AND cesta=? ORDER BY 1 DESC", new IGDbType[] { Faze, Soubor, Cesta }, new IGDbType[] { PatchFile.m_gnOrder, PatchFile.m_gsHash, PatchFile.m_gsAlgH, originalHash }))
                    PatchFile.CheckHashAlgorithm();
            }
            catch (Exception e)
            {
                throw new GException(23200389, ThisAssembly, e);
            }

            // If the newest patch already leads from this source to this destiny, it exists, and
            // 23200420 (NoChangesSaveFile) is raised without clearing the chain.
            if ((PatchFile.Hash.BaseValueTrimmed == DestinyFile.Hash.BaseValueTrimmed)
                        && (originalHash.BaseValueTrimmed == SourceFile.Hash.BaseValueTrimmed))
                throw new GNonFatalException(23200420, 23200420, ThisAssembly);

            // The chain must continue from the current source: when a newest patch ends in a hash
            // other than the stored source hash, 23200390 InvalidHash is raised and the caller
            // deletes the chain; with no prior patch, the hash is blank and the check passes.
            if (!PatchFile.Hash.IsNullOrWhiteSpace && (PatchFile.Hash.BaseValueTrimmed != SourceFile.Hash.BaseValueTrimmed))
                throw new GNonFatalException(23200390, 23200390, ThisAssembly);
        }

        private void UnloadFile(GFileInfo fileInfo, bool lowercaseFaze = false)
        {
            try
            {
                // Writes the stored blob copy into a new temp file and verifies its length against
                // the stored size; errors become 23200392.
                fileInfo.CreateTempFile(TempPath);
                Database.SQL.SelectBlob("SELECT kopie FROM vas.ginsfil WHERE faze=? AND soubor=? AND cesta=?", fileInfo.Path, (lowercaseFaze) ? new GString(Faze.BaseValue.ToLower()) : Faze, Soubor, Cesta);
                fileInfo.CheckFileSize();
            }
            catch (Exception e)
            {
                throw new GException(23200392, ThisAssembly, e);
            }
        }

        private void ComputePatchFile()
        {
            try
            {
                // The new patch takes the next number after the newest stored one, for example 7
                // after 6.
                PatchFile.CreateTempFile(TempPath);
                PatchFile.Order.Value = PatchFile.Order.BaseValue + 1;

                // Encodes (-e) with lzma secondary compression, forced overwrite and SourceFile as
                // the reference; an error is raised only when the exit code is non-zero and stderr
                // has text, and every failure becomes 23200394.
                GProcess p = GProcess.Execute(XdeltaPath, false, "-e", "-S", "lzma", "-f", "-s", SourceFile.PathInQuotes, DestinyFile.PathInQuotes, PatchFile.PathInQuotes);

                if ((p.ExitCode != 0) && (p.StdErr.Length > 0))
                    throw new GException(23200411, 23200000, ThisAssembly, p.StdErr.TrimEnd(null));
            }
            catch (Exception e)
            {
                throw new GException(23200394, ThisAssembly, e);
            }
        }

        private void CheckPatchFile()
        {
            if (PatchFile.Size.BaseValue < m_csMinFileSize)
                throw new GNonFatalException(23200393, 23200393, ThisAssembly);

            // Multiplying and dividing by 100 makes the limit the destiny size itself: with a
            // 5000-byte destiny, a 5001-byte patch is rejected as PatchTooLarge. The long cast
            // keeps the product from overflowing.
            if (PatchFile.Size.BaseValue > ((long)DestinyFile.Size.BaseValue * m_cnMaxPatchRatio) / m_cnMaxPatchRatio)
                throw new GNonFatalException(23200395, 23200395, ThisAssembly);
        }

        private void StorePatchFile()
        {
            try
            {
                // Records the source hash as soubor_h_puv and the destiny hash as soubor_h_akt,
                // the columns GetRequiredPatches later searches; the caller commits.
                Database.SQL.UpdateBlob("INSERT INTO vas.ginsfip(kopie,faze,soubor,cesta,poradi,soubor_h_puv,soubor_h_akt,alg_h,velikost,zmenu_prov) VALUES (?,?,?,?,?,?,?,?,?,?)", PatchFile.Path, Faze, Soubor, Cesta, PatchFile.Order, SourceFile.Hash, DestinyFile.Hash, PatchFile.AlgH, PatchFile.Size, ZmenuProv);
            }
            catch (Exception e)
            {
                throw new GException(23200396, ThisAssembly, e);
            }
        }

        private bool DeletePatchesExpected(GNonFatalException exception)
        {
            // No-change and already-stored outcomes keep the chain; every other non-fatal code
            // clears it.
            return (exception.Code != 23200391) && (exception.Code != 23200420);
        }

        private void DeletePatches(bool obsoleteOnly = false)
        {
            try
            {
                // Does nothing unless all three keys are set. In pruning mode it runs only above
                // 10 orders: with new order 13 it deletes poradi up to 3, keeping 4 to 13;
                // otherwise every patch of the key goes. Errors are rolled back and only logged.
                if (!Faze.IsBlank(true) && !Soubor.IsBlank(true) && !Cesta.IsBlank(true))
                    if (!obsoleteOnly || ((PatchFile != null) && (PatchFile.Order.BaseValue > m_cnMaxStoredPatches)))
                    {
                        Database.SQL.Execute("DELETE FROM vas.ginsfip WHERE faze = ? AND soubor = ? AND cesta = ? AND poradi <= ?", Faze, Soubor, Cesta, new GInt32((obsoleteOnly) ? PatchFile.Order.BaseValue - m_cnMaxStoredPatches : int.MaxValue));
                        Database.Commit();
                    }
            }
            catch (Exception e)
            {
                Database.Rollback();
                GException ge = new GException(23200421, ThisAssembly, e);
                WriteToLog(ge);
            }
        }

        private void GetDestinyFileInfo()
        {
            // Loads the stored target info into DestinyFile; if the local file already has that
            // hash, 23200413 is raised and mapped to NoChangesSave.
            GetFileInfo(DestinyFile);

            if (SourceFile.Hash == DestinyFile.Hash)
                throw new GNonFatalException(23200413, 23200391, ThisAssembly);
        }

        private void GetRequiredPatches(out int first, out int last)
        {
            // The first patch needed is the newest one starting at the local hash, and the last is
            // the newest one ending at the target hash; first above last means the chain cannot
            // reach the target, reported as PatchesDestroyed.
            first = GetPatchOrder("soubor_h_puv", SourceFile.Hash);
            last = GetPatchOrder("soubor_h_akt", DestinyFile.Hash);

            if (first > last)
                throw new GNonFatalException(23200404, 23200404, ThisAssembly);
        }

        private int GetPatchOrder(string columnName, GString columnValue)
        {
            GInt32 patchOrder = new GInt32();

            try
            {
                Database.SQL.SelectImmediate("SELECT poradi FROM vas.ginsfip WHERE faze=? AND soubor=? AND cesta=? AND " + columnName + "=? ORDER BY 1 DESC", new IGDbType[] { Faze, Soubor, Cesta, columnValue }, new IGDbType[] { patchOrder });
            }
            catch (Exception e)
            {
                throw new GException(23200399, ThisAssembly, e);
            }

            // No matching row raises 23200400, NecessaryPatchesMissing.
            if (patchOrder.IsNull)
                throw new GNonFatalException(23200400, 23200400, ThisAssembly);

            return patchOrder.Value;
        }

        private void CreateWorkingCopy()
        {
            try
            {
                // Replaces SourceFile with a temp record holding a copy of the local file;
                // GetRequiredPatches has already used the source hash.
                m_oSourceFile = GFileInfo.Create(TempPath);
                File.Copy(DestinyFile.Path, SourceFile.Path, true);
            }
            catch (Exception e)
            {
                throw new GException(23200401, ThisAssembly, e);
            }
        }

        private void GetPatchInfo()
        {
            try
            {
                if (Database.SQL.SelectImmediate("SELECT velikost,soubor_h_akt,alg_h FROM vas.ginsfip WHERE faze=? AND soubor=? AND cesta=? AND poradi=?", new IGDbType[] { Faze, Soubor, Cesta, PatchFile.Order }, new IGDbType[] { PatchFile.m_gnSize, PatchFile.m_gsHash, PatchFile.m_gsAlgH }))
                    PatchFile.CheckHashAlgorithm();
            }
            catch (Exception e)
            {
                throw new GException(23200402, ThisAssembly, e);
            }

            // A patch whose size is under one byte raises 23200403, NecessaryPatchesMissing.
            if (PatchFile.Size.BaseValue < m_csMinFileSize)
                throw new GNonFatalException(23200403, 23200403, ThisAssembly);
        }

        private void GetPatch()
        {
            try
            {
                // Unloads the patch blob into the record's temp file and checks its length against
                // the stored size; errors become 23200406.
                Database.SQL.SelectBlob("SELECT kopie FROM vas.ginsfip WHERE faze=? AND soubor=? AND cesta=? AND poradi=?", PatchFile.Path, Faze, Soubor, Cesta, PatchFile.Order);
                PatchFile.CheckFileSize();
            }
            catch (Exception e)
            {
                throw new GException(23200406, ThisAssembly, e);
            }
        }

        private void ApplyPatch()
        {
            try
            {
                // Decodes (-d) the patch against the current working copy into a new temp file,
                // then deletes the old copy and makes the output the new SourceFile, so each loop
                // pass builds on the previous result. Failure becomes 23200409.
                GFileInfo fileTemp = GFileInfo.Create(TempPath);
                GProcess p = GProcess.Execute(XdeltaPath, false, "-d", "-f", "-s", SourceFile.PathInQuotes, PatchFile.PathInQuotes, fileTemp.PathInQuotes);

                if ((p.ExitCode != 0) && (p.StdErr.Length > 0))
                    throw new GException(23200412, 23200000, ThisAssembly, p.StdErr.TrimEnd(null));

                SourceFile.DeleteTempFile();
                m_oSourceFile = fileTemp;
            }
            catch (Exception e)
            {
                throw new GException(23200409, ThisAssembly, e);
            }
        }

        private void CheckWorkingCopy()
        {
            // A size mismatch throws 23200405 and a hash mismatch 23200407; in both cases the
            // local file is left unchanged.
            if (SourceFile.Size != DestinyFile.Size)
                throw new GException(23200405, ThisAssembly);

            if (SourceFile.Hash != DestinyFile.Hash)
                throw new GException(23200407, ThisAssembly);
        }

        private void ApplyWorkingCopy()
        {
            try
            {
                // Overwrites the local file only after CheckWorkingCopy has passed; failure
                // becomes 23200408.
                File.Copy(SourceFile.Path, DestinyFile.Path, true);
            }
            catch (Exception e)
            {
                throw new GException(23200408, ThisAssembly, e);
            }
        }

        private List<GFileKey> GetCreatePatchFiles()
        {
            List<GFileKey> fileKeys = new List<GFileKey>();

            try
            {
                GString soubor = new GString((ushort)100);
                GString cesta = new GString((ushort)100);
                // The self-join returns keys present under both the uppercase faze and its
                // lowercase form, requiring a non-empty uppercase row; no match throws 23200417,
                // NoFilesAvailable.
                Database.SQL.SelectPrepare("SELECT a.soubor,a.cesta FROM vas.ginsfil a,vas.ginsfil b WHERE a.faze = ? AND b.faze = ? AND a.soubor = b.soubor AND a.cesta = b.cesta AND a.velikost >= ?", Faze, new GString(Faze.BaseValueTrimmed.ToLower()), new GInt32(m_csMinFileSize));
                Database.SQL.SelectOpen(soubor, cesta);

                while (Database.SQL.SelectFetch())
                    fileKeys.Add(new GFileKey() { Soubor = soubor.BaseValueTrimmed, Cesta = cesta.BaseValueTrimmed });
            }
            catch (Exception e)
            {
                throw new GException(23200416, ThisAssembly, e);
            }

            if (fileKeys.Count < 1)
                throw new GNonFatalException(23200417, 23200417, ThisAssembly);

            return fileKeys;
        }

        private void CreatePatch(string soubor, string cesta)
        {
            bool deletePatches = false;

            try
            {
                // The keys come trimmed from the database and are not uppercased here.
                m_gsSoubor.Value = soubor;
                m_gsCesta.Value = cesta;

                if (m_oProcessedFileDelegate != null)
                {
                    m_oProcessedFileDelegate(Soubor);
                }

                WriteToLog(GResources.GetResourceText(ThisAssembly, 23230043, Cesta, Soubor));
                // The lowercase faze row is the source and the uppercase row is the destiny; both
                // are unloaded from the database, so no local file is involved.
                GetFileInfo(SourceFile, true);
                GetFileInfo(DestinyFile);
                CheckDestinyFile();
                GetLastPatchInfo();
                UnloadFile(SourceFile, true);
                UnloadFile(DestinyFile);
                ComputePatchFile();
                CheckPatchFile();
                StorePatchFile();
                Database.Commit();
                WriteToLog(GResources.GetResourceText(ThisAssembly, 23230040, true));
                DeletePatches(true);
            }
            catch (GNonFatalException e)
            {
                WriteToLog(e.ShortMessage);
                // Non-fatal results are logged and swallowed so CreatePatches moves on to the next
                // file.
                deletePatches = DeletePatchesExpected(e);
            }
            catch (Exception e)
            {
                Database.Rollback();
                deletePatches = true;

                // Other errors are wrapped with the file's cesta and soubor and end the whole run.
                throw new GException(23200418, ThisAssembly, e, Cesta, Soubor);
            }
            finally
            {
                if (deletePatches)
                    DeletePatches();

                // Clears the per-file state so the next file starts with fresh lazy records, while
                // Faze and the temp directory stay for the rest of the run.
                m_gsSoubor.IsNull = true;
                m_gsCesta.IsNull = true;
                m_oSourceFile = null;
                m_oDestinyFile = null;
                m_oPatchFile = null;
            }
        }
    }

    //------------------------------------------------------------------------------
}
