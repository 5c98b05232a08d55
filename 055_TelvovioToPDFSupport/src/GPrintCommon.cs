/*
 * Prints files and manages Windows printers. PrintFile sends a file to a named printer either
 * through cmd.exe started via GProcessImpersonation or through the shell PrintTo verb after
 * temporarily swapping the OS default printer. PrintPdfWithPdfReader runs an external reader and
 * kills it after a timeout. The default-printer helpers try several sources in turn (installed
 * printer settings, the winspool API, then WMI), and PrintFile uses TryGetDefaultPrinter to
 * remember the current default so it can restore it afterwards. Two static string fields carry
 * process output from the event handlers to the printing methods, so every call shares them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GPrintCommon
    {
        #region Tiskárna
        /// <summary>
        /// Static, so every call and thread shares these values; PrintPdfWithPdfReader clears both
        /// before starting a process, while PrintFile only reads them.
        /// </summary>
        static string m_sError = "";
        static string m_sOutput = "";

        /// <summary>
        /// Getting default OS printer.
        /// </summary>
        /// <param name="pszBuffer">Default OS printer.</param>
        /// <param name="pcchBuffer">Default OS printer.</param>
        /// <returns></returns>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetDefaultPrinter(StringBuilder pszBuffer, ref int pcchBuffer);

        /// <summary>
        /// Setting default OS printer.
        /// </summary>
        /// <param name="name">OS printer name.</param>
        /// <returns></returns>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool SetDefaultPrinter(String name);

        /// <summary>
        /// Adds a connection for the given printer name for the current user; PrintFile calls it
        /// before switching the default and ignores the returned bool.
        /// </summary>
        [DllImport("winspool.drv")]
        public static extern bool AddPrinterConnection(string pName);

        /// <summary>
        /// Print file defined by filePath to printer defined by printerName.
        /// </summary>
        /// <param name="filePath">File -  usually a pdf file.</param>
        /// <param name="printerName">Printer to print a file to.</param>
        /// <param name="timeoutSec">Timeout before ending process.</param>
        /// <param name="impersonate">Set True for all servers other than terminal services and False, if IIS used.</param>
        /// <param name="log">Log file.</param>
        public static void PrintFile(string filePath, string printerName, GDocConvLog log, int timeoutSec = 10, bool impersonate = true)
        {
            // Session 0 has no interactive desktop, so there printing is handed to a process
            // started through GProcessImpersonation; with impersonate false, or in any other
            // session, the shell PrintTo branch below is used.
            if (impersonate == true && Process.GetCurrentProcess().SessionId == 0)
            {
                // Both values go into a cmd.exe command line, so characters cmd uses for quoting,
                // piping, redirection, escaping or variable expansion are refused; a printer named
                // A&B, for example, is rejected before any process starts. The file path is quoted
                // in the command, so only quote and percent are checked for it.
                if (ContainsUnsafeChars(printerName, new[] { '"', '&', '|', '<', '>', '^', '%' }) || ContainsUnsafeChars(filePath, new[] { '"', '%' }))
                {
                    log.WriteLn("Failed to print file: invalid printer name or file path", LogSeverity.Warning);
                    throw new GException("Failed to print file: invalid printer name or file path");
                }
                PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
                string error;
                // Builds a command such as Print /d:PrinterName "C:\file.pdf" and only checks that
                // the process started; neither its exit nor the print outcome is awaited.
                if (!new GProcessImpersonation(log).StartProcessAndBypassUAC(@"c:\windows\system32\cmd.exe", String.Format("Print /d:{0} \"{1}\"", printerName, filePath), out pi, out error))
                {
                    log.WriteLn("Failed to print file: " + error, LogSeverity.Warning);
                    throw new GException("Failed to print file: " + error);
                }
            }
            else
                using (Process objProcess = new Process())
                {
                    // Vytiskni pomocí zadané tiskárny                                        
                    try
                    {
                        // Empty inputs throw here and are then rewrapped by the outer catch into a
                        // GException.
                        if (string.IsNullOrEmpty(filePath))
                            throw new ArgumentNullException("File for print not set.");
                        if (string.IsNullOrEmpty(printerName))
                            throw new ArgumentNullException("Printer path not set");
                        AddPrinterConnection(printerName);
                        // Remembered before the switch so the finally block can put it back; it is
                        // an empty string when no default could be found.
                        string defaultPrinter = TryGetDefaultPrinter(log);
                        try
                        {
                            log.WriteLn("Setting default printer", LogSeverity.Warning);
                            // The shell call below passes no printer name, so the target is chosen
                            // by making printerName the OS default first; the returned bool is not
                            // checked.
                            SetDefaultPrinter(printerName);
                            objProcess.StartInfo.FileName = filePath;
                            objProcess.StartInfo.Verb = "PrintTo";
                            objProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            objProcess.StartInfo.UseShellExecute = true;
                            if (!objProcess.Start())
                            {
                                throw new GException("Failed to start process.");
                            }

                            // Waits at most timeoutSec seconds (default 10, so 10000 ms); the wait
                            // result is ignored and the process is not killed if still running.
                            // The one-second sleep follows in every case.
                            objProcess.WaitForExit(timeoutSec * 1000);
                            System.Threading.Thread.Sleep(1000);

                            // Neither field is reset in this method, so they hold whatever an
                            // earlier PrintPdfWithPdfReader call left in them.
                            log.WriteLn("Output: " + m_sOutput, LogSeverity.Warning);
                            if (!string.IsNullOrEmpty(m_sError))
                            {
                                throw new GException(m_sError);
                            }
                        }
                        finally
                        {
                            try
                            {
                                // Restores the previous default even when printing threw; any
                                // failure here is swallowed so it cannot replace the original
                                // exception.
                                SetDefaultPrinter(defaultPrinter);
                            }
                            catch { }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every failure in this branch, including the argument checks, is logged
                        // and rethrown as a GException whose message starts with Failed to print
                        // file.
                        log.WriteLn(ex);
                        throw new GException("Failed to print file: " + ex.Message);
                    }
                }
        }

        private static bool ContainsUnsafeChars(string value, char[] unsafeChars)
        {
            // Null or empty values count as containing nothing to reject.
            return !string.IsNullOrEmpty(value) && value.IndexOfAny(unsafeChars) >= 0;
        }

        /// <summary>
        /// Clear OS printer's queue.
        /// </summary>
        /// <param name="printerName">Printer name/network path.</param>
        public static void ClearPrintQueue(string printerName)
        {
            using (LocalPrintServer printServer = new LocalPrintServer())
            {
                // Matches by substring of the queue's full name, so the first listed queue
                // containing printerName wins; HP would match a queue named HP LaserJet 4.
                PrintQueue pq = printServer.GetPrintQueues().Where(t => t.FullName.Contains(printerName)).FirstOrDefault();

                if (pq == null)
                    throw new Exception("Print queue of " + printerName + " not found");
                pq.Refresh();
                // Cancels every job currently listed on the queue, whatever its owner or state.
                foreach (PrintSystemJobInfo job in pq.GetPrintJobInfoCollection())
                {
                    job.Cancel();
                }
            }
        }

        /// <summary>
        /// Print using external PDF Reader. found in registry
        /// </summary>
        /// <param name="pdfReaderPath">Path to PDF Reader</param>
        /// <param name="arguments">Arguments passed to PDF reader</param>
        /// <param name="timeout">Timeout for print in ms</param>
        /// <param name="log">log file</param>
        /// <param name="processId">printing process id</param>
        public static void PrintPdfWithPdfReader(string pdfReaderPath, string arguments, int timeout, GDocConvLog log, out int processId)
        {
            // Clears the shared fields so a message left by an earlier run cannot make this run
            // fail.
            m_sError = "";
            m_sOutput = "";

            using (Process objProcess = new Process())
            {
                // Vytiskni pomocí AcrobatReader.
                objProcess.StartInfo.FileName = pdfReaderPath;
                objProcess.StartInfo.Arguments = arguments;
                objProcess.StartInfo.Verb = "printto";
                objProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Redirecting standard output and error requires UseShellExecute to be false, so
                // the reader executable is started directly with the given arguments.
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.RedirectStandardError = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.OutputDataReceived += new DataReceivedEventHandler(objProcess_OutputDataReceived);
                objProcess.ErrorDataReceived += new DataReceivedEventHandler(objProcess_ErrorDataReceived);
                if (!objProcess.Start())
                {
                    throw new Exception("Failed to start process.");
                }
                log.WriteLn("Process started", LogSeverity.Warning);
                // Set right after start, so the caller receives the id even when the process is
                // later killed.
                processId = objProcess.Id;
                if (!objProcess.HasExited)
                {
                    // timeout is multiplied by 1000 before waiting, so a value of 30 waits 30000
                    // ms.
                    objProcess.WaitForExit(timeout * 1000);
                }
                log.WriteLn("Process exited: " + objProcess.HasExited, LogSeverity.Warning);
                // A reader still running after the wait is killed; that alone does not raise an
                // error.
                if (!objProcess.HasExited)
                {
                    objProcess.Kill();
                    log.WriteLn("Process killed", LogSeverity.Warning);
                }
                // Only a non-empty m_sError makes this call fail.
                if (!string.IsNullOrEmpty(m_sError))
                {
                    throw new Exception(m_sError);
                }
            }
        }

        static void objProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Each received line replaces the previous value, so only the last line is kept; the
            // null Data sent at end of stream also overwrites it.
            m_sError = e.Data;
        }

        static void objProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Stores the latest error-stream line in m_sOutput, replacing any earlier one.
            m_sOutput = e.Data;
        }

        #endregion

        #region Default printer

        /// <summary>
        /// Try to get default printer
        /// </summary>
        /// <returns></returns>
        public static string TryGetDefaultPrinter(GDocConvLog log)
        {
            try
            {
                // First source: points a PrintDocument's settings at each installed printer in
                // turn and returns the first whose settings report IsDefaultPrinter.
                PrintDocument oPd = new PrintDocument();
                log.WriteLn("Installed printers count: " + PrinterSettings.InstalledPrinters.Count, LogSeverity.Warning);
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    string printerName = PrinterSettings.InstalledPrinters[i];
                    oPd.PrinterSettings.PrinterName = printerName;
                    log.WriteLn(string.Format("{0}, IsDefault = {1}", printerName, oPd.PrinterSettings.IsDefaultPrinter), LogSeverity.Warning);
                    if (oPd.PrinterSettings.IsDefaultPrinter)
                    {                        
                        return printerName;
                    }
                }
                log.WriteLn("Default printer not found in installed printers.", LogSeverity.Warning);
                string printer = string.Empty;
                // Second source: winspool GetDefaultPrinter with a 256-character buffer; if the
                // call returns false, for example because the name needs a larger buffer, printer
                // stays empty.
                StringBuilder dp = new StringBuilder(256);
                int size = dp.Capacity;
                if (GetDefaultPrinter(dp, ref size))
                {
                    printer = dp.ToString();
                }
                // Third source: WMI, used only when both earlier sources produced nothing.
                if (string.IsNullOrEmpty(printer))
                {
                    log.WriteLn("Default printer by WMI.", LogSeverity.Warning);
                    printer = GetDefaultPrinterWMI();
                }
                log.WriteLn("Default printer: " + printer, LogSeverity.Warning);
                return printer;
            }
            catch (Exception ex)
            {
                // Any exception from these sources is logged and turned into an empty result, so
                // callers get an empty string rather than an exception.
                log.WriteLn(string.Format("Failed to get defauklt printer: {0}", ex.Message));
                return string.Empty;
            }
        }

        public static bool TrySetDefaultPrinter(string name)
        {
            // WMI is tried first; the winspool call runs only when WMI returns false, because the
            // OR short-circuits.
            return SetDefaultPrinterWMI(name) || SetDefaultPrinter(name);
        }

        /// <summary>
        /// Get default printer by WMI
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultPrinterWMI()
        {
            ObjectQuery oq = new ObjectQuery("SELECT * FROM Win32_Printer");
            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(oq);
            foreach (ManagementObject mo in mos.Get())
            {
                // Default is read as a nullable bool, so a missing value counts as false; the
                // first printer flagged default is returned, otherwise an empty string. Exceptions
                // from the query are not caught here.
                if (((bool?)mo["Default"]).GetValueOrDefault())
                {
                    return mo["Name"] as string;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Set default printer by WMI
        /// </summary>
        /// <param name="printerName">Name of printer</param>
        /// <returns></returns>
        public static bool SetDefaultPrinterWMI(string printerName)
        {
            try
            {
                System.Management.ManagementObjectSearcher managementObjectSearcher = new System.Management.ManagementObjectSearcher();
                System.Management.ManagementObjectSearcher objectSearcher = new System.Management.ManagementObjectSearcher("select * from Win32_Printer");

                System.Management.ManagementObjectCollection objectCollection = objectSearcher.Get();

                object[] args = new object[1];
                foreach (ManagementObject printer in objectCollection)
                {
                    // Requires an exact, case-sensitive match between the WMI Name and
                    // printerName.
                    if (printer["Name"].Equals(printerName))
                    {
                        // The method's return value is not inspected, so true means a matching
                        // printer was found and the call was made, not that it succeeded.
                        printer.InvokeMethod("SetDefaultPrinter", args);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any WMI failure, including a printer whose Name is null, yields false, so
                // TrySetDefaultPrinter then falls back to winspool.
                return false;
            }
        }
        #endregion
    }
}
