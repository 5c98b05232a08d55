/*
 * Appends trace text to text log files chosen by where the call comes from and by module, and only
 * when the main config's CanTraceOutput is set and its trace folder is not blank. The DoLogLine
 * overloads all lead to the five-argument DoLogLine, which picks the file name, optionally adds a
 * prefix through CreateLogLine, and passes the line to DoLogLineToFile. DoLogLineToFile writes the
 * line itself when the file does not exist yet, and otherwise appends through LockedLogging under
 * one static lock. When logging fails, the caller gets no exception; instead a background entry is
 * sent to the system-service log.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Telvovio.DocConv.Common
{
    public class GLogger
    {
        /// <summary>
        /// One lock shared by all callers in the process. Only its write side is used, so appends
        /// to existing files are handled one at a time.
        /// </summary>
        private static readonly System.Threading.ReaderWriterLockSlim ReadWriteLock = new System.Threading.ReaderWriterLockSlim();

        public static string CreateLogLine(string s)
        {
            // Placeholder 0 is the time, 1 the message, 2 the managed thread id and 3 the thread
            // count of the process, giving lines such as "[14:05:09-123 #7|42#] text".
            return string.Format("[{0:" + "HH:mm:ss-fff" + "} #{2}|{3}#] " + "{1}",
                                    DateTime.Now, s, System.Threading.Thread.CurrentThread.ManagedThreadId,
                                    Process.GetCurrentProcess().Threads.Count);
        }

        public static void DoLogLines(List<string> lines, OutputFromEnum outputFrom, ServiceModuleType module, string fileId)
        {
            // Lines are joined with no separator and no prefix, because addLinePrefix is false.
            // Callers must therefore include their own line breaks, and an empty list logs an
            // empty string.
            string Text = "";
            foreach (string s in lines)
            {
                Text += s;
            }
            DoLogLine(Text, outputFrom, module, fileId, false);
        }

        public static void CopyLogFile(string fileId, ServiceModuleType module, string destFolder)
        {
            string LogFile = GLogger.GetSingleFileLogPath(fileId, module);
            // The destination is the module folder of destFolder plus fileId and ".txt". File.Copy
            // without overwrite throws if that file already exists.
            string DestFile = SYSALIXCommon.GetModuleFolder(destFolder, module) + "\\" + fileId + ".txt";
            File.Copy(LogFile, DestFile);
        }

        //tzn. do logu se doda datum a cas a ID threadu na zacatek
        public static void DoLogLine(string message, Exception ex, OutputFromEnum outFrom)
        {
            // These convenience overloads default to the Conversion module, no file id and a
            // prefixed line. A null fileId would lead to the same file choice as this empty one.
            DoLogLine(message + Environment.NewLine + GDocConvLog.CreateExceptionLogMessage(ex), outFrom, ServiceModuleType.Conversion, string.Empty, true);
        }

        public static void DoLogLine(Exception ex, OutputFromEnum outFrom)
        {
            DoLogLine(GDocConvLog.CreateExceptionLogMessage(ex), outFrom, ServiceModuleType.Conversion, string.Empty, true);
        }

        public static void DoLogLine(string message, Exception ex, OutputFromEnum outFrom, ServiceModuleType moduleType)
        {
            DoLogLine(message + Environment.NewLine + GDocConvLog.CreateExceptionLogMessage(ex), outFrom, moduleType, string.Empty, true);
        }

        public static void DoLogLine(Exception ex, OutputFromEnum outFrom, ServiceModuleType moduleType)
        {
            DoLogLine(GDocConvLog.CreateExceptionLogMessage(ex), outFrom, moduleType, string.Empty, true);
        }

        public static void DoLogLine(string s, OutputFromEnum outFrom)
        {
           DoLogLine(s, outFrom, ServiceModuleType.Conversion, string.Empty, true);
        }

        //v parametru outputFrom se dava z jakeho ladeni se zavolala tato metoda (parametr byl do funkce pridan kvuli ladeni), v relasu se tato metoda taky pouziva
        public static void DoLogLine(string s, OutputFromEnum outFrom, ServiceModuleType module, string fileId, bool addLinePrefix)
        {
            try
            {
                // When tracing is off or the trace folder is blank, nothing is written and no
                // error is raised.
                if (GMainConfig.StaticInstance.CanTraceOutput)
                {
                    var outputFolder = GMainConfig.StaticInstance.GetFolderPath(GMainConfig.FolderType.TraceOutputFolder);
                    var moduleFolder = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.TraceOutputFolder, module);

                    if (outputFolder != null && outputFolder.Trim().Length > 0)
                    {
                        var s_date = DateTime.Now.ToString("yyMMdd");
                        var logFileName = "";
                        // WebService and SystemService write to daily files in the trace root, and
                        // ModuleInit writes to the module folder. ModuleProcessing writes to the
                        // per-file log when fileId is given, and otherwise to the root file, for
                        // example "OCR_PLUGIN_" plus the yyMMdd date. If no branch matches, the
                        // name stays empty and DoLogLineToFile skips the write.
                        if (outFrom == OutputFromEnum.WebService)
                            logFileName = SYSALIXCommon.AddSlash(outputFolder) + "WEB_SERVICE_" + s_date + ".TXT";
                        else if (outFrom == OutputFromEnum.SystemService)
                            logFileName = SYSALIXCommon.AddSlash(outputFolder) + "SYS_SERVICE_" + s_date + ".TXT";
                        else if (outFrom == OutputFromEnum.ModuleInit)
                            logFileName = SYSALIXCommon.AddSlash(moduleFolder) + string.Format("{0}_PLUGIN_{1}.TXT", GetModuleAbbrev(module), s_date);
                        else if (outFrom == OutputFromEnum.ModuleProcessing)
                        {
                            if (fileId == null || string.IsNullOrEmpty(fileId))
                                logFileName = SYSALIXCommon.AddSlash(outputFolder) + string.Format("{0}_PLUGIN_{1}.TXT", GetModuleAbbrev(module), s_date);
                            else
                                logFileName = GetSingleFileLogPath(fileId, module);
                        }

                        var lineToLog = addLinePrefix ? GLogger.CreateLogLine( s) : s;

                        DoLogLineToFile(logFileName, lineToLog);
                    }
                }
            }
            catch (Exception ex)
            {
                // A SystemService failure is not reported again, which keeps a failing system log
                // from queuing entries forever. The retry runs on an unawaited task, so the
                // original caller never waits on it.
                if (outFrom != OutputFromEnum.SystemService)
                    _ = Task.Run(() => DoLogLine($"Failed to write log of module {module} [{s}]: {ex.Message}", OutputFromEnum.SystemService, module, null, true));
            }
        }

        /// <summary>
        /// Any module not listed here throws, for example when it builds a ModuleInit file name,
        /// and that exception ends in DoLogLine's catch.
        /// </summary>
        private static string GetModuleAbbrev(ServiceModuleType module)
        {
            switch (module)
            {
                case ServiceModuleType.Conversion:
                    return "CON";
                case ServiceModuleType.OCR:
                    return "OCR";
                case ServiceModuleType.CertificateVerify:
                    return "CERVER";
                case ServiceModuleType.SignatureVerify:
                    return "SGNVER";
                case ServiceModuleType.ValidationPdfA:
                    return "VAL";
                case ServiceModuleType.FileFormatIdentification:
                    return "FFI";
                case ServiceModuleType.EmailCheck:
                    return "EMAIL";
                case ServiceModuleType.LtvCompletition:
                    return "LTV";
                case ServiceModuleType.SignFile:
                    return "SIGN";
                default:
                    throw new GNotImplementedException(GErrors.ERR_NOTIMPLEMENTED_SERVICE_MODULE, GErrorsDesc.ERR_NOTIMPLEMENTED_SERVICE_MODULE, module.ToString());
            }
        }

        public static string GetSingleFileLogPath(string fileId, ServiceModuleType module)
        {
            // The same path is used for writing ModuleProcessing entries and by CopyLogFile, so
            // both must agree on the "_log.TXT" suffix.
            return GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.TraceOutputFolder, module) + "\\" + fileId + "_log.TXT";
        }

        private static void LockedLogging(string logFile, string s)
        {
            try
            {
                // The lock is held only for the append, so concurrent writers in this process
                // cannot interleave their partial lines.
                ReadWriteLock.EnterWriteLock();
                try
                {
                    using (var outputFile = File.AppendText(logFile))
                    {
                        outputFile.WriteLine(s);
                        outputFile.Close();
                    }
                }
                finally
                {
                    ReadWriteLock.ExitWriteLock();
                }
            }
            catch
            {
                //logging exception is not critical -> it will be logged again
            }
        }

        private static void DoLogLineToFile(string logFile, string s)
        {
            try
            {
                // An empty file name means that no target was chosen, so nothing happens. A new
                // file is created and written outside the lock, and any error is rethrown for
                // DoLogLine's catch to handle.
                if (!String.IsNullOrEmpty(logFile))
                {
                    // Create a new logging file

                    if (!File.Exists(logFile))
                    {
                        // Create a file to write to. 
                        using (StreamWriter outputFile = File.CreateText(logFile))
                        {
                            outputFile.WriteLine(s);
                            return;
                        }
                    }

                    // Log into exisitng file

                    LockedLogging(logFile, s);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The value chosen here decides which file DoLogLine targets and whether a failure is
        /// reported again.
        /// </summary>
        public enum OutputFromEnum
        {
            WebService,
            SystemService,
            ModuleInit,
            ModuleProcessing
        }
    }
}
