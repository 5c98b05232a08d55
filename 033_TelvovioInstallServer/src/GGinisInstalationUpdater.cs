/*
 * Runs a staged update of installed modules, either from an installation image or from a set of
 * ZIP distribution files. Modules to update are gathered into ModulToUpdate, keyed by phase name.
 * Each module turns its image files into GGinisFileToUpdate entries that carry a file action. The
 * FileToUpdate property then lays these out as a flat plan of step keys such as
 * "Write|phase|file|". Callers first call SetInitCommandLineParam, then prepare modules
 * (PrepareUpdateInstalationModulesAndFiles, or PrepareInstalationFilesFromZips before the plan is
 * first read), and then call UpdateInstalationNextStep repeatedly until NextStepId reaches
 * StepCount. NextStepId, AkualniFazeProcesu, BackupedFile and the backup list file are shared
 * across the steps, and the list file's marker lines let a later run see how far an interrupted
 * update got.
 */
using Telvovio.General;
using Telvovio.Support.EvaluationEngine;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Telvovio.Install.Server
{

    /// <summary>
    /// Třída zajištující aktualizaci modulů v instalaci
    /// </summary>
    public class GGinisInstalationUpdater : IDisposable
    {


        /// <summary>
        /// Installation being updated; its GinisImageInfo is the source of the new files. Done
        /// disposes it and sets it to null, after which the GinInstInfo getter would create a
        /// fresh, empty installation.
        /// </summary>
        private GGinisInstalation _GinInstInfo;
        private string _InitCommandLineParam;
        /// <summary>
        /// Set by PrepareInstalationFilesFromZips. It makes FileToUpdate find modules in
        /// ZipFilesList and leave out the TestShody steps, and it makes RegistryGinisMake record
        /// the ZIP name as the install source.
        /// </summary>
        private bool _InstallFromZip;
        /// <summary>
        /// ZIP file names walked by FileToUpdate when InstallFromZip is set; it must be assigned
        /// before the plan is first built.
        /// </summary>
        private System.Collections.ArrayList _ZipFilesList;
        /// <summary>
        /// Modules to update keyed by phase name. It is filled either by
        /// PrepareUpdateInstalationModules or by the ZIP branch of FileToUpdate, and both skip a
        /// phase that is already present.
        /// </summary>
        private Dictionary<string, GGinisModulToUpdate> _ModulToUpdate = new Dictionary<string, GGinisModulToUpdate>();
        /// <summary>
        /// The step plan, built once on the first read of FileToUpdate and never rebuilt. Modules
        /// added after that first read therefore get no steps.
        /// </summary>
        private Dictionary<string, GGinisFileToUpdate> _FileToUpdate;
        /// <summary>
        /// Maps a live file path to the path of its backup copy. BackupOneFile adds entries and
        /// DeleteBackupOneFile reads them. Only the list file keeps this mapping across runs.
        /// </summary>
        private Dictionary<string, string> _BackupedFile = new Dictionary<string, string>();
        /// <summary>
        /// BackupDir and BackupFileList are computed together by whichever of the two properties is
        /// read first, both from GinAdr.
        /// </summary>
        private string _BackupDir;
        private string _BackupFileList;

        /// <summary>
        /// Phase name and step name of the step UpdateInstalationNextStep is running, kept in
        /// public fields for a caller that shows progress.
        /// </summary>
        public string AktualniFaze = "";
        public string AktualniAkce = "";
        /// <summary>
        /// Current process phase. DoOneStep moves it as step kinds change, and the prepare methods
        /// set Prepare, Finish or Error.
        /// </summary>
        private FazeProcesu _AkualniFazeProcesu;

        /// <summary>
        /// Snapshot of the plan's keys taken on first read, so a step can be fetched by its index
        /// NextStepId.
        /// </summary>
        private System.Collections.ArrayList _InstalationSteps;
        /// <summary>
        /// Index of the next plan step. UpdateInstalationNextStep advances it only when a step
        /// returns step_ok, so a step_repeat result retries the same step on the next call.
        /// UpdateInstalation also increments it, once per file, and log messages quote it.
        /// </summary>
        public int NextStepId;
        protected GLogProvider _LogProvider;


        /// <summary>
        /// Delegates used for logging. When they are unset, the getters fall back to the log
        /// provider or to local no-op methods.
        /// </summary>
        private GWriteLog _WriteLog;
        private GCloseLog _CloseLog;

        /// <summary>
        /// Last status message for the user. Failing steps and preparation checks overwrite it, and
        /// PrepareUpdateInstalationModulesAndFiles may join several messages with newlines.
        /// </summary>
        public string StavAktualizaceTxt = "";


        /// <summary>
        /// One module to update. It pairs the installed side (Modul, whose installed and revision
        /// tables get rewritten) with the image side (ModulImage, whose InstallFiles list the
        /// files), and it collects timing and byte counts for the final result log.
        /// </summary>
        public class GGinisModulToUpdate
        {
            /// <summary>
            /// Built by PrepareUpdateInstalationFiles. Its keys are lower-cased test file names,
            /// which plan keys reuse to find the entry again.
            /// </summary>
            private Dictionary<string, GGinisFileToUpdate> _FileToUpdate;
            public string Faze;

            /// <summary>
            /// Set in UpdateInstalationNextStep when the write steps pass from one module to the
            /// next, then passed to LogFazeUpdated by UpdateInstalationFinish.
            /// </summary>
            public DateTime? DatStart;
            public DateTime? DatEnd;
            /// <summary>
            /// Sum over successful steps of the growth in GinisFile.TransferedBytes measured around
            /// each step.
            /// </summary>
            public long pocet_byte;

            public string revize_reinst = "";
            public string revize_akt = "";

            /// <summary>
            /// Installed-side module. For a phase not yet installed it is a new GGinisAppInstalInfo
            /// created for that phase.
            /// </summary>
            public GGinisAppInstalInfo Modul;
            public GGinisAppInstalInfo ModulImage;

            public Dictionary<string, GGinisFileToUpdate> FileToUpdate
            {
                get
                {
                    // The first read builds the list with a_force true, so every image file with a
                    // non-blank test name gets an entry.
                    if (_FileToUpdate == null)
                    {
                        PrepareUpdateInstalationFiles(true);
                    }
                    return _FileToUpdate;
                }
            }
            public Hashtable InstalledFileContent
            {
                get
                {
                    // Returns the installed module's table itself, so UpdateOneFile's edits land
                    // directly in the module that WriteInstalledFileContent later saves.
                    return Modul.InstalledFileContent;
                }
            }
            public Hashtable RevisionFileContent
            {
                get
                {
                    return Modul.RevisionFileContent;
                }
            }

            #region PUBLIC METODY

            /// <summary>
            /// Inicializace vrací false v případě chyby nebo výstupního souboru
            /// </summary>
            /// <returns></returns>
            public bool PrepareUpdateInstalationFiles(bool a_force)
            {
                bool returnState = true;
                String testName;
                GGinisFileToUpdate.GFileAction fileAction;
                GGinisFileToUpdate.GFileActionExt fileActionExt;

                // An existing dictionary is kept, so a repeated call only adds test names not seen
                // before. Names already present are logged and skipped.
                if (_FileToUpdate == null)
                {
                    _FileToUpdate = new Dictionary<string, GGinisFileToUpdate>();
                }

                // When a_force is false the loop adds nothing, and the dictionary is returned in
                // whatever state it had.
                foreach (GGinisAppFileInstalInfo item in (this.ModulImage.InstallFiles.Values))
                {
                    //Test použítí souboru
                    if (a_force)
                    {
                        // Lower-casing makes the key, and the duplicate check, ignore case.
                        // "BIN\X.DLL" and "bin\x.dll" count as one file.
                        testName = item.TstFileName.ToLower();

                        // Image entries with a blank test name produce no entry.
                        if (testName.Trim() != "")
                        {
                            // TstSize picks the action. -1 or -2 means Delete, any value below -2
                            // means CopyNoReplace, and anything else means Copy. For example, -3
                            // gives CopyNoReplace and 1024 gives Copy.
                            if (item.TstSize == -1 || item.TstSize == -2)
                            {
                                fileAction = GGinisFileToUpdate.GFileAction.Delete;
                            }
                            else if (item.TstSize < -2)
                            {
                                fileAction = GGinisFileToUpdate.GFileAction.CopyNoReplace;
                            }
                            else
                            {
                                fileAction = GGinisFileToUpdate.GFileAction.Copy;
                            }
                            // A follow-up action is set only when TstFileType is exactly "COM" or
                            // "EXE" (case-sensitive), while FileType is compared upper-cased. EXE,
                            // CMD or BAT gives RunExe, MSI gives RunMsi, and any other type gives
                            // RegistryCom.
                            fileActionExt = GGinisFileToUpdate.GFileActionExt.None;
                            if ((item.TstFileType == "COM") || (item.TstFileType == "EXE"))
                            {
                                if ((item.FileType.ToUpper() == "EXE" ||
                                    item.FileType.ToUpper() == "CMD" ||
                                    item.FileType.ToUpper() == "BAT"))
                                {
                                    fileActionExt = GGinisFileToUpdate.GFileActionExt.RunExe;
                                }
                                else if (item.FileType.ToUpper() == "MSI")
                                {
                                    fileActionExt = GGinisFileToUpdate.GFileActionExt.RunMsi;
                                }
                                else
                                {
                                    fileActionExt = GGinisFileToUpdate.GFileActionExt.RegistryCom;
                                }
                            }

                            // The constructor resolves the physical path and records whether the
                            // file exists at this moment, before any step has run.
                            GGinisFileToUpdate fileToUpdate = new GGinisFileToUpdate(fileAction, fileActionExt, item);
                            // Assigned after construction because the constructor does not take
                            // the ZIP name. Download and RegistryGinisMake need it.
                            fileToUpdate._SourceZipFileName = item._SourceZipFileName;
                            // The first entry for a test name wins, and later duplicates in the
                            // image are only logged.
                            if (_FileToUpdate.ContainsKey(testName))
                            {
                                this.ModulImage.GinInstInfo.WriteLog(string.Format(GResources.GetResourceText(21300020), testName), GLogEntryType.Undefined);
                                continue;

                            }
                            _FileToUpdate.Add(testName, fileToUpdate);
                        }
                    }
                }
                return returnState;
            }

            #endregion PUBLIC METODY

        }

        /// <summary>
        /// Třída obsahující informace o jednom soubrou, který se má kopírovat
        /// text ve fyps je vždy dlouhé jména souborů
        /// </summary>
        public class GGinisFileToUpdate
        {

            /// <summary>
            /// Copy overwrites the target, CopyNoReplace writes only when no target exists, and
            /// Delete removes it. NoCopyIsUpToDate is set by TestShodyOneFile when the live file's
            /// hash matches; UpdateOneFile still copies the file if the target has gone missing
            /// since.
            /// </summary>
            public enum GFileAction
            {
                Copy,
                CopyNoReplace,
                Delete,
                NoCopyIsUpToDate
            }
            /// <summary>
            /// Follow-up run in the FileAction steps after all writes. RegistryCom and RunExe both
            /// go through ExecuteFile, RunMsi drives msiexec, and DoOneStep does nothing for
            /// RegistryFont.
            /// </summary>
            public enum GFileActionExt
            {
                None,
                RegistryCom,
                RunExe,
                RegistryFont,
                RunMsi
            }

            /// <summary>
            /// Image-side module the entry came from, exposed as Modul. RegistryGinisMake and
            /// RegistryMicrosoftMake read its type, version and apl_type.
            /// </summary>
            private GGinisAppInstalInfo _ModulToUpdate;

            /// <summary>
            /// Internal so the module class can fill it in after construction.
            /// </summary>
            internal string _SourceZipFileName;
            /// <summary>
            /// testovací jméno souboru, zpravidla z infirmixu
            /// </summary>
            private string _TstFileName;
            private string _FileSHA2;
            /// <summary>
            /// Expected hash taken from the image. TestShodyOneFile compares it with the hash
            /// computed from the live file.
            /// </summary>
            private string _TstFileSHA2;
            /// <summary>
            /// jméno cílového souboru (pro bežné soubory totožné s tst jménem, pro testovací ajde o cestu v adresáři 0)
            /// po dosazení systémových proměnných a i proměnných z informixu - vnitřní formát jména pro GINIS ... (ex suffix.G32)
            /// </summary>
            private string _FyzFileName;
            /// <summary>
            /// jméno cílového souboru (pro bežné soubory totožné s tst jménem, pro testovací ajde o cestu v adresáři 0)
            /// neprovedená substituce
            /// </summary>
            private string _FyzFileNameOrig;
            /// <summary>
            /// Names on the image side, used as the source name when GinisFile.DownLoad fetches the
            /// file.
            /// </summary>
            private string _FyzFileNameImage;
            private string _FyzFileNameOrigImage;
            /// <summary>
            /// Phase of the owning image module. UpdateInstalation uses it when building the same
            /// step key format as FileToUpdate.
            /// </summary>
            private string _Faze;
            private string _Revize;

            private GFileAction _FileAction;
            private GFileActionExt _FileActionExt;

            /// <summary>
            /// Existence of the target when the entry was built. The Delete branch of UpdateOneFile
            /// records a size=-1 line only for files that existed before the update.
            /// </summary>
            private bool _FyzFileExist;

            public GGinisFileToUpdate(GFileAction a_akce, GFileActionExt a_akce_ext, GGinisAppFileInstalInfo a_fileInfo_image)
            {
                _FileAction = a_akce;
                _FileActionExt = a_akce_ext;
                _TstFileName = a_fileInfo_image.TstFileName;
                _FyzFileNameImage = a_fileInfo_image.FyzFileName;
                _FyzFileNameOrigImage = a_fileInfo_image.FyzFileNameOrig;
                _TstFileSHA2 = a_fileInfo_image.TstFileSHA2;

                // The three base directories come from the installation's main info. Each
                // placeholder is substituted in turn by GetSubstPath, first into the test name to
                // get FyzFileName, then into the unsubstituted name to get FyzFileNameOrig.
                string gin_dir = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GinisMainInfo.GinAdr;
                string ora_dir = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GinisMainInfo.OraAdr;
                string win_dir = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GinisMainInfo.WinAdr;
                this._FyzFileName = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._TstFileName, "@(GINADR)@\\", gin_dir);
                this._FyzFileName = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._FyzFileName, "@(WINADR)@\\", win_dir);
                this._FyzFileName = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._FyzFileName, "@(ORAADR)@\\", ora_dir);

                this._FyzFileNameOrig = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._FyzFileNameOrigImage, "@(GINADR)@\\", gin_dir);
                this._FyzFileNameOrig = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._FyzFileNameOrig, "@(WINADR)@\\", win_dir);
                this._FyzFileNameOrig = a_fileInfo_image.GinAppInstInfo.GinInstInfo.GetSubstPath(this._FyzFileNameOrig, "@(ORAADR)@\\", ora_dir);
                this._Faze = a_fileInfo_image.GinAppInstInfo.Faze;
                this._Revize = a_fileInfo_image.Revize;
                // Checked once here. Later steps call File.Exists again where the current state
                // matters.
                if (System.IO.File.Exists(this._FyzFileName))
                {
                    this._FyzFileExist = true;
                }
                else
                {
                    this._FyzFileExist = false;
                }

                this._ModulToUpdate = a_fileInfo_image.GinAppInstInfo;
            }

            #region OK public Get a Set

            public string SourceZipFileName
            {
                get { return _SourceZipFileName; }
            }
            public string TstFileName
            {
                get { return _TstFileName; }
            }
            public string FyzFileName
            {
                get { return _FyzFileName; }
            }
            public string FyzFileNameOrig
            {
                get { return _FyzFileNameOrig; }
            }

            public string FileSHA2
            {
                get { return _FileSHA2; }
            }
            public string TstFileSHA2
            {
                get { return _TstFileSHA2; }
            }
            public string FyzFileNameImage
            {
                get { return _FyzFileNameImage; }
            }
            public string FyzFileNameOrigImage
            {
                get { return _FyzFileNameOrigImage; }
            }

            public GFileAction FileAction
            {
                get
                {
                    return this._FileAction;
                }
                // Settable so TestShodyOneFile can downgrade a Copy to NoCopyIsUpToDate. Every
                // plan key for the file refers to this same object, so the change also stops its
                // backup, write-test and delete steps.
                set
                {
                    this._FileAction = value;
                }
            }
            public GFileActionExt FileActionExt
            {
                get
                {
                    return this._FileActionExt;
                }
            }
            public string Faze
            {
                get { return _Faze; }
            }
            public string Revize
            {
                get { return _Revize; }
            }
            public bool FyzFileExist
            {
                get { return _FyzFileExist; }
            }

            #endregion OK public Get a Set

            public GGinisAppInstalInfo Modul
            {
                get { return _ModulToUpdate; }
            }
        }

        /// <summary>
        /// An In_ value means steps of that kind are running, and the value without the prefix
        /// means that kind has finished. DoOneStep moves through them in plan order, and the
        /// prepare methods set Error or Finish.
        /// </summary>
        public enum FazeProcesu
        {
            NotInit,
            In_Init,
            Init,
            In_Prepare,
            Prepare,
            In_TestShody,
            TestShody,
            In_Backup,
            Backup,
            In_TestWrite,
            TestWrite,
            In_Delete,
            Delete,
            In_Write,
            Write,
            In_DeleteBackup,
            DeleteBackup,    //zde dojde k potvrzení hlavního cyklu instalace
            In_FileAction,
            FileAction,
            In_Rollback,
            Rollback,
            CleanUp,
            Error,
            Finish

        }

        #region METODY

        /// <summary>
        /// Takes the log provider from the installation, so WriteLog writes wherever the
        /// installation writes.
        /// </summary>
        public GGinisInstalationUpdater(GGinisInstalation a_ginis_instalation_info)
        {
            this._GinInstInfo = a_ginis_instalation_info;
            this.LogProvider = _GinInstInfo.LogProvider;
        }
        /// <summary>
        /// Creates its own installation. The log provider is whatever that new installation
        /// supplies.
        /// </summary>
        public GGinisInstalationUpdater()
        {
            this._GinInstInfo = new GGinisInstalation();
            this.LogProvider = _GinInstInfo.LogProvider;
        }

        /// <summary>
        /// Releasing is done by Done, and Dispose itself does nothing.
        /// </summary>
        public void Dispose()
        {

        }
        /// <summary>
        /// Each cleanup step has its own try, so a failure in one does not skip the rest. The order
        /// is: close the image file source, close the log, dispose the installation, then force a
        /// collection so pending finalizers run.
        /// </summary>
        public void Done()
        {
            try
            {
                this.GinInstInfo.GinisImageInfo.GinisFile.Done();
            }
            catch (Exception)
            {

            }
            try
            {
                this.CloseLog();
            }
            catch (Exception)
            {

            }
            try
            {
                if (this._GinInstInfo != null)
                {
                    this._GinInstInfo.Dispose();
                    this._GinInstInfo = null;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                //Vyvolání finalizačních metod na managed i neyhanaged objektech
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {

            }
        }

        #region PRIVATE METODY





        /// <summary>
        /// Vrací true pokud je revize instalovaného modulu shodná s revizí uvadenou v zadání - přenastaveno na verzi
        /// </summary>
        /// <param name="a_faze"></param>
        /// <returns></returns>
        private bool TestAktualnostiFaze(string a_faze)
        {
            // Returns true when the phase is not in the image (nothing to bring in), false when it
            // is in the image but not installed, and otherwise compares the two revision strings
            // exactly. For example, installed "R5" against image "R6" gives false, so the module
            // is queued even without a_force.
            string revize1;
            string revize2;
            bool returned = false;

            //Je modul v obraze ?
            if (!this._GinInstInfo.GinisImageInfo.IsFazeInInstalation(a_faze))
            {
                returned = true;
            }
            else if (!this._GinInstInfo.IsFazeInInstalation(a_faze))
            {
                returned = false;
            }
            else
            {
                revize1 = _GinInstInfo.GetAppInstalInfo(a_faze).Revize;
                revize2 = _GinInstInfo.GinisImageInfo.GetAppInstalInfo(a_faze).Revize;
                if (revize1 == revize2)
                {
                    returned = true;
                }
                else
                {
                    returned = false;
                }
            }
            return returned;
        }

        /// <summary>
        /// No-op log target used when no log provider is set; it reports success so callers carry
        /// on.
        /// </summary>
        private bool InternalWriteLog(string a_text, GLogEntryType type)
        {
            return true;
        }
        private bool InternalCloseLog()
        {
            return true;
        }
        /// <summary>
        /// Acts only on Copy entries whose target exists. It hashes the live file and, when the
        /// hash equals the image's TstFileSHA2, marks the entry NoCopyIsUpToDate. A read failure
        /// returns step_repeat, which leaves NextStepId unchanged so the same step runs again on
        /// the next call.
        /// </summary>
        private GKonst.InstFileResult TestShodyOneFile(ref GGinisFileToUpdate a_file)
        {
            FileStream file_stream = null;
            string sha2 = "";
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;

            if ((a_file.FileAction == GGinisFileToUpdate.GFileAction.Copy) && File.Exists(a_file.FyzFileName))
            {
                try
                {

                    // FileShare.ReadWrite lets the hash be read even while another process has the
                    // file open for writing.
                    file_stream = new FileStream(a_file.FyzFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    GHash hash = new GHash();
                    sha2 = hash.ComputeToHexa(file_stream);
                }
                catch (Exception ex)
                {

                    this.WriteLog(string.Format(GResources.GetResourceText(21300021), NextStepId), GLogEntryType.Undefined);
                    string a = GResources.GetResourceText(21300022);
                    a = string.Format(a, System.IO.Path.GetFileName(a_file.FyzFileName));
                    this.StavAktualizaceTxt = a;
                    a = GResources.GetResourceText(21300023);
                    a = string.Format(a, a_file.FyzFileName);
                    this.WriteLog(a, GLogEntryType.Undefined);
                    this.WriteLog(ex.Message, GLogEntryType.Undefined);
                    this.WriteLog(ex.StackTrace, GLogEntryType.Undefined);
                    returnValue = GKonst.InstFileResult.step_repeat;
                }
                finally
                {
                    if (file_stream != null)
                    {
                        file_stream.Close();
                        file_stream.Dispose();
                    }
                }
                // Both hashes must be non-empty, so an entry without an expected hash is never
                // treated as up to date.
                if (sha2 != null && sha2 != "" && a_file.TstFileSHA2 != null && a_file.TstFileSHA2 != "" && sha2 == a_file.TstFileSHA2)
                {
                    a_file.FileAction = GGinisFileToUpdate.GFileAction.NoCopyIsUpToDate;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Performs the real write or delete for one entry and updates the module's installed and
        /// revision tables. It works on a local copy of the action so that NoCopyIsUpToDate and
        /// CopyNoReplace can fall through into the Copy branch when the target is missing, while
        /// the entry's own FileAction stays unchanged. The branches are separate ifs on purpose, so
        /// that fall-through works.
        /// </summary>
        private GKonst.InstFileResult UpdateOneFile(GGinisFileToUpdate a_file, Hashtable a_installed, Hashtable a_revision)
        {
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;

            string sourceName;
            string fileLine = "";
            var action = a_file.FileAction;

            // Deleting a missing file counts as success; only a failed File.Delete returns
            // step_error.
            if (action == GGinisFileToUpdate.GFileAction.Delete)
            {
                if (File.Exists(a_file.FyzFileName))
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300025), NextStepId, "DELETE"), GLogEntryType.Undefined);
                    try
                    {
                        File.Delete(a_file.FyzFileName);
                        string a = GResources.GetResourceText(21300024);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                    }
                    catch
                    {
                        string a = GResources.GetResourceText(21300026);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                        returnValue = GKonst.InstFileResult.step_error;
                    }
                }
                // A line with size=-1 is recorded only when the file existed before the update.
                // The table key is the upper-cased physical path.
                if ((returnValue == GKonst.InstFileResult.step_ok) && a_file.FyzFileExist)
                {
                    //AddOrReplace instInfo
                    sourceName = a_file.FyzFileName.ToUpper();
                    // Tab-separated record of the form
                    // "PATH\trevize=R\tsize=-1\ttime=now\tfrom=IMAGE\tcrc= \tsha2= \t". Deleted
                    // files get blank crc and sha2 fields.
                    fileLine = sourceName + "\t" +
                        "revize=" + a_file.Revize + "\t" +
                        "size=" + "-1" + "\t" +
                        "time=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" +
                        "from=" + "IMAGE" + "\t" +
                        "crc= " + "\t" +
                        "sha2= " + "\t";

                    if (a_installed.ContainsKey(sourceName))
                    {
                        a_installed[sourceName] = fileLine;
                    }
                    else
                    {
                        a_installed.Add(sourceName, fileLine);
                    }
                }
            }
            // If the file vanished after the hash test, the entry is copied after all. Otherwise
            // nothing is written and the result stays step_ok.
            if (action == GGinisFileToUpdate.GFileAction.NoCopyIsUpToDate)
            {
                this.WriteLog(string.Format(GResources.GetResourceText(21300027), NextStepId, "COPY"), GLogEntryType.Undefined);
                if (!File.Exists(a_file.FyzFileName))
                {
                    action = GGinisFileToUpdate.GFileAction.Copy;
                }
                else
                {
                    //Akce neprovedená, protože je soubor již nastaven
                    string a = GResources.GetResourceText(21300028);
                    a = string.Format(a, a_file.FyzFileName);
                    this.WriteLog(a, GLogEntryType.Undefined);
                    returnValue = GKonst.InstFileResult.step_ok;
                }
            }
            // An existing target is kept as it is. Only a missing one is written, by switching the
            // local action to Copy.
            if (action == GGinisFileToUpdate.GFileAction.CopyNoReplace)
            {
                this.WriteLog(string.Format(GResources.GetResourceText(21300029), NextStepId, "COPY NO REPLACE"), GLogEntryType.Undefined);
                if (!File.Exists(a_file.FyzFileName))
                {
                    action = GGinisFileToUpdate.GFileAction.Copy;
                }
                else
                {
                    //Akce neprovedená, protože je soubor již nastaven
                    string a = GResources.GetResourceText(21300030);
                    a = string.Format(a, a_file.FyzFileName);
                    this.WriteLog(a, GLogEntryType.Undefined);
                    returnValue = GKonst.InstFileResult.step_ok;
                }
            }
            if (action == GGinisFileToUpdate.GFileAction.Copy)
            {
                this.WriteLog(string.Format(GResources.GetResourceText(21300031), NextStepId, "COPY"), GLogEntryType.Undefined);
                try
                {
                    // The directory is taken from FyzFileNameOrig, the same path DownLoad writes
                    // to. A plain file sitting where the directory should be is a step_error. A
                    // missing directory is created and logged.
                    FileInfo file = new FileInfo(a_file.FyzFileNameOrig);
                    string a = file.DirectoryName;
                    if (File.Exists(a))
                    {
                        returnValue = GKonst.InstFileResult.step_error;
                        this.WriteLog(string.Format(GResources.GetResourceText(21300032), a), GLogEntryType.Undefined);
                    }
                    else
                    {
                        if (!Directory.Exists(a))
                        {
                            Directory.CreateDirectory(a);
                            this.WriteLog(string.Format(GResources.GetResourceText(21300033), a), GLogEntryType.Undefined);
                        }

                    }
                }
                catch (Exception ex)
                {
                    this.WriteLog(ex.Message, GLogEntryType.Undefined);
                    this.WriteLog(ex.StackTrace.ToString(), GLogEntryType.Undefined);
                    string a = GResources.GetResourceText(21300034);
                    a = string.Format(a, a_file.FyzFileName);
                    this.WriteLog(a, GLogEntryType.Undefined);
                    returnValue = GKonst.InstFileResult.step_error;
                }
                if (returnValue != GKonst.InstFileResult.step_error)
                {
                    try
                    {
                        // A directory at the target path is an error; otherwise the image source
                        // copies the file to FyzFileNameOrig. A false return from DownLoad puts
                        // GinisFile.LastError into both the log and the status text.
                        if (Directory.Exists(a_file.FyzFileName))
                        {
                            returnValue = GKonst.InstFileResult.step_error;
                            this.WriteLog(string.Format(GResources.GetResourceText(21300035), a_file.FyzFileName), GLogEntryType.Undefined);
                        }
                        else
                        {
                            if (!GinInstInfo.GinisImageInfo.GinisFile.DownLoad(a_file.Faze, a_file.SourceZipFileName, a_file.FyzFileNameImage, a_file.FyzFileNameOrig))
                            {
                                string a = GResources.GetResourceText(21300036);
                                a = string.Format(a, a_file.FyzFileName, GinInstInfo.GinisImageInfo.GinisFile.LastError);
                                this.WriteLog(a, GLogEntryType.Undefined);
                                returnValue = GKonst.InstFileResult.step_error;
                                this.StavAktualizaceTxt = a;
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog(ex.Message, GLogEntryType.Undefined);
                        this.WriteLog(ex.StackTrace.ToString(), GLogEntryType.Undefined);
                        string a = GResources.GetResourceText(21300037);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                        returnValue = GKonst.InstFileResult.step_error;
                        this.StavAktualizaceTxt = string.Format(GResources.GetResourceText(21300038), a_file.FyzFileName, ex.Message);
                    }
                }

                // Confirms that the file really exists after the download. Windows paths ignore
                // case, so the upper-cased name finds the same file, and the same string becomes
                // the table key.
                string localFile_IgnoreExtension = a_file.FyzFileName.ToUpper();
                if (returnValue == GKonst.InstFileResult.step_ok && !File.Exists(localFile_IgnoreExtension))
                {
                    string a = GResources.GetResourceText(21300039);
                    a = string.Format(a, a_file.FyzFileName);
                    this.WriteLog(a, GLogEntryType.Undefined);
                    returnValue = GKonst.InstFileResult.step_error;
                }

                // Records the size of the file on disk plus the CRC and SHA2 reported by the
                // installation's GinisFile. The revision is added to the revision table once, as
                // both key and value.
                if (returnValue == GKonst.InstFileResult.step_ok)
                {
                    //AddOrReplace instInfo
                    sourceName = localFile_IgnoreExtension;
                    FileInfo info_file = new FileInfo(sourceName);
                    long size = info_file.Length;
                    fileLine = sourceName + "\t" +
                                "revize=" + a_file.Revize + "\t" +
                                "size=" + size.ToString() + "\t" +
                                "time=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" +
                                "from=" + "IMAGE" + "\t" +
                                "crc=" + GinInstInfo.GinisFile.GetFileCrc(a_file.Faze, a_file.SourceZipFileName, a_file.FyzFileName).ToString() + "\t" +
                                "sha2=" + GinInstInfo.GinisFile.GetFileSHA2(a_file.Faze, a_file.SourceZipFileName, a_file.FyzFileName) + "\t";

                    if (a_installed.ContainsKey(sourceName))
                    {
                        a_installed[sourceName] = fileLine;
                        string a = GResources.GetResourceText(21300040);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                    }
                    else
                    {
                        a_installed.Add(sourceName, fileLine);
                        a_installed[sourceName] = fileLine;
                        string a = GResources.GetResourceText(21300041);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                    }
                    if (!a_revision.ContainsKey(a_file.Revize))
                    {
                        a_revision.Add(a_file.Revize, a_file.Revize);
                    }
                }
            }
            // Tests the entry's own FileAction, not the local copy. Entries left unchanged as
            // CopyNoReplace or NoCopyIsUpToDate are therefore re-registered too: .exe files in App
            // Paths, .tst files in the module registry.
            if (returnValue == GKonst.InstFileResult.step_ok)
            {
                if (a_file.FileAction == GGinisFileToUpdate.GFileAction.Copy ||
                    a_file.FileAction == GGinisFileToUpdate.GFileAction.CopyNoReplace ||
                    a_file.FileAction == GGinisFileToUpdate.GFileAction.NoCopyIsUpToDate)
                {
                    if (Path.GetExtension(a_file.FyzFileName.ToLower()) == ".exe")
                    {
                        this.RegistryMicrosoftMake(a_file.FyzFileName, true, a_file.Modul._Apl_Type);
                    }

                    if (Path.GetExtension(a_file.FyzFileName.ToLower()) == ".tst")
                    {
                        this.RegistryGinisMake(ref a_file, true);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the live file of a Delete or Copy entry into the backup tree before anything is
        /// changed. Files that do not exist need no backup and return step_ok.
        /// </summary>
        private GKonst.InstFileResult BackupOneFile(GGinisFileToUpdate a_file)
        {
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            var action = a_file.FileAction;

            string backup_dir = "";
            string backup_file_name = "";
            string file_name = "";
            if (action == GGinisFileToUpdate.GFileAction.Delete || action == GGinisFileToUpdate.GFileAction.Copy)
            {

                if (File.Exists(a_file.FyzFileName))
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300042), NextStepId, "BACKUP"), GLogEntryType.Undefined);
                    try
                    {
                        // The backup folder mirrors the test name's folder. The file name is cut
                        // off the test name, and a leading GINADR or ORAADR placeholder is
                        // replaced by BackupDir, so a file under "@(GINADR)@\BIN\" is saved under
                        // BackupDir's BIN folder.
                        file_name = Path.GetFileName(a_file.FyzFileName);
                        //odříznutí jména souboru
                        backup_dir = GStrFce.CutTo(a_file.TstFileName, file_name, false);
                        //odříznutí dlouhé cesty a nahrazení ve fyzickem adresáři
                        backup_dir = GStrFce.ReplaceText(backup_dir, backup_dir.ToUpper(), "@(GINADR)@\\", BackupDir);
                        backup_dir = GStrFce.ReplaceText(backup_dir, backup_dir.ToUpper(), "@(ORAADR)@\\", BackupDir);

                        //aby existoval cílovy adr
                        if (!Directory.Exists(backup_dir))
                        {
                            Directory.CreateDirectory(backup_dir);
                        }
                        //uložení jména na zlohvaného souboru
                        backup_file_name = Path.Combine(backup_dir, file_name);

                        // Overwrite is allowed, so a copy left over from an earlier run is
                        // replaced.
                        File.Copy(a_file.FyzFileName, backup_file_name, true);
                        this.WriteLog(string.Format(GResources.GetResourceText(21300043), a_file.FyzFileName, backup_file_name), GLogEntryType.Undefined);
                        // Only the first backup path per live file is kept. Each new pair is
                        // appended to the list file as "live|backup|", so a later run can see what
                        // was saved.
                        if (!this.BackupedFile.ContainsKey(a_file.FyzFileName))
                        {
                            this.BackupedFile.Add(a_file.FyzFileName, backup_file_name);
                            WriteToBackupFileList(a_file.FyzFileName + "|" + backup_file_name + "|");
                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog(ex.Message, GLogEntryType.Undefined);
                        this.WriteLog(ex.StackTrace, GLogEntryType.Undefined);
                        string a = GResources.GetResourceText(21300044);
                        a = string.Format(a, a_file.FyzFileName);
                        this.StavAktualizaceTxt = a;
                        this.WriteLog(a, GLogEntryType.Undefined);
                        returnValue = GKonst.InstFileResult.step_error;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Removes the live file for Copy entries, clearing the way for the Write steps. Delete
        /// entries are removed later by UpdateOneFile, and up-to-date entries are left alone.
        /// </summary>
        private GKonst.InstFileResult DeleteFile(GGinisFileToUpdate a_file)
        {
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            if (a_file.FileAction == GGinisFileToUpdate.GFileAction.Copy)
            {
                if (File.Exists(a_file.FyzFileName))
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300045), NextStepId, "DELETE"), GLogEntryType.Undefined);
                    try
                    {
                        File.Delete(a_file.FyzFileName);
                        this.WriteLog(string.Format(GResources.GetResourceText(21300046), a_file.FyzFileName), GLogEntryType.Undefined);
                    }
                    catch
                    {
                        string a = GResources.GetResourceText(21300047);
                        a = string.Format(a, a_file.FyzFileName);
                        this.StavAktualizaceTxt = a;
                        this.WriteLog(a, GLogEntryType.Undefined);
                        returnValue = GKonst.InstFileResult.step_error;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Checks that each existing Delete or Copy target can be opened exclusively for append,
        /// which fails while any other process holds it open. Nothing is written. A failure returns
        /// step_repeat, so the caller can retry the same step once the file is released.
        /// </summary>
        private GKonst.InstFileResult TestWriteOneFile(GGinisFileToUpdate a_file)
        {
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            var action = a_file.FileAction;
            string a = "";
            if (action == GGinisFileToUpdate.GFileAction.Delete || action == GGinisFileToUpdate.GFileAction.Copy)
            {
                if (File.Exists(a_file.FyzFileName))
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300048), NextStepId, "TEST"), GLogEntryType.Undefined);
                    try
                    {
                        FileStream stream_DSI = new FileStream(a_file.FyzFileName, FileMode.Append, FileAccess.Write, FileShare.None);
                        WriteLog(string.Format(GResources.GetResourceText(21300049), a_file.FyzFileName, a), GLogEntryType.Undefined);
                        stream_DSI.Close();
                        stream_DSI.Dispose();
                    }
                    catch
                    {
                        a = GResources.GetResourceText(21300050);
                        a = string.Format(a, System.IO.Path.GetFileName(a_file.FyzFileName));
                        this.StavAktualizaceTxt = a;
                        a = GResources.GetResourceText(21300051);
                        a = string.Format(a, a_file.FyzFileName);
                        this.WriteLog(a, GLogEntryType.Undefined);
                        returnValue = GKonst.InstFileResult.step_repeat;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Removes the backup copy after all writes. The BackupedFile entry itself stays. A failed
        /// delete is a step_error, which UpdateInstalationNextStep handles as an error outside the
        /// delete and write phases.
        /// </summary>
        private GKonst.InstFileResult DeleteBackupOneFile(GGinisFileToUpdate a_file)
        {
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;

            var action = a_file.FileAction;
            string backup_file_name = "";
            string a = "";
            if (action == GGinisFileToUpdate.GFileAction.Delete || action == GGinisFileToUpdate.GFileAction.Copy)
            {
                if (this.BackupedFile.ContainsKey((String)a_file.FyzFileName))
                {
                    try
                    {
                        backup_file_name = this.BackupedFile[(String)a_file.FyzFileName];
                        if (File.Exists(backup_file_name))
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300052), NextStepId, "CLEAR"), GLogEntryType.Undefined);
                            File.Delete(backup_file_name);
                            this.WriteLog(string.Format(GResources.GetResourceText(21300053), backup_file_name), GLogEntryType.Undefined);
                        }
                    }
                    catch
                    {
                        a = string.Format(GResources.GetResourceText(21300054), backup_file_name);
                        this.WriteLog(a, GLogEntryType.Undefined);
                        this.StavAktualizaceTxt = a;
                        returnValue = GKonst.InstFileResult.step_error;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Adds the full path of every .exe found in a_path and up to a_level levels of subfolders.
        /// With a_level 1, the top folder and its direct subfolders are searched, and the nested
        /// call gets 0, so it skips deeper folders. A folder that cannot be listed is skipped, and
        /// the method returns 1 in every path.
        /// </summary>
        private int ReadAllExeFileNameInDir(string a_path, int a_level, ref System.Collections.ArrayList a_array)
        {

            FileSystemInfo[] fileSystemEntries;
            DirectoryInfo dirs;
            int retCode = a_level;

            fileSystemEntries = null;
            dirs = new DirectoryInfo(a_path);

            try
            {
                fileSystemEntries = dirs.GetFileSystemInfos();
            }
            catch
            {
            }
            if (fileSystemEntries != null)
            {
                foreach (FileSystemInfo currentFileSystemEntry in fileSystemEntries)
                {
                    if ((currentFileSystemEntry.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        //adresare
                        if (a_level <= 0)
                        {
                            continue;
                        }
                        retCode = a_level - 1;
                        if (this.ReadAllExeFileNameInDir(currentFileSystemEntry.FullName, retCode, ref a_array) == 1)
                        {
                            continue;
                        }
                        break;
                    }
                    if (currentFileSystemEntry.Extension.ToLower() == ".exe")
                    {
                        a_array.Add(currentFileSystemEntry.FullName);
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Appends one line and closes the file on every call, so each line is on disk before the
        /// next step runs. The list survives a crash, and SetInitCommandLineParam reads its last
        /// line.
        /// </summary>
        private void WriteToBackupFileList(string a_text)
        {
            FileStream file_stream = null;

            try
            {
                file_stream = new FileStream(this.BackupFileList, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter log_writer;
                log_writer = new StreamWriter(file_stream, Encoding.Default);
                log_writer.WriteLine(a_text);
                log_writer.Flush();
                return;

            }
            catch (Exception ex)
            {
                this.WriteLog(string.Format(GResources.GetResourceText(21300055), ex.Message), GLogEntryType.Undefined);
                this.WriteLog(ex.StackTrace.ToString(), GLogEntryType.Undefined);
                return;

            }
            finally
            {
                if (file_stream != null)
                {
                    file_stream.Close();
                }
                file_stream = null;
            }
        }

        /// <summary>
        /// Returns the last non-blank line, an empty string for an empty or all-blank file, and
        /// null if the file cannot be read. The file is read as code page 1250.
        /// </summary>
        private string ReadLastTextRowInFile(string a_file_name)
        {
            string return_value = "";
            FileStream stream = null;
            try
            {
                stream = new FileStream(a_file_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader file = new StreamReader(stream, System.Text.Encoding.GetEncoding(1250));
                string line;

                while ((line = file.ReadLine()) != null)
                {
                    if (line.Trim() != "")
                    {
                        return_value = line;
                    }
                }

                file.Close();
                stream.Close();
            }
            catch
            {
                return_value = null;
            }

            return return_value;
        }

        #endregion PRIVATE METODY

        #endregion METODY

        #region Public PROPERTY


        /// <summary>
        /// Informace o instalaci, obsahující informace o pracovním adresáři a informace o instalaci ve validaci
        /// </summary>
        public GGinisInstalation GinInstInfo
        {
            // Created on demand, so the property never returns null even after Done.
            get
            {
                if (this._GinInstInfo == null)
                {
                    this._GinInstInfo = new GGinisInstalation();
                }
                return this._GinInstInfo;
            }
            set { _GinInstInfo = value; }
        }

        /// <summary>
        /// Inicializační parametr
        /// </summary>
        public String InitCommandLineParam
        {
            get
            {
                return this._InitCommandLineParam;
            }
            set
            {
                this._InitCommandLineParam = value;
            }
        }

        /// <summary>
        /// Kopirovat update z ZIP souboru
        /// </summary>
        public bool InstallFromZip
        {
            get
            {
                return _InstallFromZip;
            }
            set
            {
                _InstallFromZip = value;
            }
        }

        public System.Collections.ArrayList ZipFilesList
        {
            get
            {
                return _ZipFilesList;
            }
            set
            {
                _ZipFilesList = value;
            }
        }

        /// <summary>
        /// Adresář zálohy
        /// </summary>
        public string BackupDir
        {
            // GinAdr is concatenated directly, so it is expected to end with a separator. For
            // GinAdr "C:\G\" the results are "C:\G\BACKUP\" and "C:\G\BACKUP\BackupFileList.txt".
            get
            {
                if (this._BackupDir == null)
                {
                    this._BackupDir = this.GinInstInfo.GinAdr + "BACKUP" + Path.DirectorySeparatorChar;
                    this._BackupFileList = this._BackupDir + "BackupFileList.txt";
                }
                return this._BackupDir;
            }
        }
        /// <summary>
        /// Soubor s kompletním jmémem zálohovýhc souborů
        /// </summary>
        public string BackupFileList
        {
            get
            {
                if (this._BackupFileList == null)
                {
                    this._BackupDir = this.GinInstInfo.GinAdr + "BACKUP" + Path.DirectorySeparatorChar;
                    this._BackupFileList = this._BackupDir + "BackupFileList.txt";
                }
                return this._BackupFileList;
            }
        }

        /// <summary>
        ///  Kontrola stavu updatu
        /// </summary>
        public FazeProcesu AkualniFazeProcesu
        {
            get
            {
                return this._AkualniFazeProcesu;
            }
            set
            {
                this._AkualniFazeProcesu = value;
            }
        }

        public Dictionary<string, GGinisModulToUpdate> ModulToUpdate
        {
            get
            {
                return this._ModulToUpdate;
            }
        }

        /// <summary>
        /// Builds the step plan on first read and returns the cached plan afterwards. In ZIP mode
        /// it first creates modules from the ZIP files. It then adds one key per module file for
        /// each step kind, in the order TestShody (not in ZIP mode), DoBackup, WriteTest, Delete,
        /// Write, DeleteBackup, and FileAction (only for files with a follow-up action). Every
        /// module finishes one kind before any starts the next, so all backups happen before any
        /// delete. Two modules of three files each with one RunExe file give 6×6+1 = 37 steps
        /// outside ZIP mode.
        /// </summary>
        public Dictionary<string, GGinisFileToUpdate> FileToUpdate
        {
            get
            {

                string soubor;
                if (this._FileToUpdate == null)
                {
                    if (this.InstallFromZip)
                    {
                        foreach (string zip_file_name in this.ZipFilesList)
                        {
                            // The ZIP's revision string is parsed so that only ZIPs whose VerzeDb
                            // is at least 389 get CheckFileList.
                            GZipDistributionFile zip = new GZipDistributionFile(zip_file_name);
                            GRevize rozkladka_revize = new GRevize(zip.Revize);

                            if (rozkladka_revize.VerzeDb >= 389)
                            {
                                zip.CheckFileList();
                            }

                            GGinisAppInstalInfo zip_app_info = new GGinisAppInstalInfo(this._GinInstInfo, zip);

                            // A ZIP that does not contain its own module's test file, or whose
                            // module has no phase, is logged and skipped. For a phase seen before,
                            // the first ZIP's module info is kept.
                            if (zip.ContainsFileInZip(zip_app_info.TstFileName))
                            {
                                if (string.IsNullOrWhiteSpace(zip_app_info.Faze))
                                {
                                    this.WriteLog(GResources.GetResourceText(21300056), GLogEntryType.Undefined);
                                    continue;
                                }
                                if (!this._ModulToUpdate.ContainsKey(zip_app_info.Faze))
                                {
                                    GGinisModulToUpdate fazeSoubor = new GGinisModulToUpdate();
                                    fazeSoubor.Faze = zip_app_info.Faze;
                                    fazeSoubor.ModulImage = zip_app_info;
                                    if (this._GinInstInfo.InstallFaze.ContainsKey(zip_app_info.Faze))
                                    {
                                        fazeSoubor.Modul = this._GinInstInfo.InstallFaze[zip_app_info.Faze];
                                    }
                                    else
                                    {
                                        fazeSoubor.Modul = new GGinisAppInstalInfo(this._GinInstInfo, zip_app_info.Faze);
                                    }
                                    // Modules with TypModulu 0 start from an empty revision table,
                                    // both here and in PrepareUpdateInstalationModules.
                                    if (zip_app_info.TypModulu == 0)
                                    {
                                        fazeSoubor.Modul.ClearRevisionFileContent();
                                    }
                                    this._ModulToUpdate.Add(zip_app_info.Faze, fazeSoubor);
                                }
                            }
                            else
                            {
                                this.WriteLog(GResources.GetResourceText(21300057), GLogEntryType.Undefined);
                                continue;
                            }
                        }
                    }
                    // The field is initialised on declaration, so this block always runs.
                    if (this.ModulToUpdate != null)
                    {
                        Dictionary<string, GGinisFileToUpdate> dictionaryFileToUpdate = new Dictionary<string, GGinisFileToUpdate>();
                        int poradi;

                        if (!this.InstallFromZip)
                        {
                            foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                            {
                                foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                                {
                                    // The file part is lower-cased to match the keys of the
                                    // module's FileToUpdate, which UpdateInstalationNextStep looks
                                    // up with it. Example key: "TestShody|PHASE|bin\x.dll|".
                                    soubor = string.Format("{0}|{1}|{2}|", "TestShody", faze.Faze, file_item.TstFileName.ToLower());
                                    dictionaryFileToUpdate.Add(soubor, file_item);
                                }
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                // Dictionary.Add throws on a repeated key. Keys stay unique
                                // because phases are unique and each module's test names are
                                // unique.
                                soubor = string.Format("{0}|{1}|{2}|", "DoBackup", faze.Faze, file_item.TstFileName.ToLower());
                                dictionaryFileToUpdate.Add(soubor, file_item);
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                soubor = string.Format("{0}|{1}|{2}|", "WriteTest", faze.Faze, file_item.TstFileName.ToLower());
                                dictionaryFileToUpdate.Add(soubor, file_item);
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                soubor = string.Format("{0}|{1}|{2}|", "Delete", faze.Faze, file_item.TstFileName.ToLower());
                                dictionaryFileToUpdate.Add(soubor, file_item);
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                soubor = string.Format("{0}|{1}|{2}|", "Write", faze.Faze, file_item.TstFileName.ToLower());
                                dictionaryFileToUpdate.Add(soubor, file_item);
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                soubor = string.Format("{0}|{1}|{2}|", "DeleteBackup", faze.Faze, file_item.TstFileName.ToLower());
                                dictionaryFileToUpdate.Add(soubor, file_item);
                            }
                        }
                        foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
                        {
                            foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                            {
                                if (file_item.FileActionExt != GGinisFileToUpdate.GFileActionExt.None)
                                {
                                    // A fourth field carries the follow-up action's enum name,
                                    // which DoOneStep matches with nameof. Example:
                                    // "FileAction|PHASE|bin\x.exe|RunExe|".
                                    soubor = string.Format("{0}|{1}|{2}|{3}|", "FileAction", faze.Faze, file_item.TstFileName.ToLower(), file_item.FileActionExt.ToString());
                                    dictionaryFileToUpdate.Add(soubor, file_item);
                                }
                            }
                        }

                        this._FileToUpdate = dictionaryFileToUpdate;
                        poradi = 0;
                        this.WriteLog("", GLogEntryType.Undefined);
                        this.WriteLog(GResources.GetResourceText(21300058), GLogEntryType.Undefined);
                        // Logs the plan as "n/total  key" lines, so the log shows the order the
                        // steps will run in.
                        foreach (String key in dictionaryFileToUpdate.Keys)
                        {
                            poradi++;
                            this.WriteLog(poradi.ToString() + "/" + dictionaryFileToUpdate.Count.ToString() + "  " + key, GLogEntryType.Undefined);
                        }
                        this.WriteLog(GResources.GetResourceText(21300059), GLogEntryType.Undefined);
                        this.WriteLog("", GLogEntryType.Undefined);
                    }
                }
                return this._FileToUpdate;
            }
        }

        /// <summary>
        /// Seznam záložních souborů
        /// </summary>
        public Dictionary<string, string> BackupedFile
        {
            get { return this._BackupedFile; }
        }


        /// <summary>
        /// Seznam souborů na aktualizaci
        /// </summary>
        public System.Collections.ArrayList InstalationSteps
        {
            // The plan's keys are copied once, in the dictionary's enumeration order, which for a
            // Dictionary with no removals is the order the keys were added.
            get
            {
                if (this._InstalationSteps == null)
                {
                    this._InstalationSteps = new System.Collections.ArrayList(this.FileToUpdate.Keys);
                }
                return this._InstalationSteps;
            }
        }

        /// <summary>
        /// Seznam souborů na aktualizaci
        /// </summary>
        public Int32 StepCount
        {
            // Reading this builds the plan if it has not been built yet.
            get
            {
                return this.FileToUpdate.Count;
            }
        }


        /// <summary>
        /// Metoda pro zápis do logu.
        /// </summary>
        public GWriteLog WriteLog
        {
            // Without a provider it returns a fresh no-op delegate and caches nothing, so a
            // provider set later still takes effect. With a provider the delegate is cached, and a
            // provider assigned afterwards is not picked up.
            get
            {
                if (this._WriteLog == null)
                {
                    if (this._LogProvider == null) return new GWriteLog(this.InternalWriteLog);
                    this._WriteLog = new GWriteLog(this._LogProvider.WriteLog);
                    return _WriteLog;
                }
                else
                {
                    return this._WriteLog;
                }
            }
            set
            {
                this._WriteLog = value;
            }
        }
        /// <summary>
        /// Metoda pro ukončení logování
        /// </summary>
        public GCloseLog CloseLog
        {
            // Same caching rule as WriteLog: the delegate is cached only when a provider exists.
            get
            {
                if (this._CloseLog == null)
                {
                    if (this._LogProvider == null) return new GCloseLog(this.InternalCloseLog);
                    this._CloseLog = new GCloseLog(this._LogProvider.CloseLog);
                    return this._CloseLog;
                }
                else
                {
                    return this._CloseLog;
                }
            }
            set
            {
                this._CloseLog = value;
            }
        }

        /// <summary>
        /// Objekt zapisující informace z běhu programu do logu
        /// </summary>
        public GLogProvider LogProvider
        {
            get { return this._LogProvider; }
            set { this._LogProvider = value; }
        }

        #endregion Public PROPERTY

        #region Public METODY


        /// <summary>
        /// Must be called first. It logs a header, records "KO" under last_reinst in the registry,
        /// checks the backup folder and any leftover list file, and initialises the image source.
        /// On success it writes "&gt;BEGIN" to the list and sets Init; on failure it sets NotInit.
        /// </summary>
        public bool SetInitCommandLineParam(string a_command_line, bool a_from_zip)
        {
            bool returnValue = true;
            string file_version;

            file_version = Process.GetCurrentProcess().MainModule.FileVersionInfo.FileVersion;

            this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
            if (a_from_zip)
            {
                this.WriteLog(GResources.GetResourceText(21300060) + file_version, GLogEntryType.Undefined);
            }
            else
            {
                this.WriteLog(GResources.GetResourceText(21300061) + file_version, GLogEntryType.Undefined);
            }
            this.WriteLog(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);
            this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);

            // An empty command line means nothing to update. The phase is set to Init, last_reinst
            // is set to "OK", and the method returns before any backup check.
            if (a_command_line == null || a_command_line == "")
            {
                this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Init;
                _GinInstInfo.RegistrySet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED\\G32INS01", "last_reinst", "OK");
                this.WriteLog(GResources.GetResourceText(21300062), GLogEntryType.Undefined);
                return true;
            }
            else
            {
                // "KO" remains until a later success writes "OK", so an interrupted run leaves
                // "KO" behind.
                _GinInstInfo.RegistrySet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED\\G32INS01", "last_reinst", "KO");
                this.InitCommandLineParam = a_command_line;
                this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Init;
            }

            try
            {
                // Reading BackupDir also fixes BackupFileList. Failing to create the folder blocks
                // the run.
                if (!Directory.Exists(BackupDir))
                {
                    Directory.CreateDirectory(BackupDir);
                }
            }
            catch
            {
                StavAktualizaceTxt = GResources.GetResourceText(21300063);
                returnValue = false;
            }

            if (returnValue && File.Exists(BackupFileList))
            {
                returnValue = false;

                // A leftover list file is resolved from its last line. ">BACKUP_FILES_ENDED" means
                // deleting had started, so ClearInstallation runs and the update is refused. Any
                // other line, such as ">BEGIN", a backup pair or ">DELETE_BACKUP_FILE_BEGIN",
                // makes it delete the list and go on. An unreadable list (null) refuses the
                // update.
                string last_text_row = ReadLastTextRowInFile(BackupFileList);
                if (last_text_row != null)
                {
                    if (last_text_row == ">BACKUP_FILES_ENDED")
                    {
                        //soubor "BackupFileList.txt" již existoval a po té proběhla aktualizace a je potřeba nastavit obraz na poslední imstalační obraz.
                        this.GinInstInfo.ClearInstallation();
                        if (File.Exists(BackupFileList))
                        {
                            returnValue = false;
                        }

                    }
                    else
                    {
                        //soubor "BackupFileList.txt" již existoval a jsou v něm nějaká data na vrácení - zruším soubor a nastavím nové verze
                        File.Delete(BackupFileList);
                        returnValue = true;
                    }

                }

            }

            if (returnValue == false)
            {
                StavAktualizaceTxt = GResources.GetResourceText(21300064);
                returnValue = false;
            }
            else if (a_from_zip)
            {
                // In ZIP mode a new image info is created in ZIP mode, and the whole command line
                // is passed to Init as the parameter string.
                string ident = "";
                string dir_adr = "";
                string user_o = "";
                string password = "";

                string params_string_ini = InitCommandLineParam;
                this.GinInstInfo.GinisImageInfo = new GGinisImageInstalationInfo(this.GinInstInfo, true);
                this.WriteLog(string.Format(GResources.GetResourceText(21300065), dir_adr), GLogEntryType.Undefined);
                if (!this.GinInstInfo.GinisImageInfo.GinisFile.Init(ident, dir_adr, user_o, password, params_string_ini))
                {
                    this.StavAktualizaceTxt = string.Format(GResources.GetResourceText(21300066), this.GinInstInfo.GinisImageInfo.GinisFile.LastError);
                    this.WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
                    returnValue = false;
                }

            }
            else if (this.GinInstInfo.GinisImageInfo.GinisFile.ImageType == GKonst.ImageType.ws)
            {
                // An image of type ws is not supported here. The GException escapes to the caller
                // instead of returning false.
                throw (new GException(GResources.GetResourceText(21300067)));
            }
            else if (this.GinInstInfo.GinisImageInfo.GinisFile.ImageType == GKonst.ImageType.db)
            {
                // For a db image, the first space-separated token of the command line (a space is
                // appended so a one-token line still splits) goes through Uncover. The result is
                // split on '#': field 1 is the profile, 2 the user and 3 the password. When field
                // 3 is blank, fields 6 and 7 supply user and password. The rest of the line
                // becomes the parameter string.
                GWin32 w32 = new GWin32();
                string deocdeString = GStrFce.CutTo(this.InitCommandLineParam + " ", " ", false);
                deocdeString = w32.Uncover(deocdeString);
                string ident = GStrFce.CutFromKey(1, deocdeString, "#");
                string dir_adr = "@(GINADR)@";
                string user_o = GStrFce.CutFromKey(2, deocdeString, "#");
                string password = GStrFce.CutFromKey(3, deocdeString, "#");
                if (password.Trim() == "")
                {
                    user_o = GStrFce.CutFromKey(6, deocdeString, "#");
                    password = GStrFce.CutFromKey(7, deocdeString, "#");
                }

                string params_string_ini = GStrFce.CutFrom(this.InitCommandLineParam + " ", " ", false);
                // Profile, path and user are logged; the password is not.
                this.WriteLog(string.Format("Inicializace DB, profil :{0}", ident), GLogEntryType.Undefined);
                this.WriteLog(string.Format("Inicializace DB, path :{0}", dir_adr), GLogEntryType.Undefined);
                this.WriteLog(string.Format("Inicializace DB, user :{0}", user_o), GLogEntryType.Undefined);
                if (!this.GinInstInfo.GinisImageInfo.GinisFile.Init(ident, dir_adr, user_o, password, params_string_ini))
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300068), this.GinInstInfo.GinisImageInfo.GinisFile.LastError), GLogEntryType.Undefined);
                    this.StavAktualizaceTxt = GResources.GetResourceText(21300069);
                    returnValue = false;
                }
            }
            else
            {
                // Any other image type fails initialisation.
                this.StavAktualizaceTxt = GResources.GetResourceText(21300070);
                returnValue = false;
            }
            if (returnValue == true)
            {
                // ">BEGIN" is the first line this run adds to the list file, so later markers and
                // backup pairs follow it.
                this.WriteToBackupFileList(">BEGIN");
            }
            if (returnValue == true)
            {
                this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Init;
            }
            else
            {
                this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.NotInit;
            }
            return returnValue;
        }

        /// <summary>
        /// Vrací true pokud je revize instalovaného modulu shodná s revizí uvadenou v zadání
        /// </summary>
        /// <param name="a_faze"></param>
        /// <returns></returns>
        public bool PrepareUpdateInstalationModules(string a_faze, bool a_force)
        {
            // Checks that an image exists, that its ini file exists and that it contains the
            // phase. It then walks the phase's required modules recursively, the phase itself
            // included. A module with an installed file is queued once, if forced or if its
            // revision differs from the image. A required module without an installed file whose
            // Mandatory is true or null fails the call and ends the walk; modules queued before
            // that stay queued.
            bool returnValue = true;
            GGinisModulToUpdate fazeSoubor;

            if (!this._GinInstInfo.ImageInst)
            {
                returnValue = false;
                this.StavAktualizaceTxt = GResources.GetResourceText(21300071);
                this.WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
            }
            else if (!this._GinInstInfo.GinisImageInfo.IsGinisIniFile)
            {
                returnValue = false;
                this.StavAktualizaceTxt = GResources.GetResourceText(21300072);
                this.WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
            }
            else if (!this._GinInstInfo.GinisImageInfo.IsFazeInInstalation(a_faze))
            {
                returnValue = false;
                this.StavAktualizaceTxt = string.Format(GResources.GetResourceText(21300073), a_faze);
                this.WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
            }
            else
            {
                foreach (var item_req in this._GinInstInfo.GinisImageInfo.GetAppInstalInfo(a_faze).RequiredModulesRecursiveWithThis)
                {
                    if (item_req.Value.IsInstalledFile)
                    {
                        if (!this._ModulToUpdate.ContainsKey(item_req.Value.Faze))
                        {
                            if ((a_force || !this.TestAktualnostiFaze(item_req.Value.Faze)))
                            {
                                fazeSoubor = new GGinisModulToUpdate();
                                fazeSoubor.Faze = item_req.Value.Faze;
                                fazeSoubor.ModulImage = item_req.Value;
                                if (this._GinInstInfo.InstallFaze.ContainsKey(item_req.Value.Faze))
                                {
                                    fazeSoubor.Modul = this._GinInstInfo.InstallFaze[item_req.Value.Faze];
                                }
                                else
                                {
                                    fazeSoubor.Modul = new GGinisAppInstalInfo(this._GinInstInfo, item_req.Value.Faze);
                                }
                                if (item_req.Value.TypModulu == 0)
                                {
                                    fazeSoubor.Modul.ClearRevisionFileContent();
                                }
                                this._ModulToUpdate.Add(item_req.Value.Faze, fazeSoubor);
                            }
                        }
                    }
                    else if (!item_req.Value.IsInstalledFile)
                    {
                        if (item_req.Value.Mandatory ?? true)
                        {
                            returnValue = false;
                            StavAktualizaceTxt = string.Format(GResources.GetResourceText(21300074), a_faze, item_req.Value.Faze);
                            this.WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
                            break;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Calls the single-phase overload for every installed module with TypModulu 0. The result
        /// reflects only the last call.
        /// </summary>
        public bool PrepareUpdateInstalationModules(bool a_force)
        {
            bool returnValue = true;
            foreach (GGinisAppInstalInfo faze in this._GinInstInfo.InstallFaze.Values)
            {
                if (faze.TypModulu == 0)
                {
                    returnValue = PrepareUpdateInstalationModules(faze.Faze, a_force);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// A null, empty, "GINIS" or "ALL" phase means every module. Otherwise a_faze is a
        /// comma-separated list: " A, B ," is trimmed to "A, B", gets a trailing comma and splits
        /// into "A", " B" and "", and blank pieces are skipped later. The plan is built when
        /// FileToUpdate is read, and a_files_count is set from it.
        /// </summary>
        public bool PrepareUpdateInstalationModulesAndFiles(string a_faze, bool a_force, out Int32 a_files_count)
        {
            bool returnValue = false;
            bool returnModul = false;
            string[] tmp = null;
            string stavAktu = "";

            this._AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Prepare;
            a_files_count = 0;
            if (a_faze == null || a_faze == "GINIS" || a_faze == "ALL" || a_faze == "")
            {
                returnValue = true;

                this.WriteLog(GResources.GetResourceText(21300075), GLogEntryType.Undefined);
            }
            else
            {
                a_faze = a_faze.Trim(new char[] { ' ', '\t', ',' });
                a_faze = a_faze + ",";

                tmp = a_faze.Split(new char[] { ',' });
                if (tmp.Length == 1)
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300076), tmp[0]), GLogEntryType.Undefined);
                }
                else
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300077), a_faze), GLogEntryType.Undefined);
                }
            }

            if (!this._GinInstInfo.ImageInst)
            {
                this.StavAktualizaceTxt = GResources.GetResourceText(21300078);
                WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
                returnModul = false;
            }
            else if (!this._GinInstInfo.GinisImageInfo.IsGinisIniFile)
            {
                this.StavAktualizaceTxt = string.Format(Telvovio.General.GResources.GetResourceText(21300079), this._GinInstInfo.GinisImageInfo.GinisIniFile);
                WriteLog(StavAktualizaceTxt, GLogEntryType.Undefined);
                returnModul = false;
            }
            else
            {
                returnModul = true;
                if (returnValue)
                {
                    foreach (var item in _GinInstInfo.InstallFaze.Values)
                    {
                        // In all-modules mode the three installer and server phases listed here
                        // are skipped, along with any module whose TypModulu is not 0. Failures
                        // are collected into StavAktualizaceTxt, but returnModul is forced to true
                        // so planning goes on.
                        if (item.Faze != "GSSINS01" && item.Faze != "GINORA01" && item.Faze != "GINMSS01" && item.TypModulu == 0)
                        {
                            returnModul = this.PrepareUpdateInstalationModules(item.Faze, a_force);
                            if (!returnModul)
                            {
                                stavAktu = stavAktu + StavAktualizaceTxt + "\n";
                                this.WriteLog(string.Format(GResources.GetResourceText(21300080), item.Faze), GLogEntryType.Undefined);
                            }
                        }
                    }
                    if (!returnModul)
                    {
                        StavAktualizaceTxt = stavAktu;
                    }
                    returnModul = true;
                }
                else
                {
                    // posun kontroly vstupních dat na tento místo
                    foreach (string faze in tmp)
                    {
                        // In list mode the brackets and separators around each name are trimmed
                        // off, and the first phase that fails stops the loop and the whole
                        // preparation.
                        string faze1 = faze.Trim(new char[] { ' ', '\t', ',', ')', '(' });
                        if (faze1 != "")
                        {
                            returnModul = this.PrepareUpdateInstalationModules(faze1, a_force);
                            if (!returnModul)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            if (returnModul)
            {
                // Reading FileToUpdate here builds the plan. An empty plan ends the run at once,
                // with phase Finish and last_reinst "OK".
                a_files_count = this.FileToUpdate.Count;
                if (a_files_count != 0)
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300081), a_files_count), GLogEntryType.Undefined);
                    this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Prepare;
                }
                else
                {
                    if (returnValue)
                    {
                        this.WriteLog(GResources.GetResourceText(21300082), GLogEntryType.Undefined);
                    }
                    else
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300083), a_faze), GLogEntryType.Undefined);
                    }

                    this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Finish;
                    _GinInstInfo.RegistrySet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED\\G32INS01", "last_reinst", "OK");
                }
            }
            else
            {
                this.WriteLog(string.Format(GResources.GetResourceText(21300084), StavAktualizaceTxt), GLogEntryType.Undefined);

                // With phase Error, the caller is expected not to run any steps.
                this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Error;
            }
            return returnModul;
        }

        /// <summary>
        /// Only records the ZIP list and sets ZIP mode. Modules are discovered when FileToUpdate is
        /// first read, so this must come before that read. a_files_count stays 0, and callers get
        /// the count from StepCount.
        /// </summary>
        public bool PrepareInstalationFilesFromZips(ArrayList a_zip_files_list, out Int32 a_files_count)
        {
            bool returnValue = true;
            this.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);

            this._AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Prepare;
            a_files_count = 0;
            this.ZipFilesList = a_zip_files_list;
            this._InstallFromZip = true;

            return returnValue;
        }

        /// <summary>
        /// Updates the installation.
        /// </summary>
        /// <param name="a_showProgressFunction">A_SHOW progress function.</param>
        /// <returns></returns>
        public GKonst.InstFileResult UpdateInstalation(ShowProgress2 a_showProgressFunction)
        {

            // One-pass path that runs UpdateOneFile for every file of every module, with no hash
            // test, backup, write test or delete step. It saves each module's installed table,
            // then runs the follow-up actions. The extra unit in modul_pocet counts the final
            // "[Finish]" group. returnValue holds the last file's result, and the follow-up pass
            // runs only if that result is step_ok.
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            Int32 modul_pocet; //pocet akci nad fazema / celkový
            Int32 modul_poradi = 0;
            Int32 item_pocet;  //pocet akci v jednom modulu
            Int32 item_poradi;
            Dictionary<string, GGinisFileToUpdate> delete_checker = new Dictionary<string, GGinisFileToUpdate>();
            string strStep = "";

            modul_pocet = this.ModulToUpdate.Count;
            modul_pocet += 1;
            foreach (GGinisModulToUpdate faze in this.ModulToUpdate.Values)
            {
                modul_poradi += 1;
                item_poradi = 0;
                item_pocet = faze.FileToUpdate.Count;
                foreach (GGinisFileToUpdate file_item in faze.FileToUpdate.Values)
                {
                    item_poradi += 1;
                    if (a_showProgressFunction != null)
                    {

                        a_showProgressFunction(modul_pocet, modul_poradi, faze.Faze, item_pocet, item_poradi, file_item.FyzFileName, file_item.FileAction.ToString());
                    }

                    this.NextStepId++;
                    returnValue = this.UpdateOneFile(file_item, faze.Modul.InstalledFileContent, faze.Modul.RevisionFileContent);

                    if (returnValue == GKonst.InstFileResult.step_ok)
                    {
                        if (file_item.FileActionExt != GGinisFileToUpdate.GFileActionExt.None)
                        {
                            // Same key layout as FileToUpdate's FileAction steps, so DoOneStep can
                            // parse it the same way.
                            strStep = string.Format("{0}|{1}|{2}|{3}|", "FileAction", file_item.Faze, file_item.TstFileName.ToLower(), file_item.FileActionExt.ToString());
                            delete_checker.Add(strStep, file_item);
                        }
                    }
                }
                faze.Modul.WriteInstalledFileContent();
            }

            if (returnValue == GKonst.InstFileResult.step_ok)
            {
                item_poradi = 0;
                item_pocet = delete_checker.Keys.Count;
                modul_poradi += 1;
                foreach (string test_item in delete_checker.Keys)
                {
                    string step_name = GStrFce.CutFromKey(1, test_item, "|");
                    string faze = GStrFce.CutFromKey(2, test_item, "|");
                    string soubor = GStrFce.CutFromKey(3, test_item, "|");
                    string akce_ext = GStrFce.CutFromKey(4, test_item, "|");
                    // The file is found again through the lower-cased test name taken from the
                    // key.
                    GGinisFileToUpdate file_item = _ModulToUpdate[faze].FileToUpdate[soubor];
                    Hashtable instalValue = this._ModulToUpdate[faze].InstalledFileContent;
                    Hashtable revisionValue = this._ModulToUpdate[faze].RevisionFileContent;
                    item_poradi += 1;
                    if (a_showProgressFunction != null)
                    {

                        a_showProgressFunction(modul_pocet, modul_poradi, "[Finish]", item_pocet, item_poradi, file_item.FyzFileName, step_name);
                    }
                    returnValue = this.DoOneStep(step_name, akce_ext, ref instalValue, ref revisionValue, ref file_item);
                }
            }
            return returnValue;
        }

        public int UpdateInstalationNextStep()
        {
            // Runs one plan step per call and returns the step result as an int. Past the end of
            // the plan it does nothing and returns step_ok. On success it advances NextStepId,
            // saves a module's files when the write steps leave that module, and at the end
            // finishes the run. On step_repeat the index stays put. On step_error it logs and
            // finishes with an error code.
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            string oneStep;
            string file_name;
            GGinisFileToUpdate akt_file;

            string akce;
            string akce_ext = "";
            int index;
            string substep_name = "";
            Hashtable instalValue;
            Hashtable revisionValue;

            GGinisInstalationUpdater.FazeProcesu sel_process = GGinisInstalationUpdater.FazeProcesu.NotInit;

            index = this.NextStepId;
            if (index < this.FileToUpdate.Count)
            {
                sel_process = this.AkualniFazeProcesu;
                // The byte counter is read before the step, so the growth can be credited to this
                // step's module.
                long transf_bytes = this.GinInstInfo.GinisImageInfo.GinisFile.TransferedBytes;
                // Keys split into step name, phase, file and, for FileAction steps only, the
                // follow-up action name.
                oneStep = this.InstalationSteps[this.NextStepId].ToString();
                substep_name = GStrFce.CutFromKey(1, oneStep, "|");
                akce = GStrFce.CutFromKey(2, oneStep, "|");
                file_name = GStrFce.CutFromKey(3, oneStep, "|");
                akce_ext = GStrFce.CutFromKey(4, oneStep, "|");
                this.AktualniFaze = akce;
                this.AktualniAkce = substep_name;
                akt_file = this._ModulToUpdate[akce].FileToUpdate[file_name];
                instalValue = this._ModulToUpdate[akce].InstalledFileContent;
                revisionValue = this._ModulToUpdate[akce].RevisionFileContent;
                returnValue = this.DoOneStep(substep_name, akce_ext, ref instalValue, ref revisionValue, ref akt_file);
                if (returnValue == GKonst.InstFileResult.step_ok)
                {
                    long pocet_byte = this.GinInstInfo.GinisImageInfo.GinisFile.TransferedBytes - transf_bytes;
                    this._ModulToUpdate[akce].pocet_byte = this._ModulToUpdate[akce].pocet_byte + pocet_byte;
                    this.NextStepId += 1;
                    if (this.NextStepId < this.FileToUpdate.Count)
                    {
                        string oom = this.InstalationSteps[this.NextStepId].ToString();
                        string akce_new = GStrFce.CutFromKey(2, oom, "|");
                        // Saves the module's installed and revision files when the write steps
                        // move to another module, or when the write phase has just ended. For
                        // modules A and B, "Write|B|…" following A's last write saves A. B's last
                        // write, followed by "DeleteBackup|A|…", saves B.
                        if ((akce_new != akce && this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Write) || ((sel_process == GGinisInstalationUpdater.FazeProcesu.In_Write) && (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_Write)))
                        {
                            this.ModulToUpdate[akce].DatEnd = System.DateTime.Now;
                            // A module's start time is set only once, by the first boundary that
                            // leads into it.
                            if (!this.ModulToUpdate[akce_new].DatStart.HasValue)
                            {
                                this.ModulToUpdate[akce_new].DatStart = System.DateTime.Now;
                            }
                            this.WriteLog(string.Format(GResources.GetResourceText(21300085), this.ModulToUpdate[akce].Modul.InstalledFileName), GLogEntryType.Undefined);
                            //Zápis informací do c:\ginis\ini\goca.dat
                            try
                            {
                                // A failure to save is logged but does not stop the run; the step
                                // stays successful.
                                this.ModulToUpdate[akce].Modul.WriteInstalledFileContent();
                            }
                            catch (Exception err)
                            {
                                this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                                this.WriteLog(string.Format(GResources.GetResourceText(21300086), this.ModulToUpdate[akce].Modul.InstalledFileName), GLogEntryType.Undefined);
                                this.WriteLog(err.Message, GLogEntryType.Undefined);
                                this.WriteLog(err.StackTrace.ToString(), GLogEntryType.Undefined);
                                this.WriteLog(GResources.GetResourceText(21300087), GLogEntryType.Undefined);
                                this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                            }
                            //Zápis informací do c:\ginis\revize\ggi_....
                            this.WriteLog(string.Format("Aktualizace obsahu {0}", this.ModulToUpdate[akce].Modul.RevisionFileName), GLogEntryType.Undefined);
                            try
                            {
                                this.ModulToUpdate[akce].Modul.WriteRevisionFileContent();
                            }
                            catch (Exception err)
                            {
                                this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                                this.WriteLog(string.Format(GResources.GetResourceText(21300088), this.ModulToUpdate[akce].Modul.RevisionFileName), GLogEntryType.Undefined);
                                this.WriteLog(err.Message, GLogEntryType.Undefined);
                                this.WriteLog(err.StackTrace.ToString(), GLogEntryType.Undefined);
                                this.WriteLog(GResources.GetResourceText(21300089), GLogEntryType.Undefined);
                                this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                            }
                        }

                    }
                    // End of the plan. Deleting the list file tells the next
                    // SetInitCommandLineParam that nothing is left to resolve, and last_reinst
                    // goes back to "OK" before the result log.
                    if (this.NextStepId >= this.FileToUpdate.Count)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300090)), GLogEntryType.Undefined);
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_DeleteBackup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.DeleteBackup;
                        }

                        if (File.Exists(this.BackupFileList))
                        {
                            File.Delete(this.BackupFileList);
                        }

                        _GinInstInfo.RegistrySet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED\\G32INS01", "last_reinst", "OK");
                        returnValue = this.UpdateInstalationFinish();
                        this.WriteLog(string.Format(GResources.GetResourceText(21300091), this.GinInstInfo.GinisImageInfo.GinisFile.TransferedBytes), GLogEntryType.Undefined);
                        this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                        this.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);

                        this.WriteLog(GResources.GetResourceText(21300092), GLogEntryType.Undefined);
                        this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                        this.WriteLog("", GLogEntryType.Undefined);

                        this.CloseLog();
                    }
                }
                else if (returnValue == GKonst.InstFileResult.step_error)
                {
                    // An error during the delete or write phases means live files may have
                    // changed. ClearInstallation runs, and the result code is -3 if the list file
                    // still exists or -2 if not. An error in any other phase is reported with -1.
                    if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Delete ||
                        this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.Delete ||
                        this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Write ||
                        this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.Write)
                    {
                        this.WriteLog(GResources.GetResourceText(21300093, "ROLLBACK"), GLogEntryType.Undefined);
                        this.GinInstInfo.ClearInstallation();
                        if (File.Exists(this.BackupFileList))
                        {
                            this.WriteLog(GResources.GetResourceText(21300094, "ROLLBACK"), GLogEntryType.Undefined);
                            this.UpdateInstalationFinishWithError(-3);
                        }
                        else
                        {
                            this.WriteLog(GResources.GetResourceText(21300095, "ROLLBACK"), GLogEntryType.Undefined);
                            this.UpdateInstalationFinishWithError(-2);
                        }
                    }
                    else
                    {
                        this.WriteLog(GResources.GetResourceText(21300096), GLogEntryType.Undefined);
                        this.UpdateInstalationFinishWithError(-1);
                    }
                    // Logs the index of the failed step against the plan size.
                    this.WriteLog(string.Format(GResources.GetResourceText(21300097), index, this.FileToUpdate.Count), GLogEntryType.Undefined);
                    this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                    this.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);
                    this.WriteLog(GResources.GetResourceText(21300098), GLogEntryType.Undefined);
                    this.WriteLog("===============================================================================================================", GLogEntryType.Undefined);
                    this.WriteLog("", GLogEntryType.Undefined);
                    this.CloseLog();
                }
            }
            return (int)returnValue;
        }

        private GKonst.InstFileResult DoOneStep(string a_akce, string a_akce_ext, ref System.Collections.Hashtable a_InstalledFileContent, ref System.Collections.Hashtable a_RevisionFileContent, ref GGinisFileToUpdate a_FileToUpdate)
        {
            // Runs one step by name. Each kind first marks the previous kind finished when the
            // phase still shows it running, then enters its own In_ phase, logging once per
            // change. Entering Delete writes ">BACKUP_FILES_ENDED" and leaving Write writes
            // ">DELETE_BACKUP_FILE_BEGIN" to the list file. An unknown step name is a step_error.
            GKonst.InstFileResult retcode = GKonst.InstFileResult.step_ok;
            GGinisFileToUpdate fileItem;
            string krok, krok_ext = "";

            krok = a_akce;
            krok_ext = a_akce_ext;
            fileItem = a_FileToUpdate;
            switch (krok)
            {
                case "TestShody":
                    {
                        // The phase is compared before it is set, so a run of steps of one kind
                        // logs the phase change only once.
                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_TestShody)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_TestShody;
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        retcode = TestShodyOneFile(ref fileItem);
                        break;
                    }
                case "DoBackup":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_TestShody)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.TestShody;
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_Backup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Backup;
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        retcode = this.BackupOneFile(fileItem);
                        break;
                    }
                case "WriteTest":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Backup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Backup;
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_TestWrite)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_TestWrite;
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        retcode = this.TestWriteOneFile(fileItem);
                        break;
                    }
                case "Delete":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Backup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Backup;
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_Delete)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Delete;
                            // Written as the first Delete step starts, after every backup pair.
                            // From here on, SetInitCommandLineParam refuses a restart.
                            WriteToBackupFileList(">BACKUP_FILES_ENDED");
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        retcode = this.DeleteFile(fileItem);
                        break;

                    }
                case "Write":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Delete)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Delete;
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_Write)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_Write;
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        retcode = this.UpdateOneFile(fileItem, a_InstalledFileContent, a_RevisionFileContent);
                        // A full collection after each write lets finalizers release handles
                        // before the next file.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        break;
                    }
                case "DeleteBackup":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_Write)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.Write;
                            WriteToBackupFileList(">DELETE_BACKUP_FILE_BEGIN");
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_DeleteBackup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_DeleteBackup;
                            this.WriteLog("Zahajuje se fáze " + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        retcode = this.DeleteBackupOneFile(fileItem);
                        break;
                    }
                case "FileAction":
                    {
                        if (this.AkualniFazeProcesu == GGinisInstalationUpdater.FazeProcesu.In_DeleteBackup)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.DeleteBackup;
                            WriteLog(GResources.GetResourceText(21300100) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }

                        if (this.AkualniFazeProcesu != GGinisInstalationUpdater.FazeProcesu.In_FileAction)
                        {
                            this.AkualniFazeProcesu = GGinisInstalationUpdater.FazeProcesu.In_FileAction;
                            WriteLog(GResources.GetResourceText(21300099) + this.AkualniFazeProcesu.ToString(), GLogEntryType.Undefined);
                        }
                        // The follow-up action is matched by its enum name, as written into the
                        // plan key.
                        switch (krok_ext)
                        {
                            case nameof(GGinisFileToUpdate.GFileActionExt.RegistryCom):
                            case nameof(GGinisFileToUpdate.GFileActionExt.RunExe):
                                ExecuteFile(fileItem.FyzFileName, "");
                                break;
                            case nameof(GGinisFileToUpdate.GFileActionExt.RegistryFont):
                                break;
                            case nameof(GGinisFileToUpdate.GFileActionExt.RunMsi):
                                // msiexec is looked for first in the system directory, then in
                                // the folder stored under MSIServer in the registry. Otherwise the
                                // bare name is left for the PATH to resolve.
                                string l_msiexec_exe = Path.Combine(Environment.SystemDirectory, "msiexec.exe");
                                if (!File.Exists(l_msiexec_exe))
                                {
                                    string l_tmpReg = "";
                                    // A return of 1 means the registry value was read; otherwise
                                    // the earlier path is kept and then checked again.
                                    if (this.GinInstInfo.RegistryGet("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services", "MSIServer", ref l_tmpReg) == 1)
                                    {
                                        l_msiexec_exe = Path.Combine(l_tmpReg, "msiexec.exe");
                                    }

                                }
                                if (!File.Exists(l_msiexec_exe))
                                {
                                    l_msiexec_exe = "msiexec.exe";
                                }
                                WriteLog(GResources.GetResourceText(21300102) + fileItem.Faze, GLogEntryType.Undefined);
                                // The MSI path recorded by an earlier install is read from the
                                // module's profile entry. If that file still exists, it is
                                // uninstalled first, passively. The new package is then installed,
                                // and its path is stored under install_msi only when ExecuteFile
                                // returns step_ok.
                                string key_reg = this.GinInstInfo.GetRegKeyForFaze(fileItem.Faze);
                                string msi_path = this.GinInstInfo.GetProfileString(fileItem.Faze, this.GinInstInfo.GinisIniFile, key_reg, "install_msi", "");
                                if (msi_path != "" && File.Exists(msi_path))
                                {
                                    this.WriteLog(GResources.GetResourceText(21300103), GLogEntryType.Undefined);
                                    this.WriteLog(string.Format(l_msiexec_exe + " /uninstall \"{0}\" /passive", msi_path), GLogEntryType.Undefined);
                                    this.ExecuteFile(l_msiexec_exe, string.Format("/uninstall \"{0}\" /passive", msi_path));
                                }
                                WriteLog(GResources.GetResourceText(21300104), GLogEntryType.Undefined);
                                this.WriteLog(string.Format(l_msiexec_exe + " /i \"{0}\" /passive", fileItem.FyzFileName), GLogEntryType.Undefined);
                                if (this.ExecuteFile(l_msiexec_exe, string.Format("/i \"{0}\" /passive", fileItem.FyzFileName)) == GKonst.InstFileResult.step_ok)
                                {
                                    //Zapsání informace do RegistryKey
                                    RegistryKey l_RegistryKeyFaze = null;
                                    string key_reg_faze = this.GinInstInfo.GetRegKeyForFaze(fileItem.Faze);
                                    string registry_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED";
                                    if (this.GinInstInfo.RegistryCreateKey(registry_path, key_reg_faze, ref l_RegistryKeyFaze) == 1)
                                    {
                                        l_RegistryKeyFaze.SetValue("install_msi", fileItem.FyzFileName);
                                        l_RegistryKeyFaze.Close();
                                    }
                                }
                                break;
                            default:
                                break;
                        }

                    }
                    break;
                default:
                    {
                        retcode = GKonst.InstFileResult.step_error;
                        this.WriteLog(GResources.GetResourceText(21300105), GLogEntryType.Undefined);
                        break;
                    }

            }
            return retcode;
        }

        public GKonst.InstFileResult UpdateInstalationFinish()
        {
            // Writes one result record per updated module through LogFazeUpdated: image version,
            // subversion and revision, machine name, status 1, installed revision, times, bytes
            // and this program's version. Each module has its own try, so one failure does not
            // skip the rest. The method always returns step_ok.
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            string ws_name = System.Environment.MachineName;
            this.WriteLog("UpdateInstalationFinish  - log úspěchu akce - START.", GLogEntryType.Undefined);
            try
            {
                foreach (GGinisModulToUpdate modul in this._ModulToUpdate.Values)
                {
                    string nova_revize;
                    int? verze;
                    int? subverze;
                    string revize;
                    string faze = modul.Faze;
                    verze = null;
                    subverze = null;
                    verze = modul.ModulImage.Verze;
                    subverze = modul.ModulImage.SubVerze;
                    revize = modul.ModulImage.Revize;
                    nova_revize = modul.Modul.Revize;
                    DateTime? dtstart = modul.DatStart;
                    DateTime? dtend = modul.DatEnd;
                    long? pocetByte = modul.pocet_byte;
                    string rev_from = "GSSINS01 " + Process.GetCurrentProcess().MainModule.FileVersionInfo.FileVersion;

                    try
                    {
                        GinInstInfo.GinisImageInfo.GinisFile.LogFazeUpdated(
                            modul.Faze,
                            verze,
                            subverze,
                            revize,
                            "",
                            ws_name, 1,
                            nova_revize,
                            dtstart, dtend, pocetByte, rev_from);
                    }
                    catch
                    {
                        this.WriteLog("UpdateInstalationFinish  - " + GResources.GetResourceText(21300106), GLogEntryType.Undefined);
                    }
                }
                this.WriteLog("UpdateInstalationFinish  - " + GResources.GetResourceText(21300107), GLogEntryType.Undefined);
            }
            catch
            {
                this.WriteLog("UpdateInstalationFinish  - " + GResources.GetResourceText(21300108), GLogEntryType.Undefined);
            }
            return returnValue;
        }

        public GKonst.InstFileResult UpdateInstalationFinishWithError(Int32? a_error_code)
        {
            // Writes a failure record with a_error_code for each module. A single try surrounds
            // the loop, so the first failure skips the remaining modules. The method always
            // returns step_ok.
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            string ws_name = System.Environment.MachineName; 
            WriteLog("UpdateInstalationFinishWithError - " + Telvovio.General.GResources.GetResourceText(21300109), GLogEntryType.Undefined);
            try
            {
                foreach (GGinisModulToUpdate modul in this._ModulToUpdate.Values)
                {
                    string faze = modul.Faze;
                    int? verze = null;
                    int? subverze = null;
                    string revize;
                    verze = modul.ModulImage.Verze;
                    subverze = modul.ModulImage.SubVerze;
                    revize = modul.ModulImage.Revize;
                    this.GinInstInfo.GinisImageInfo.GinisFile.LogFazeUpdated(modul.Faze, verze, subverze, revize, "", ws_name, a_error_code);
                }
                this.WriteLog("UpdateInstalationFinishWithError - " + Telvovio.General.GResources.GetResourceText(21300110), GLogEntryType.Undefined);
            }
            catch
            {
                this.WriteLog("UpdateInstalationFinishWithError - " + Telvovio.General.GResources.GetResourceText(21300111), GLogEntryType.Undefined);
            }
            return returnValue;
        }

        /// <summary>
        /// Metoda pro nasazení hodnot substitučním proměnných do spustitelného souboru.
        /// </summary>
        /// <param name="a_file_name">Jména souboru.</param>
        private void SubstFilePath(string a_file_name)
        {
            // Rewrites a batch file in place, replacing directory placeholders line by line. The
            // reg- variants get doubled backslashes with the trailing separator removed, so GinAdr
            // "C:\G\" becomes "C:\\G". The file is read as code page 1250 and written back with
            // File.WriteAllText.
            string r;
            ArrayList bb = new ArrayList();
            string oraadr = GStrFce.ReplaceText(this.GinInstInfo.OraAdr, "\\", "\\\\");
            string infadr = GStrFce.ReplaceText(this.GinInstInfo.InfAdr, "\\", "\\\\");
            string ginadr = GStrFce.ReplaceText(this.GinInstInfo.GinAdr, "\\", "\\\\");
            string winadr = GStrFce.ReplaceText(this.GinInstInfo.WinAdr, "\\", "\\\\");
            if (oraadr.EndsWith("\\\\")) oraadr = oraadr.Substring(0, oraadr.Length - 2);
            if (infadr.EndsWith("\\\\")) infadr = infadr.Substring(0, infadr.Length - 2);
            if (ginadr.EndsWith("\\\\")) ginadr = ginadr.Substring(0, ginadr.Length - 2);
            if (winadr.EndsWith("\\\\")) winadr = winadr.Substring(0, winadr.Length - 2);

            if (File.Exists(a_file_name))
            {
                using (System.IO.FileStream ffff = new FileStream(a_file_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (System.IO.StreamReader wwww = new StreamReader(ffff, System.Text.Encoding.GetEncoding(1250)))
                    {
                        while (wwww.Peek() >= 0)
                        {
                            r = wwww.ReadLine();
                            r = GStrFce.ReplaceText(r, "@(ginadr)@", this.GinInstInfo.GinAdr);
                            r = GStrFce.ReplaceText(r, "@(infadr)@", this.GinInstInfo.InfAdr);
                            r = GStrFce.ReplaceText(r, "@(oraadr)@", this.GinInstInfo.OraAdr);
                            r = GStrFce.ReplaceText(r, "@(winadr)@", this.GinInstInfo.WinAdr);
                            // A literal "C:\WINDOWS\" in the script is also replaced by WinAdr.
                            r = GStrFce.ReplaceText(r, @"C:\WINDOWS\", this.GinInstInfo.WinAdr);
                            r = GStrFce.ReplaceText(r, "@(regginadr)@", ginadr);
                            r = GStrFce.ReplaceText(r, "@(reginfadr)@", infadr);
                            r = GStrFce.ReplaceText(r, "@(regoraadr)@", oraadr);
                            r = GStrFce.ReplaceText(r, "@(regwinadr)@", winadr);
                            bb.Add(r);
                        }
                    }
                }
                StringBuilder ss = new StringBuilder();
                foreach (string xx in bb)
                {
                    ss.AppendLine(xx);
                }
                System.IO.File.WriteAllText(a_file_name, ss.ToString());
            }
        }

        #region akce na TST souborech - ExecuteFile, Registry..

        public GKonst.InstFileResult ExecuteFile(string a_file_name, string a_command_line_string)
        {
            // Only an existing file is acted on. An .exe, .bat or .cmd is run in its own folder,
            // with batch files substituted first. Any other file is registered silently with
            // regsvr32 from the 32-bit system folder. Exit codes and exceptions are only logged,
            // and the result is step_ok in every path.
            GKonst.InstFileResult returnValue = GKonst.InstFileResult.step_ok;
            GProcess l_p;
            string l_exe_file_name = "";
            string l_working_directory = "";
            int procces_return_code = 0;
            string[] exitCodes = new string[0];

            l_working_directory = Path.GetDirectoryName(a_file_name);
            l_exe_file_name = a_file_name;

            this.WriteLog("v_working_directory=" + l_working_directory, GLogEntryType.Undefined);
            this.WriteLog("v_exe_file_name=" + l_exe_file_name, GLogEntryType.Undefined);

            if (File.Exists(l_exe_file_name))
            {
                if (Path.GetExtension(l_exe_file_name).ToUpper() == ".EXE" ||

                    Path.GetExtension(l_exe_file_name).ToUpper() == ".BAT" ||
                    Path.GetExtension(l_exe_file_name).ToUpper() == ".CMD")
                {
                    if (Path.GetExtension(l_exe_file_name).ToUpper() == ".BAT" ||
                        Path.GetExtension(l_exe_file_name).ToUpper() == ".CMD")
                    {
                        SubstFilePath(l_exe_file_name);
                    }
                    this.WriteLog(GResources.GetResourceText(21300112), GLogEntryType.Undefined);
                    this.WriteLog(GResources.GetResourceText(21300113), GLogEntryType.Undefined);
                    try
                    {
                        l_p = new GProcess(l_exe_file_name, l_working_directory);
                        if (a_command_line_string != null && a_command_line_string != "")
                        {
                            // The whole argument string is passed as a single element.
                            l_p.CommandLineArguments = new string[1];
                            l_p.CommandLineArguments[0] = a_command_line_string;

                        }

                        procces_return_code = l_p.Execute();
                    }
                    catch (Exception e)
                    {
                        this.WriteLog(GResources.GetResourceText(21300114) + e.Message, GLogEntryType.Undefined);
                    }
                    this.WriteLog(GResources.GetResourceText(21300115) + procces_return_code.ToString(), GLogEntryType.Undefined);
                }
                else
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300116), l_exe_file_name), GLogEntryType.Undefined);
                    try
                    {
                        l_p = new GProcess(System.Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) + "\\regsvr32.exe", l_working_directory);
                        l_p.CommandLineArguments = new string[2];
                        l_p.CommandLineArguments[0] = @"-s";
                        l_p.CommandLineArguments[1] = "\"" + l_exe_file_name + "\"";
                        procces_return_code = l_p.Execute();

                    }
                    catch (Exception e)
                    {
                        this.WriteLog(GResources.GetResourceText(21300117) + e.Message, GLogEntryType.Undefined);
                    }
                    this.WriteLog(GResources.GetResourceText(21300118) + procces_return_code.ToString(), GLogEntryType.Undefined);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Create All Subkeys
        /// </summary>
        /// <returns>
        /// GVAppInstFileResult 
        /// </returns>
        public int RegistryMicrosoftMake()
        {
            // Registers every .exe found in GinAdr and its direct subfolders. For names starting
            // with "G32", the apl_type is read from the profile section of the matching "GIN"
            // phase. The returned value is that of the last registration, or 1 when GinAdr is
            // empty.
            ArrayList exeFiles;
            int returnValue;
            string apl_type = "";
            exeFiles = new ArrayList();
            if (string.IsNullOrEmpty(this._GinInstInfo.GinAdr))
            {
                returnValue = 1;
            }
            else
            {
                returnValue = this.ReadAllExeFileNameInDir(this._GinInstInfo.GinAdr, 1, ref exeFiles);
                foreach (string file_item in exeFiles)
                {
                    apl_type = "";
                    string faze = Path.GetFileNameWithoutExtension(file_item);
                    // The check tests the module key, the file name without its extension, such as
                    // "G3235701", whose phase "GIN35701" names the section that holds apl_type.
                    if (faze.StartsWith("G32"))
                    {
                        faze = "GIN" + faze.Substring(3);
                        string gin_key = this.GinInstInfo.GetRegKeyForFaze(faze);
                        apl_type = this.GinInstInfo.GetProfileString(faze, this.GinInstInfo.GinisIniFile, gin_key, "apl_type", "");
                    }
                    returnValue = RegistryMicrosoftMake(file_item, false, apl_type);
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Zápis informací o modulu do registrů
        /// </summary>
        /// <param name="a_exe_file_name"></param>
        /// <param name="a_logovat"></param>
        /// <param name="a_apl_type"></param>
        /// <returns></returns>
        public int RegistryMicrosoftMake(string a_exe_file_name, bool a_logovat, string a_apl_type)
        {
            // Creates the App Paths key named after the upper-cased exe name, with its default
            // value set to the full path. PATH starts with the exe's folder and GinAdr's GIN and
            // DEP folders, then a database client BIN folder, then OraAdr's BIN64 or BIN. The
            // client folder is InfAdr64 for a "_x64.exe" when set, InfAdrDotNet for GSA, GDN, GWA,
            // GWS or GSS names or G32 with apl_type starting "PB12", and InfAdr otherwise.
            int returnValue = 1;
            string registry_path_microsoft_app_paths = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths";
            Microsoft.Win32.RegistryKey subRegistryPathMicrosoftAppPathsItem = null;

            string exe_name;
            string faze;

            string result;
            bool x64 = false;
            if (a_apl_type == null) a_apl_type = "";

            x64 = a_exe_file_name.EndsWith("_x64.exe", StringComparison.InvariantCultureIgnoreCase);


            // Example: "C:\G\BIN\G3235701.EXE" with GinAdr "C:\G\", InfAdr "C:\I\", OraAdr "C:\O\"
            // and a blank apl_type gives prefix "G32" and PATH
            // "C:\G\BIN;C:\G\GIN;C:\G\DEP;C:\I\BIN;C:\O\BIN;".
            result = a_exe_file_name;
            exe_name = Path.GetFileName(result);
            if (exe_name.Length >= 3) {
                faze = exe_name.Substring(0, 3);
            }else {
                faze = exe_name;
            }
            faze = faze.ToUpper();

            //Vytvoreni adresare v REGSTRY
            returnValue = this.GinInstInfo.RegistryCreateKey(registry_path_microsoft_app_paths, exe_name.ToUpper(), ref subRegistryPathMicrosoftAppPathsItem);
            if (returnValue == 1)
            {
                string path = System.IO.Path.GetDirectoryName(result) + ";" + _GinInstInfo.GinAdr + "GIN;" + _GinInstInfo.GinAdr + "DEP;";

                subRegistryPathMicrosoftAppPathsItem.SetValue("", result);

                // The client directories are re-read from the registry on every call, so a change
                // made since startup is picked up.
                this._GinInstInfo.ReadInfAdrFromRegistry();
                this._GinInstInfo.ReadInfAdr64FromRegistry();
                this._GinInstInfo.ReadInfAdrDotNetFromRegistry();

                if (x64 && !string.IsNullOrWhiteSpace(this._GinInstInfo.InfAdr64))
                {
                    subRegistryPathMicrosoftAppPathsItem.SetValue("INFORMIXDIR", this._GinInstInfo.InfAdr64);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300119), registry_path_microsoft_app_paths, exe_name.ToUpper(), "INFORMIXDIR", this._GinInstInfo.InfAdr64), GLogEntryType.Undefined);
                    }
                    path = path + this._GinInstInfo.InfAdr64 + "BIN;";
                }

                else if (faze == "GSA" || faze == "GDN" || faze == "GWA" || faze == "GWS" || faze == "GSS" || (faze == "G32" && a_apl_type.StartsWith("PB12")))
                {
                    if (this._GinInstInfo.InfAdrDotNet != "")
                    {
                        subRegistryPathMicrosoftAppPathsItem.SetValue("INFORMIXDIR", this._GinInstInfo.InfAdrDotNet);
                        if (a_logovat)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300119), registry_path_microsoft_app_paths, exe_name.ToUpper(), "INFORMIXDIR", this._GinInstInfo.InfAdrDotNet), GLogEntryType.Undefined);
                        }
                        path = path + this._GinInstInfo.InfAdrDotNet + "BIN;";
                    }
                }
                else
                {
                    if (this._GinInstInfo.InfAdr != "")
                    {
                        subRegistryPathMicrosoftAppPathsItem.SetValue("INFORMIXDIR", this._GinInstInfo.InfAdr);
                        if (a_logovat)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300120), registry_path_microsoft_app_paths, exe_name.ToUpper(), "INFORMIXDIR", this._GinInstInfo.InfAdr), GLogEntryType.Undefined);
                        }
                        path = path + this._GinInstInfo.InfAdr + "BIN;";
                    }
                }

                this._GinInstInfo.ReadOraAdrFromRegistry();
                if (this._GinInstInfo.OraAdr != "")
                {
                    if (x64)
                    {
                        path = path + this._GinInstInfo.OraAdr + "BIN64;";
                    }
                    else
                    {
                        path = path + this._GinInstInfo.OraAdr + "BIN;";
                    }
                }

                subRegistryPathMicrosoftAppPathsItem.SetValue("PATH", path);
                if (a_logovat)
                {
                    this.WriteLog(string.Format(GResources.GetResourceText(21300121), registry_path_microsoft_app_paths, exe_name.ToUpper(), "PATH", path), GLogEntryType.Undefined);
                }
                subRegistryPathMicrosoftAppPathsItem.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Zápis informací o modulu do registru
        /// </summary>
        /// <returns>Zda je operace korektní</returns>
        public int RegistryGinisMake(ref GGinisFileToUpdate a_file, bool a_logovat)
        {
            // For a valid module file name, writes the module's key under the shared registry
            // path: folder, revision, type, version as "Verze.SubVerze." (3 and 57 give "3.57."),
            // start exe, date, timestamp, install source and apl_type. When the key cannot be
            // created nothing is written, and its return code is passed on.
            int returnValue = 1;

            string registry_path_telvovio_shared = "HKEY_LOCAL_MACHINE\\SOFTWARE\\TELVOVIO\\GINIS\\SHARED";
            string registry_ginis_modul;
            Microsoft.Win32.RegistryKey subRegistryPathTelvovio = null;
            if (this.GinInstInfo.IsValidGinisExeFileName(a_file.FyzFileName))
            {
                string exe_name = System.IO.Path.GetFileName(a_file.FyzFileName);
                string modul_name = System.IO.Path.GetFileNameWithoutExtension(a_file.FyzFileName);
                string modul_dir_path = System.IO.Path.GetDirectoryName(a_file.FyzFileName);
                registry_ginis_modul = registry_path_telvovio_shared + @"\" + modul_name;
                //Vytvoreni adresare v REGSTRY
                returnValue = this.GinInstInfo.RegistryCreateKey(registry_path_telvovio_shared, modul_name.ToUpper(), ref subRegistryPathTelvovio);
                if (returnValue == 1)
                {
                    subRegistryPathTelvovio.SetValue("install_adr", modul_dir_path + System.IO.Path.DirectorySeparatorChar);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300122), registry_ginis_modul, "install_adr", modul_dir_path), GLogEntryType.Undefined);
                    }
                    subRegistryPathTelvovio.SetValue("revize", a_file.Revize);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300123), registry_ginis_modul, "revize", a_file.Revize), GLogEntryType.Undefined);
                    }
                    subRegistryPathTelvovio.SetValue("typ_modulu", a_file.Modul.TypModulu);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300124), registry_ginis_modul, "typ_modulu", a_file.Modul.TypModulu), GLogEntryType.Undefined);
                    }

                    subRegistryPathTelvovio.SetValue("akt_ver", string.Format("{0}.{1}.", a_file.Modul.Verze, a_file.Modul.SubVerze));
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300125), registry_ginis_modul, "akt_ver", a_file.Modul.Verze, a_file.Modul.SubVerze), GLogEntryType.Undefined);
                    }

                    if ((int)a_file.Modul.TypModulu == 0)
                    {
                        // Only modules with TypModulu 0 name a start exe, as the upper-cased
                        // module name plus ".EXE"; others get a single space.
                        subRegistryPathTelvovio.SetValue("install_exe", modul_name.ToUpper() + ".EXE");
                        if (a_logovat)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300126), registry_ginis_modul, "install_exe", modul_name.ToUpper() + ".EXE"), GLogEntryType.Undefined);
                        }
                    }
                    else
                    {
                        subRegistryPathTelvovio.SetValue("install_exe", " ");
                        if (a_logovat)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300127), registry_ginis_modul, "install_exe", " "), GLogEntryType.Undefined);
                        }
                    }

                    string date_time = DateTime.Now.ToString("yyyy-MM-dd");
                    subRegistryPathTelvovio.SetValue("dat_akt", date_time);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300128), registry_ginis_modul, "dat_akt", date_time), GLogEntryType.Undefined);
                    }
                    date_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    subRegistryPathTelvovio.SetValue("datetime_akt", date_time);
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300129), registry_ginis_modul, "datetime_akt", date_time), GLogEntryType.Undefined);
                    }
                    // The source is "ZIP:" plus the ZIP name in ZIP mode, and otherwise the image
                    // type and image address joined by a colon.
                    if (this._InstallFromZip)
                    {
                        subRegistryPathTelvovio.SetValue("install_from", string.Format("ZIP:{0}", a_file.SourceZipFileName));
                    }
                    else
                    {
                        subRegistryPathTelvovio.SetValue("install_from", string.Format("{0}:{1}", a_file.Modul.GinInstInfo.ImageType, a_file.Modul.GinInstInfo.ImageAdr));
                    }
                    if (a_logovat)
                    {
                        if (_InstallFromZip)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300130), registry_ginis_modul, "install_from", string.Format("{0}:{1}", "ZIP", a_file.SourceZipFileName)), GLogEntryType.Undefined);
                        }
                        else
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300131), registry_ginis_modul, "install_from", string.Format("{0}:{1}", a_file.Modul.GinInstInfo.ImageType, a_file.Modul.GinInstInfo.ImageAdr)), GLogEntryType.Undefined);
                        }
                    }
                    if (a_file.Modul._Apl_Type != null)
                    {
                        subRegistryPathTelvovio.SetValue("apl_type", a_file.Modul._Apl_Type);
                        if (a_logovat)
                        {
                            this.WriteLog(string.Format(GResources.GetResourceText(21300132), registry_ginis_modul, "apl_type", a_file.Modul._Apl_Type), GLogEntryType.Undefined);
                        }
                    }
                    subRegistryPathTelvovio.Close();
                }
                else
                {
                    if (a_logovat)
                    {
                        this.WriteLog(string.Format(GResources.GetResourceText(21300133), registry_ginis_modul), GLogEntryType.Undefined);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Walks all App Paths subkeys and reads each one's default value. A key is deleted when
        /// that file exists and its path starts with a_ginis_home_adr, ignoring case. Keys whose
        /// value cannot be read are skipped, and the first failed delete stops the walk and is
        /// returned.
        /// </summary>
        public int RegistryMisrosoftDelete(string a_ginis_home_adr)
        {
            Dictionary<int, string> Keys = new Dictionary<int, string>();
            string main_key_m;
            string main_key_mn;
            string file_name;
            int returnValue = 1;

            main_key_m = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths";
            returnValue = this.GinInstInfo.RegistryKeys(main_key_m, Keys);

            foreach (string item in Keys.Values)
            {
                main_key_mn = main_key_m + "\\" + item;
                file_name = "";
                returnValue = this.GinInstInfo.RegistryGet(main_key_mn, "", ref file_name);
                if (returnValue == 1)
                {
                    if (file_name.ToUpper().EndsWith(file_name.ToUpper()) && File.Exists(file_name) && GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.IgnoreCase, file_name, a_ginis_home_adr))
                    {
                        returnValue = this.GinInstInfo.RegistryDelete(main_key_mn);
                    }
                }
                else
                {
                    returnValue = 1;
                }
                if (returnValue != 1)
                {
                    break;
                }
            }
            return returnValue;
        }
        #endregion akce na TST souborech

        #endregion Public METODY
    }
}
