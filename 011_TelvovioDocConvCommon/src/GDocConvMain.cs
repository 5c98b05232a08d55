/*
 * Runs one document-conversion service module. It finds XML request files in the module's
 * input-params folder, both with an initial scan and with a file-system watcher, and loads each
 * one into GCommandParameters. Each request goes to an IDocConvExecutor loaded by reflection,
 * after which this class writes result params, trace copies and failure copies, notifies a URL and
 * deletes the request. Executors are cached per module and shared with worker instances; requests
 * the executor allows to run concurrently are started with Task.Run and tracked by path in the
 * static ExecutedFiles map. Every progress event and log line passes through the caller's
 * ProcessInfoDelegate, and a false reply latches mbCanContinueFlag off so the next DoEvaluateBreak
 * throws GUserBreakException. ProcessFolder then loops until break or error, purging aged files,
 * writing an alive file and evicting stale ExecutedFiles entries.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Main work procedure of Document Convertor. Reads config file and convert requested documents
    /// </summary>
    public class GDocConvMain : IDisposable
    {
        /// <summary>
        /// Callback that receives every progress event, log line and break poll. Calldelegate ANDs
        /// its return value into mbCanContinueFlag, so returning false once stops processing for
        /// this instance. The counter is null except for the per-document BeforeProcDocument and
        /// AfterProcDocument events.
        /// </summary>
        public delegate bool ProcessInfoDelegate(
            ProcessTypeEnum ProcessType,
            ServiceModuleType module,
            Int32? counter,
            string info);

		#region public API
		/// <summary>
		/// ctor
		/// </summary>
		public GDocConvMain(ServiceModuleType module,
                            ProcessInfoDelegate procInfoDel,
							IDocConvExecutor convExecutorInstance = null)
        {
			// A supplied executor is pre-registered so GetDocConvExecutorInstance returns it
			// instead of loading and initialising a new one. Worker instances created in
			// ProcessFile(string) reuse the parent's executor this way.
			if (convExecutorInstance != null)
			{
				m_ExecutorInstances.TryAdd(module, convExecutorInstance);
			}

			m_ProcessInfoDelegate = procInfoDel;
            // ModuleType drives the parameterless ProcessFile, ProcessFolder and the watcher
            // handler, while the module argument only keys the pre-registered executor.
            ModuleType = module;
        }

        /// <summary>
        /// IDisposable binding - call modul's API
        /// </summary>
        void IDisposable.Dispose()
        {
            // Disposes every cached executor, including one supplied through the constructor,
            // which may also be cached by the GDocConvMain that created this instance.
            foreach (KeyValuePair<ServiceModuleType, IDocConvExecutor> item in m_ExecutorInstances)
            {
                if (item.Value != null)
                {
                    item.Value.Dispose();                    
                }
            }
        }

        #endregion


        #region private and protected methods
        /// <summary>
        /// Purges aged files from the module's folders in three groups (input, output, trace), each
        /// gated by its own interval since that group's last purge. Input and output files are aged
        /// in minutes against DeleteInputFileAge or DeleteOutputFileAge; trace files are aged in
        /// hours against DeleteTraceAgeHours. Example: with DeleteInputFolderInterval 60 and the
        /// last input purge 61 minutes ago, both source folders are scanned and files created more
        /// than DeleteInputFileAge minutes ago are deleted. An interval of zero or less disables
        /// its group.
        /// </summary>
        private void DeleteOlderFiles(ServiceModuleType module)
        {
            bool bFirstRun = false;
            // The timestamps start as default DateTime (year 1), so a year below 2000 marks the
            // first call; all three are set to now and bFirstRun makes every enabled group run
            // once immediately.
            if (this.m_oLastOutputDelete.Year < 2000)
            {
                m_oLastOutputDelete = DateTime.Now;
                m_oLastInputDelete = DateTime.Now;
                m_oLastTraceDelete = DateTime.Now;
                bFirstRun = true;
            }

			// The Math.Abs calls below make a clock moved backwards still count as elapsed time.
			TimeSpan tsInput = DateTime.Now.Subtract(this.m_oLastInputDelete);
			TimeSpan tsOutput = DateTime.Now.Subtract(this.m_oLastOutputDelete);
			TimeSpan tsTrace = DateTime.Now.Subtract(this.m_oLastTraceDelete);
            // A fresh logger for TryDeleteFile whose callback forwards each entry to LogOutput
            // without thread, time or caller prefixes.
            var cfg = new GDocConvLog();
            cfg.WriteCallingObjectInfo = false;
            cfg.WriteThread = false;
            cfg.WriteTime = false;
            cfg.LogCallback += (sender, args) =>
            {
                LogOutput(args.LogEntry, module);
            };
            // test input data folder
            if (Directory.Exists(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.DataSourceFolder, module)) &&
                MainConfig.DeleteInputFolderInterval > 0 && (Math.Abs(tsInput.TotalMinutes) > MainConfig.DeleteInputFolderInterval || bFirstRun))
            {
                // Only the data source folder's existence gates this group; the params source
                // folder is assumed to exist, since DirectoryInfo.GetFiles throws
                // DirectoryNotFoundException for a missing folder and that exception propagates to
                // the caller.
                LogOutput("Emptying data source folders for " + module.ToString(), module);
                DirectoryInfo di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.DataSourceFolder, module));
                foreach (FileInfo f in di.GetFiles())
                {
                    // File age is measured from creation time, not last write, so a file rewritten
                    // recently but created long ago is still deleted.
                    TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                    if (Math.Abs(tsFile.TotalMinutes) > MainConfig.DeleteInputFileAge)
                    {
                        SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
                    }
                }

                LogOutput("Emptying params source folders for " + module.ToString(), module);
                di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, module));
                foreach (FileInfo f in di.GetFiles())
                {
                    TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                    if (Math.Abs(tsFile.TotalMinutes) > MainConfig.DeleteInputFileAge)
                    {
                        SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
                    }
                }
                // The purge timestamp moves only when the group actually ran, so while the data
                // source folder is missing the group is retried on every call.
                m_oLastInputDelete = DateTime.Now;
            }

			// test output data folder
			if (Directory.Exists(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module)) &&
                MainConfig.DeleteOutputFolderInterval > 0 && (Math.Abs(tsOutput.TotalMinutes) > MainConfig.DeleteOutputFolderInterval || bFirstRun))
            {
                // Output files use DeleteOutputFileAge, not the input age, and again only the data
                // folder's existence is checked before the params folder is enumerated.
                LogOutput("Emptying data output folders for " + module.ToString(), module);
                DirectoryInfo di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module));
                foreach (FileInfo f in di.GetFiles())
                {
                    TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                    if (Math.Abs(tsFile.TotalMinutes) > MainConfig.DeleteOutputFileAge)
                    {
						SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
					}
                }
                LogOutput("Emptying params output folders for " + module.ToString(), module);
                di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.ParamsDestFolder, module));
                foreach (FileInfo f in di.GetFiles())
                {
                    TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                    if (Math.Abs(tsFile.TotalMinutes) > MainConfig.DeleteOutputFileAge)
                    {
						SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
					}
                }
                m_oLastOutputDelete = DateTime.Now;
            }

			// test trace folder
			if (MainConfig.DeleteTraceInterval > 0 && (Math.Abs(tsTrace.TotalMinutes) > MainConfig.DeleteTraceInterval || bFirstRun))
            {
                // Unlike the input and output groups, each trace folder is checked separately, so
                // a missing folder is skipped without stopping the others.
                if (Directory.Exists(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.TraceOutputFolder, module)))
                {
                    LogOutput("Emptying trace folders for " + module.ToString(), module);
                    DirectoryInfo di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.TraceOutputFolder, module));
                    foreach (FileInfo f in di.GetFiles())
                    {
                        TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                        if (Math.Abs(tsFile.TotalHours) > MainConfig.DeleteTraceAgeHours)
                        {
							SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
						}
                    }
                }

                if (Directory.Exists(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.SaveParamsFolder, module)))
                {
                    LogOutput("Emptying params trace folders for " + module.ToString(), module);
                    DirectoryInfo di = new DirectoryInfo(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.SaveParamsFolder, module));
                    foreach (FileInfo f in di.GetFiles())
                    {
                        TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                        if (Math.Abs(tsFile.TotalHours) > MainConfig.DeleteTraceAgeHours)
                        {
							SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
						}
                    }
                }
                if (Directory.Exists(MainConfig.GetFolderPath(GMainConfig.FolderType.TraceOutputFolder)))
                {
                    LogOutput("Emptying main trace folders", module);
                    DirectoryInfo di = new DirectoryInfo(MainConfig.GetFolderPath(GMainConfig.FolderType.TraceOutputFolder));
                    foreach (FileInfo f in di.GetFiles())
                    {
                        TimeSpan tsFile = DateTime.Now.Subtract(f.CreationTime);
                        // The shared main trace folder keeps files FileSaveTimeMax (10) times
                        // longer than module trace folders, e.g. DeleteTraceAgeHours 24 gives 240
                        // hours.
                        if (Math.Abs(tsFile.TotalHours) > MainConfig.DeleteTraceAgeHours * FileSaveTimeMax)
                        {
							SYSALIXCommon.TryDeleteFile(f.FullName, cfg);
						}
                    }
                }
                // Set even if some or all trace folders were missing, so the next attempt waits a
                // full DeleteTraceInterval.
                m_oLastTraceDelete = DateTime.Now;
            }
		}
		#endregion

        /// <summary>
        /// Returns the executor cached for the module; otherwise loads one by reflection, runs
        /// InitConverter once and caches it for later calls and worker instances.
        /// </summary>
        private IDocConvExecutor GetDocConvExecutorInstance(ServiceModuleType module)
        {
            IDocConvExecutor executor;
            if (m_ExecutorInstances.ContainsKey(module) && m_ExecutorInstances.TryGetValue(module, out executor))
            {
                return executor;
            }
            executor = GetExecutingInterface(module);
            executor.InitConverter();
            m_ExecutorInstances.TryAdd(module, executor);
            return executor;
        }

        /// <summary>
        /// Runs the executor on one loaded request unless the request has already waited past its
        /// timeout. In every case it then logs the executor's messages, saves failure copies and
        /// deletes the source file. Example: Prm_Timeout 120 with the request file created 30 s ago
        /// gives Prm_OperationTimeout 90 and the executor runs; created 130 s ago, conversion is
        /// skipped and the request is marked failed with a "timeout exceeded" text.
        /// </summary>
        private void ProcessFile(ServiceModuleType module, string inParamFile, GCommandParameters inParams, Int32 docCounter, TimeSpan layTimeSpan, DateTime createDate)
        {   
            List<string> msgs = new List<string>();          
            try
            {
                // The executor gets the remaining budget in seconds and the start time, so it can
                // bound its own work.
                inParams.Prm_OperationTimeout = inParams.Prm_Timeout- (Int32)layTimeSpan.TotalSeconds;
                inParams.Prm_OperationStartTime = DateTime.Now;
                if (layTimeSpan.TotalSeconds < inParams.Prm_Timeout)
                {
                    IDocConvExecutor executor = GetDocConvExecutorInstance(module);
                    // The executor may replace inParams through ref; its messages come back in
                    // msgs, which stays empty if it throws.
                    executor.ProcessFile(ref inParams, out msgs); 
                }
                else
                {
                    String failReason = String.Format("Conversion of [{2}] not performed - timeout exceeded [timeout: {1}, lay time: {0}]", layTimeSpan.TotalSeconds, inParams.Prm_Timeout, inParams.Prm_FileID);
                    LogOutput(failReason, module);
                    inParams.Prm_OperationSuccess = false;
                    inParams.Prm_Resulttext = failReason;
                }
            }
            finally
            {
                // The cleanup runs even when the executor threw; an exception raised here replaces
                // the executor's exception and is rethrown below wrapped as a source-delete
                // failure.
                try
                {
                    GLogger.DoLogLines(msgs, GLogger.OutputFromEnum.ModuleProcessing, module, inParams.Prm_FileID);
                    layTimeSpan = DateTime.UtcNow.Subtract(createDate);
                    // Must precede the source delete below, because SaveRequestFilesToFailed
                    // copies the source file into the failed folder.
                    SaveRequestFilesToFailed(inParams, inParamFile, module, m_ProcessInfoDelegate);
                    if (File.Exists(inParams.Prm_SourceServerFile))
                    {
                        File.Delete(inParams.Prm_SourceServerFile);
                    }
                }
                catch (Exception E)
                {
                    LogOutput("Failed to delete source file [" + inParams.Prm_FileID + "]" + E.Message, module);
                    // Before rethrowing, lists the processes holding the source file open so the
                    // log shows why it could not be removed.
                    GFileLockInfo _li = new GFileLockInfo();
                    List<String> _pNames = _li.GetProcessesLockingFile(inParams.Prm_SourceServerFile);
                    if (_pNames != null)
                    {
                        foreach (String _pName in _pNames)
                        {
                            LogOutput("File locked by : " + _pName, module);
                        }
                    }
                    throw new Exception("Failed to delete source file [" + inParams.Prm_FileID + "]" + E.Message, E);
                }
            }
        }

        /// <summary>
        /// Copies the artefacts of a failed request into the failed folders, and only when
        /// CanSaveFailed is set: the source file, the request's log file and the params XML. Each
        /// copy has its own try so one failure does not prevent the others, and errors go only to
        /// procInfo. It is static and takes the delegate explicitly so it can be called without an
        /// instance.
        /// </summary>
        public static void SaveRequestFilesToFailed(GCommandParameters inParams, string inParamsFile, ServiceModuleType module, ProcessInfoDelegate procInfo)
        {
            if (!inParams.Prm_OperationSuccess && MainConfig.CanSaveFailed)
            {
                // save source file
                if (File.Exists(inParams.Prm_SourceServerFile))
                {
                    try
                    {
                        // The destination name is the source base name plus
                        // Prm_SourceFileExtension with leading dots trimmed, e.g. source "abc.tmp"
                        // with extension ".pdf" becomes "abc.pdf". File.Copy without overwrite
                        // throws if that name already exists, which the catch below logs.
                        File.Copy(inParams.Prm_SourceServerFile, Path.Combine(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.FailedFolder, module), Path.GetFileNameWithoutExtension(inParams.Prm_SourceServerFile) + "." + inParams.Prm_SourceFileExtension.TrimStart('.')));
                    }
                    catch (Exception E)
                    {
                        string failLogText = "Failed to copy unconverted source file [" + inParams.Prm_FileID + "] to FAILED folder." + E.Message;
                        GFileLockInfo _li = new GFileLockInfo();
                        List<String> _pNames = _li.GetProcessesLockingFile(inParams.Prm_SourceServerFile);
                        if (_pNames != null)
                        {
                            foreach (String _pName in _pNames)
                            {
                                LogOutput("File locked by : " + _pName, module, procInfo);
                            }
                        }
                        LogOutput(failLogText, module, procInfo);
                    }
                }
                // save log file
                try
                {
                    // The log copy goes to the main failed folder, not the module's failed folder
                    // used for the other two copies.
                    GLogger.CopyLogFile(inParams.Prm_FileID, module, MainConfig.GetFolderPath(GMainConfig.FolderType.FailedFolder));
                }
                catch (Exception E)
                {
                    LogOutput("Failed to copy log file [" + inParams.Prm_FileID + "] to FAILED folder." + E.Message, module, procInfo);
                }
                // save param file
                string failFilename = Path.Combine(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.FailedFolder, module), inParams.Prm_FileID + ".xml");
                // With no request file path, the params are serialised to a temp XML within
                // FileSaveTimeMin seconds and moved into place; otherwise the original request
                // file is copied as <FileID>.xml.
                string inputFileName = inParamsFile;
                try
                {
                    if (string.IsNullOrEmpty(inParamsFile))
                    {
                        inputFileName = GTempFiles.CreateTempFile(SYSALIXCommon.GetTempDirectory(), ".xml");
                        string failReason;
                        if (!inParams.SaveToFileTimeout(inputFileName, out failReason, FileSaveTimeMin))
                        {
                            LogOutput("Failed to create temp params file", module, procInfo);
                        }
                        else
                        {
                            File.Move(inputFileName, failFilename);
                        }
                    }
                    else
                    {
                        File.Copy(inputFileName, failFilename);
                    }
                }
                catch (Exception E)
                {
                    string failLogText = "Failed to copy param file [" + inParams.Prm_FileID + "] to FAILED folder." + E.Message;
                    GFileLockInfo _li = new GFileLockInfo();
                    List<String> _pNames = _li.GetProcessesLockingFile(inputFileName);
                    if (_pNames != null)
                    {
                        foreach (String _pName in _pNames)
                        {
                            LogOutput("File locked by : " + _pName, module, procInfo);
                        }
                    }
                    LogOutput(failLogText, module, procInfo);
                }
            }
        }

        /// <summary>
        /// Clamps the seconds left before the request's timeout to the range
        /// FileSaveTimeMin..FileSaveTimeMax (5..10) for file saves. Example with timeout 60: lay
        /// time 52 s gives 8; lay time 58 s gives 2, raised to 5; lay time 10 s gives 50, lowered
        /// to 10. A request already past its timeout therefore still gets 5 seconds.
        /// </summary>
        private int GetTrySaveFileTime(TimeSpan layTime, Int32 timeout)
        {
            Int32 tryTime = timeout - (Int32)layTime.TotalSeconds;
            if (tryTime <= FileSaveTimeMin)
            {
                tryTime = FileSaveTimeMin;
            }
            else if (tryTime > FileSaveTimeMax)
            {
                tryTime = FileSaveTimeMax;
            }

            return tryTime;
        }

        /// <summary>
        /// Handles one request file end to end, in this order: load it and check the source,
        /// process, write trimmed result params to ParamsDestFolder, save trace and failure copies
        /// and reports, save the input trace, notify, delete the source and request files, then
        /// poll for a break. Exceptions from ProcessFile propagate to the caller and leave the
        /// request file in place.
        /// </summary>
        public void RunOneFile(ServiceModuleType module, string inParamFile, ref Int32 docCounter)
        {
            string failReason;

            using (GCommandParameters inParams = new GCommandParameters())
            {
                inParams.LoadFromFile(inParamFile);
                // The request is dropped only when the source check fails and it is not marked
                // ThroughGinis; its request file is deleted so later scans do not pick it up
                // again, and no notification is sent.
                if (!GRegistryConfig.CheckFile(inParams.Prm_SourceServerFile) && !(inParams.ThroughGinis))
                {
                    LogOutput("Source file not defined or not found [" + inParams.Prm_SourceServerFile + "], deleting input param file.", module);
                    File.Delete(inParamFile);
                    return;
                }

                // Lay time is the age of the request file, with both times in UTC so local-time
                // shifts do not distort it.
                DateTime layingTime = File.GetCreationTimeUtc(inParamFile);
                TimeSpan layTimeSpan = DateTime.UtcNow.Subtract(layingTime);
                ProcessFile(module, inParamFile, inParams, docCounter, layTimeSpan, layingTime);
                // The result params are named <FileID>.XML in the module's params destination
                // folder.
                string outParamFile = SYSALIXCommon.AddSlash(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.ParamsDestFolder, module)) + inParams.Prm_FileID + ".XML";
                // The copy is built from the serialised params, so clearing fields below shrinks
                // only the written XML; inParams keeps its values for failure copies, reports and
                // notification.
                using (GCommandParameters copyInParams = new GCommandParameters(inParams.GetAllParamsString(true)))
                {
					// clear unused params for smaller xml file
					copyInParams.Prm_SourceServerFile = "";
                    copyInParams.Prm_ApplicantMachineName = "";
                    copyInParams.Prm_ApplicantName = "";
                    copyInParams.Prm_ApplicationName = "";
                    copyInParams.Prm_DestServerFile = "";
                    copyInParams.Prm_GinisWsExtId = "";
                    copyInParams.Prm_GinisWsLogin = "";
                    copyInParams.Prm_GinisWsPassword = "";
                    copyInParams.Prm_GinisWsUrl = "";
					copyInParams.Prm_CrlForVerifBase64 = "";

					// Uses the lay time taken before processing, so the conversion time is not
					// deducted from this save budget.
					Int32 trySaveTimeout = GetTrySaveFileTime(layTimeSpan, inParams.Prm_Timeout);
                    if (!copyInParams.SaveToFileTimeout(outParamFile, out failReason, trySaveTimeout))
                    {
                        string sMsg = string.Format("Failed to save output params to OUT_PARAMS folder [timeout: {1}]. Reason: {0}. Please check security settings", failReason, trySaveTimeout);
                        // A save that reports failure is treated as a request failure only when
                        // the output file is absent afterwards.
                        if (!File.Exists(outParamFile))
                        {
                            LogOutput(sMsg, module);
                            inParams.Prm_OperationSuccess = false;
                            inParams.Prm_Resulttext = sMsg;
                        }
                    }
                    // The output trace copy <FileID>_OUT.xml is saved whether or not CanSaveParams
                    // is set; failure here is only logged.
                    string sVypTrace = SYSALIXCommon.AddSlash(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.SaveParamsFolder, module)) + copyInParams.Prm_FileID + "_OUT.xml";
                    if (!copyInParams.SaveToFileTimeout(sVypTrace, GetTrySaveFileTime(layTimeSpan, copyInParams.Prm_Timeout)))
                    {
                        string sMsg = "Failed to save ouptut params to TRACE folder. Please check security settings";
						LogOutput(sMsg, module);
                    }
                    // For a failed request, the output params are copied into the module's failed
                    // folder as <FileID>_out.xml. The copy is taken from the OUT file when it
                    // exists, otherwise saved afresh with a recomputed timeout, and a
                    // FailedRequest report is then attempted.
                    if (!inParams.Prm_OperationSuccess)
                    {
                        if (MainConfig.CanSaveFailed)
                        {
                            try
                            {
                                string failFilename = Path.Combine(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.FailedFolder, module), Path.GetFileNameWithoutExtension(outParamFile) + "_out.xml");
                                if (File.Exists(outParamFile))
                                {
                                    File.Copy(outParamFile, failFilename);
                                }
                                else
                                {
                                    layTimeSpan = DateTime.UtcNow.Subtract(layingTime);
                                    trySaveTimeout = GetTrySaveFileTime(layTimeSpan, inParams.Prm_Timeout);
                                    if (!copyInParams.SaveToFileTimeout(failFilename, out failReason, trySaveTimeout))
                                    {
                                        string sMsg = string.Format("Failed to save unconverted output param file [{2}] to FAILED folder [timeout: {1}]. {0}", failReason, trySaveTimeout, outParamFile);
                                        LogOutput(sMsg, module);
                                    }
                                }
                            }
                            catch (Exception E)
                            {
                                string sMsg = "Failed to copy unconverted output param file [" + outParamFile + "] to FAILED folder." + E.Message;
                                LogOutput(sMsg, module);
                            }
                        }
                        
                        if (!GDksErrorReporter.TrySendReport(inParams, GSendReportLevel.FailedRequest, module, out failReason))
                        {
                            LogOutput("Failed to send report: " + failReason, module);
                        }
                    }
                    else if (inParams.Prm_Template == GCommandParameters.TemplateType.CONVERT ||
                             inParams.Prm_Template == GCommandParameters.TemplateType.OCR)
                    {                        
                        // For successful CONVERT or OCR requests listing more than one plugin, a
                        // FailedPrimaryPlugin report is attempted; only a failure to send is
                        // logged.
                        if (inParams.Prm_Plugins != null && inParams.Prm_Plugins.Length > 1 &&
                            !GDksErrorReporter.TrySendReport(inParams, GSendReportLevel.FailedPrimaryPlugin, module, out failReason)
                           )
                        {
                            LogOutput("Failed to send report: " + failReason, module);
                        }
                    }
                }

				// Recomputed so the input trace save gets a budget from the current lay time;
				// after conversion this is often past the timeout, giving the 5-second minimum.
				layTimeSpan = DateTime.UtcNow.Subtract(layingTime);
				// save input params to trace folder
				if (MainConfig.CanSaveParams)
                {                    
                    string sInParamTrace = SYSALIXCommon.AddSlash(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.SaveParamsFolder, module)) + inParams.Prm_FileID + "_IN.xml";
                    if (!inParams.SaveToFileTimeout(sInParamTrace, GetTrySaveFileTime(layTimeSpan, inParams.Prm_Timeout)))
                    {
                        string sMsg = "Failed to save input params to TRACE folder. Please check security settings";
						LogOutput(sMsg, module);
                    }
                }

                // notify
                Calldelegate(ProcessTypeEnum.BeforeNotify, module, null, "");
                // The notification carries the success flag and FileID, and its result string is
                // passed on in the AfterNotify event.
                string sRezult = SYSALIXCommon.NotifyConversionByUrl(inParams.Prm_NotificationURL, inParams.Prm_OperationSuccess, inParams.Prm_FileID);
                Calldelegate(ProcessTypeEnum.AfterNotify, module, null, sRezult);


				// The source is normally already removed by ProcessFile's cleanup, so it is
				// checked for existence before deleting.
				if (File.Exists(inParams.Prm_SourceServerFile))
				{
					File.Delete(inParams.Prm_SourceServerFile);
				}
				// finaly remove input params file
				if (File.Exists(inParamFile))
				{
					// The request file is deleted last, so a failure at any earlier step leaves it
					// in the input folder.
					File.Delete(inParamFile);
				}
			}
			// Polled after the using block so a break cannot interrupt a request half way through
			// its cleanup.
			DoEvaluateBreak(module);
        }

        /// <summary>
        /// Loads the email engine by reflection on every call and passes the box processing to it.
        /// </summary>
        public void ProcessEmailBox(ServiceModuleType module, ProcessInfoDelegate procInfo)
        {
			IGDocConvEmailModule myEmailInstance = GetEmailInterface();
			myEmailInstance.ProcessEmailBox(module, procInfo);
		}

		#region Alive File

		/// <summary>
		/// Shared configuration singleton used for all folder paths, intervals and flags.
		/// </summary>
		private static GMainConfig MainConfig => GMainConfig.StaticInstance;

		/// <summary>
		/// FileSaveTimeMax and FileSaveTimeMin bound every save timeout in seconds, and
		/// FileSaveTimeMax also multiplies the main trace folder's retention.
		/// </summary>
		private const Int32 FileSaveTimeMax = 10;
		private const Int32 FileSaveTimeMin = 5;

		private ServiceModuleType ModuleType;
		private const Int32 m_WriteAliveFilePeriodSeconds = 30;
		/// <summary>
		/// Writes &lt;module&gt;_is_alive in the main trace folder at most once every 30 seconds,
		/// judged by the file's last write time. ProcessFolder calls it about every 5 seconds, so
		/// the file is refreshed roughly every 30 to 35 seconds while the loop runs.
		/// </summary>
		private void WriteAliveFile(ServiceModuleType module, string currentId)
		{
			var _fname = Path.Combine(GMainConfig.StaticInstance.GetFolderPath(GMainConfig.FolderType.TraceOutputFolder), $@"{module}_is_alive");
			if (File.Exists(_fname))
			{
				var _lastwrite = File.GetLastWriteTime(_fname);
				TimeSpan tsFile = DateTime.Now.Subtract(_lastwrite);
				if (tsFile.TotalSeconds < m_WriteAliveFilePeriodSeconds)
				{
					return;
				}
			}
			if (String.IsNullOrEmpty(currentId))
			{
				File.WriteAllText(_fname, $@"DKS service was alive at {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
			}
			else
			{
				File.WriteAllText(_fname, $@"DKS service was alive at {DateTime.Now:yyyy-MM-dd HH:mm:ss}. Current ID: {currentId}");
			}
		}

		private static String m_ServiceVersion = String.Empty;
		private static object Lock = new object();

		/// <summary>
		/// Computed on first use and kept; an empty result leaves the field empty, so the lookup is
		/// repeated on the next read.
		/// </summary>
		private static String ServiceVersion
		{
			get
			{
				if (String.IsNullOrEmpty(m_ServiceVersion))
				{
					string error, key, name;
					m_ServiceVersion = new GNonDatabaseAppInfo().GetRevisionFromTst("GSSDKS01", out error, out key, out name);
				}
				return m_ServiceVersion;
			}
		}
		#endregion Alive File

		/// <summary>
		/// The lock guards only the return of the reference; the ConcurrentDictionary's own methods
		/// provide thread safety for adds and removes. Keys are request file paths and values are
		/// the times their worker tasks started.
		/// </summary>
		public static ConcurrentDictionary<string, DateTime> ExecutedFiles
		{
            get 
			{               
                lock (Lock)
				{
                    return m_ExecutedFiles;
                }
			}
		}

        /// <summary>
        /// Drops entries older than one hour, so a path whose task never cleared its entry can be
        /// started again. Keys are collected first and removed afterwards, and any exception is
        /// ignored.
        /// </summary>
        private void ClearExecutedFiles()
		{
            try
			{
				List<string> _toRemove = new List<string>();
                foreach (KeyValuePair<string, DateTime> item in ExecutedFiles) 
				{ 
					if (DateTime.Now.Subtract(item.Value).TotalHours > 1)
					{
						_toRemove.Add(item.Key);
					}
                }

				foreach (string key in _toRemove)
				{
					DateTime _dummy;
					ExecutedFiles.TryRemove(key, out _dummy);
				}
			}
			catch
			{
				// do nothing
            }
        }

		/// <summary>
		/// Static, so it is shared by every GDocConvMain, including worker instances and instances
		/// for other modules.
		/// </summary>
		private static ConcurrentDictionary<string, DateTime> m_ExecutedFiles = new ConcurrentDictionary<string, DateTime>();
		/// <summary>
		/// Per instance; worker instances get the parent's executor through the constructor.
		/// </summary>
		private System.Collections.Concurrent.ConcurrentDictionary<ServiceModuleType, IDocConvExecutor> m_ExecutorInstances = new ConcurrentDictionary<ServiceModuleType, IDocConvExecutor>();
        /// <summary>
        /// Entry point for one request file from the initial scan or the watcher. It loads the
        /// params only to ask the executor whether the request may run on another thread. If so,
        /// RunOneFile runs in a Task on a new GDocConvMain that shares the executor; otherwise it
        /// runs synchronously here. ExecutedFiles stops a second concurrent start of the same path
        /// only for the threaded case, which matters because the watcher can raise several events
        /// for one file.
        /// </summary>
        private void ProcessFile(string inParamFile)
        {
			using (GCommandParameters inParams = new GCommandParameters())
			{
				try
				{
					inParams.LoadFromFile(inParamFile);
				}
				catch (Exception _e)
				{
					// An unreadable XML, for example one still being written, is only logged; the
					// file stays in place and a later watcher event can retry it.
					LogOutput($"Failed to read config XML file: {_e.Message}. {Environment.NewLine} {_e.StackTrace}", ModuleType);
					return;
				}
				var _docCounter = 1;
				Calldelegate(ProcessTypeEnum.BeforeProcDocument, ModuleType, _docCounter, inParams.Prm_SourceServerFile);
				// Set on this loaded copy only; RunOneFile loads the request file again into its
				// own GCommandParameters.
				inParams.Prm_DksVersion = ServiceVersion;
				DoEvaluateBreak(ModuleType);
				IDocConvExecutor docConvExecutorInstance = GetDocConvExecutorInstance(ModuleType);
				if (docConvExecutorInstance.CanRunOnAnotherThread(inParams))
				{
					LogOutput("Can run on another thread", ModuleType);
					// TryAdd fails while the same path is already running, and the request is
					// skipped.
					if (!ExecutedFiles.TryAdd(inParamFile, DateTime.Now))
					{
						LogOutput($"Failed to add {inParamFile} to executed files", ModuleType);
						return;
					}
					// The task is not awaited, so this method's using block disposes inParams
					// right away; the task reloads the file and does not touch it. The finally
					// always removes the path and fires AfterProcDocument, even when RunOneFile
					// throws.
					Task.Run(() =>
					{
						try
						{
							LogOutput($"Running [{Path.GetFileNameWithoutExtension(inParamFile)}] on thread {Thread.CurrentThread.ManagedThreadId}", ModuleType);

							// The worker instance has its own break flag but the same delegate, so
							// a break requested during its run throws inside the task and is
							// logged by the catch below.
							GDocConvMain _converter = new GDocConvMain(ModuleType, m_ProcessInfoDelegate, GetDocConvExecutorInstance(ModuleType));
							_converter.RunOneFile(ModuleType, inParamFile, ref _docCounter);
						}
						catch (Exception E)
						{
							LogOutput($"Processing of file {Path.GetFileNameWithoutExtension(inParamFile)} failed: {E.Message}", ModuleType);
						}
						finally
						{
							Calldelegate(ProcessTypeEnum.AfterProcDocument, ModuleType, _docCounter, inParamFile);
							DateTime _dummy;
							ExecutedFiles.TryRemove(inParamFile, out _dummy);
						}
					});
					LogOutput($"Task started", ModuleType);
				}
				else
				{
					// Runs on the caller's thread; exceptions, including GUserBreakException,
					// propagate to the caller.
					RunOneFile(ModuleType, inParamFile, ref _docCounter);
					Calldelegate(ProcessTypeEnum.AfterProcDocument, ModuleType, _docCounter, inParams.Prm_SourceServerFile);
				}
			}
			try
            {
                // Purges run after every request here, with any failure ignored.
                DeleteOlderFiles(ModuleType);
            }
            catch
            {

            }
        }

        /// <summary>
        /// main GDocConvMain procedure for module - process all files in specific folder
        /// </summary>
        public void ProcessFolder()
        {            
            // Runs until a break or an unexpected exception. It starts the watcher, checks the
            // registry configuration and processes every XML already in the input folder. It then
            // loops every 5 seconds to poll for breaks, purge old files, write the alive file and
            // evict stale ExecutedFiles entries. The Finally event is always raised on exit.
            string failReason = "";
            try
            {
				// Started before the initial scan, so files written during the scan also raise
				// watcher events.
				RunFileSystemWatcher(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, ModuleType));

				LogOutput(string.Format("Main thread ID: {0}", Thread.CurrentThread.ManagedThreadId), ModuleType);
				Calldelegate(ProcessTypeEnum.ReadConfig, ModuleType, null, "");

				if (!GRegistryConfig.CheckParams(out failReason))
                {
                    throw new Exception("Configuration error [" + failReason + "] is not set or not found");
                }

				foreach (string _paramFile in Directory.GetFiles(MainConfig.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, ModuleType), "*.xml"))
				{
					try
					{
						ProcessFile(_paramFile);
					}
					catch (GUserBreakException)
					{
						throw;
					}
					catch (Exception _e)
					{
						LogOutput($"Processing of file {Path.GetFileNameWithoutExtension(_paramFile)} failed: {_e.Message}", ModuleType);
					}
				}

				DateTime scanTime = DateTime.Now;
				bool productionKillCompleted = false;
				while (true)
				{
					DoEvaluateBreak(ModuleType);
					DeleteOlderFiles(ModuleType);
					DoEvaluateBreak(ModuleType);
					TimeSpan ts = DateTime.Now.Subtract(scanTime);
					if (ModuleType == ServiceModuleType.Conversion && ExecutedFiles.Count == 0 && productionKillCompleted && ts.TotalMinutes > 30)
					{
						productionKillCompleted = false;
						LogOutput("Killing DocConvExecutor processes", ModuleType);
						var instance = GetDocConvExecutorInstance(ServiceModuleType.Conversion);
						instance.TryKillMyProcesses();
						scanTime = DateTime.Now;
					}

					DoEvaluateBreak(ModuleType);
					Thread.Sleep(5000);
					// With OneLoopOnly set, returns after a sleep once no threaded requests remain
					// in ExecutedFiles.
					if (OneLoopOnly && ExecutedFiles.Count == 0)
					{
						return;
					}
					WriteAliveFile(ModuleType, "");
					ClearExecutedFiles();
                }
            }
            catch (GUserBreakException E)
            {               
                // A user break is reported with its stack trace; any other exception is logged and
                // reported with its message and trace.
                Calldelegate(ProcessTypeEnum.UserBreak, ModuleType, null, E.StackTrace);
            }
            catch (Exception E)
            {
                LogOutput("Unexpected exception: " + E.Message, ModuleType);
                Calldelegate(ProcessTypeEnum.Exception, ModuleType, null, E.Message + Environment.NewLine + E.StackTrace);
            }
            finally
            {
                Calldelegate(ProcessTypeEnum.Finally, ModuleType, null, "");
            }
        }

        /// <summary>
        /// Watches only last-write changes to *.xml in the given folder, so a new file triggers
        /// Changed when its content is written; each ProcessFolder call adds another watcher.
        /// </summary>
        private void RunFileSystemWatcher(string path)
        {
            FileSystemWatcher watcher = new FileSystemWatcher(path)
            {
                NotifyFilter = NotifyFilters.LastWrite,
                Filter = "*.xml",
                EnableRaisingEvents = true
            };

            watcher.Changed += L_Watcher_Created;
        }

        /// <summary>
        /// Runs on a watcher thread concurrently with ProcessFolder's loop and shares this
        /// instance's executor cache and break flag.
        /// </summary>
        private void L_Watcher_Created(object sender, FileSystemEventArgs e)
        {
            LogOutput($"File created: {e.FullPath}", ModuleType);
            ProcessFile(e.FullPath);
        }

		#region Get interfaces
		/// <summary>
		/// Loads the engine DLL from the directory of the executing assembly and creates
		/// GDksEmailEngine through its parameterless constructor. Assembly.LoadFile throws when the
		/// file is missing rather than returning null.
		/// </summary>
		private IGDocConvEmailModule GetEmailInterface()
		{
			IGDocConvEmailModule myEmailInstance = null;
			string sAssemblyName = "Telvovio.DocConv.Engine";
			string sFullClassName = "Telvovio.DocConv.Engine.GDksEmailEngine";


			System.IO.FileInfo myFileInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location);
			Assembly EngineAssembly = Assembly.LoadFile(SYSALIXCommon.AddSlash(myFileInfo.DirectoryName) + sAssemblyName + ".dll");

			if (EngineAssembly == null)
			{
				throw new Exception("Cannot load assembly [" + sAssemblyName + "]");
			}
			Type engineType = EngineAssembly.GetType(sFullClassName);
			if (engineType == null)
			{
				throw new Exception("Cannot load type of class [" + sFullClassName + "]");
			}
			try
			{
				myEmailInstance = (IGDocConvEmailModule)Activator.CreateInstance(engineType);
			}
			catch (TargetInvocationException ex)
			{    //Since Method Invoke uses reflection, any 
				 //type of error may be throw back, we need to 
				 //unwrap the exception to get real error message 
				Calldelegate(ProcessTypeEnum.BeforeInit, ServiceModuleType.EmailCheck, null, ex.Message + ex.StackTrace + (ex.InnerException != null ? ex.InnerException.Message : ""));
				// A constructor failure is reported through a BeforeInit event for the EmailCheck
				// module, with the inner message appended, before the exception is rethrown.
				throw ex;
			}

			if (myEmailInstance == null)
			{
				throw new Exception("Error creating instance of class [" + sFullClassName + "]");
			}

			return myEmailInstance;

		}

		/// <summary>
		/// Loads the converter engine in the same way as GetEmailInterface and sets the executor's
		/// ModuleType; the caller runs InitConverter.
		/// </summary>
		private IDocConvExecutor GetExecutingInterface(ServiceModuleType module)
		{
			IDocConvExecutor result = null;
			string sAssemblyName = "Telvovio.DocConv.Engine";
			string sFullClassName = "Telvovio.DocConv.Engine.DocumentConverterEngine";

			if (sAssemblyName.ToUpper().StartsWith("TELVOVIO.DOCCONV.COMMON") && sFullClassName.ToUpper().EndsWith("GTESTDOCCONVEXECUTOR"))
			{
				result = new GTestDocConvExecutor();
			}
			else
			{

				System.IO.FileInfo myFileInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location);
				Assembly EngineAssembly = Assembly.LoadFile(SYSALIXCommon.AddSlash(myFileInfo.DirectoryName) + sAssemblyName + ".dll");

				if (EngineAssembly == null)
				{
					throw new Exception("Cannot load assembly [" + sAssemblyName + "]");
				}
				Type engineType = EngineAssembly.GetType(sFullClassName);
				if (engineType == null)
				{
					throw new Exception("Cannot load type of class [" + sFullClassName + "]");
				}
				// Raised before instantiation with the engine type name; the delegate's reply can
				// already latch a break.
				Calldelegate(ProcessTypeEnum.BeforeInit, module, null, "type: " + engineType.ToString());
				try
				{
					result = (IDocConvExecutor)Activator.CreateInstance(engineType);
					result.ModuleType = module;
				}
				catch (TargetInvocationException ex)
				{    //Since Method Invoke uses reflection, any 
					 //type of error may be throw back, we need to 
					 //unwrap the exception to get real error message 
					Calldelegate(ProcessTypeEnum.BeforeInit, module, null, ex.Message + ex.StackTrace + (ex.InnerException != null ? ex.InnerException.Message : ""));
					throw ex;
				}

				if (result == null)
				{
					throw new Exception("Error creating instance of class [" + sFullClassName + "]");
				}
			}

			return result;
		}
		#endregion


		#region progress delegate section
		/// <summary>
		/// Kinds of event passed to ProcessInfoDelegate: LogInfo carries a log line and
		/// RequestProcInfo is the break poll.
		/// </summary>
		public enum ProcessTypeEnum
        {
            ReadConfig = 0,
            BeforeInit = 1,
            AfterInit = 2,
            OneLoopStart = 3,
            OneLoopEnd = 4,
            BeforeProcDocument = 5,
            AfterProcDocument = 6,
            BeforeDone = 7,
            AfterDone = 8,
            BeforeNotify = 9,
            AfterNotify = 10,
            UserBreak = 11,
            Exception = 12,
            Finally = 13,
            LogInfo = 14,
            RequestProcInfo = 15,
        }

        
        private ProcessInfoDelegate m_ProcessInfoDelegate;

        /// <summary>
        /// When true, ProcessFolder returns after an idle pass with no running threaded requests
        /// instead of looping forever.
        /// </summary>
        public Boolean OneLoopOnly;
        /// <summary>
        /// Starts true and only Calldelegate changes it; once false it stays false while a delegate
        /// is set.
        /// </summary>
        private bool mbCanContinueFlag = true;
        
        /// <summary>
        /// Last purge times for DeleteOlderFiles; they stay at default until the first call
        /// initialises them.
        /// </summary>
        DateTime m_oLastOutputDelete;
        DateTime m_oLastInputDelete;
        DateTime m_oLastTraceDelete;

        /// <summary>
        /// Method give a chanse to break processing
        /// </summary>
        private void DoEvaluateBreak(ServiceModuleType module)
        {
            // Asks the delegate for permission to continue; a false reply, now or earlier, throws
            // GUserBreakException.
            Calldelegate(ProcessTypeEnum.RequestProcInfo, module, null, "pouze dotaz na stav");
            if (!mbCanContinueFlag)
            {
                throw new GUserBreakException();
            }
        }

        /// <summary>
        /// ANDs the delegate's reply into the continue flag. Because &amp;&amp; short-circuits,
        /// once the flag is false the delegate is no longer invoked, so later events such as
        /// UserBreak and Finally do not reach it. Example: flag true and reply false makes the flag
        /// false; the next call skips the delegate and the flag stays false. With no delegate the
        /// flag is reset to true.
        /// </summary>
        private void Calldelegate(
            ProcessTypeEnum ProcessType, ServiceModuleType module, Int32? counter, string info)
        {
            if (m_ProcessInfoDelegate != null)
            {
                mbCanContinueFlag = (mbCanContinueFlag && m_ProcessInfoDelegate(
                    ProcessType, module, counter, info));
            }
            else
            {
                mbCanContinueFlag = true;
            }
        }
        /// <summary>
        /// Serialised with the static Lock so log callbacks from worker tasks, watcher threads and
        /// the main loop never overlap. The delegate's reply is ignored here, so logging never
        /// causes a break, and lines are dropped when no delegate is set.
        /// </summary>
        private static void LogOutput(string info, ServiceModuleType module, ProcessInfoDelegate procInfoDel)
        {
            if (procInfoDel != null)
            {
                lock (Lock)
                {
                    procInfoDel(ProcessTypeEnum.LogInfo, module, null, info);
                }
            }
        }
        private void LogOutput(string info, ServiceModuleType module)
        {
            LogOutput(info, module, m_ProcessInfoDelegate);
        }
        #endregion

    }
}
