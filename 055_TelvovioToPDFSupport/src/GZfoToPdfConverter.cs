/*
 * Converts ZFO data-message files to PDF along three routes. ConvertZfoToPdfPdfCreator loads the
 * PDFCreator converter through GExternalInterfaceSupport under a lock on typeof(GConvertor), and
 * can insert the message's embedded files, extracted by IsDataMessage, into the PDF.
 * ConvertZfoToPdf writes the bytes to a temporary .zfo, sets the Form Filler PDFFormat registry
 * value and runs Filler602.exe, dismissing its dialogs with window searches and simulated clicks.
 * ConvertByMsXpsWriterAndGhostscript prints to Microsoft XPS Document Writer while a timer
 * repeatedly clicks dialogs and fills the Save dialog, then has Ghostscript turn the .oxps into
 * PDF/A-2b. The instance fields m_oLog, m_sInputFile, m_DestXpsPath and the timer are shared by
 * these methods and the timer callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    public class GZfoToPdfConverter
    {
        // constants for click
        const UInt32 WM_LBUTTONUP = 0x0202;
        /// <summary>
        /// Sending WM_LBUTTONDOWN and then WM_LBUTTONUP to a button handle simulates a mouse click
        /// on it.
        /// </summary>
        const UInt32 WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// Created once on first use, then restarted or stopped with Change; its callback
        /// PushZfoButton runs on a thread-pool thread.
        /// </summary>
        private Timer m_oTimerZfoClick;

        /// <summary>
        /// Read by the timer callback to find the Form Filler main window by its title.
        /// </summary>
        private string m_sInputFile;
        /// <summary>
        /// Target .oxps path that the timer callback writes into the XPS Writer Save dialog; while
        /// it is empty that step is skipped.
        /// </summary>
        private string m_DestXpsPath;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, UInt32 Msg, int wParam, int lParam);

        /// <summary>
        /// Replaced by the constructor's logger when one is given, and by the log passed to
        /// ConvertZfoToPdf. GetFormFillerInstallDir and SetPDFFormat write to whichever log is
        /// current.
        /// </summary>
        private GDocConvLog m_oLog = new GDocConvLog("");

        public GZfoToPdfConverter(GDocConvLog logger = null)
        {
            if (logger != null)
            {
                m_oLog = logger;
            }
        }

        /// <summary>
        /// Returns true when ParseMessage recognises the file as a data message and false
        /// otherwise. attachments receives each qualifying embedded file as bytes with its
        /// dmFileDescr name. Any exception, including a failed save, is rethrown as a GException
        /// carrying the conversion-failed and not-a-data-message texts.
        /// </summary>
        private static bool IsDataMessage(string filePath, GDocConvLog log, out List<GRelatedFile> attachments)
        {
            try
            {
                attachments = new List<GRelatedFile>();
                Telvovio.Support.DataMessage.GDataMessageSupport.DmFileType oMessageType;
                Telvovio.Support.DataMessage.tReturnedMessage oMessageNew;
                Telvovio.Support.DataMessage.GMsgSecurityInfo oSecInfo;
                string sPath;
                System.Xml.XmlDocument doc;
                string sDBID;

                /* DM */
                if (Telvovio.Support.DataMessage.GDataMessageSupport.ParseMessage(filePath,
                                                                                false,
                                                                                null,
                                                                                out oMessageType,
                                                                                out oMessageNew,
                                                                                out oSecInfo,
                                                                                out sPath,
                                                                                out doc,
                                                                                out sDBID))
                {
                    /* extrahovani souboru z message, ve ktere muze byt i embedded zprava, takze by se mel pouzit rekurzivni algoritmus na parsovani j. "JakProleztSvetLibovolneHloubky" */
                    /* modifikovano pro bios */
                    if (oMessageNew != null &&
                            oMessageNew.dmDm != null &&
                            oMessageNew.dmDm.dmFiles != null)
                    {
                        foreach (Telvovio.Support.DataMessage.tFilesArrayDmFile oFile in oMessageNew.dmDm.dmFiles)
                        {
                            // Any single non-blank field is enough. An entry with only dmMimeType
                            // "application/pdf" set qualifies even when CanSaveToBinaryFile
                            // rejects it.
                            if (
                                //Pokud exituje alespon jedna informace o souboru ... priznak ze soubor je vlozen nemusi byt nastaven, proto ho nemohu pouzit
                                (!string.IsNullOrEmpty(oFile.dmFileDescr) && !oFile.dmFileDescr.Trim().Equals("")) ||
                                (!string.IsNullOrEmpty(oFile.dmMimeType) && !oFile.dmMimeType.Trim().Equals("")) ||
                                (!string.IsNullOrEmpty(oFile.dmFormat) && !oFile.dmFormat.Trim().Equals("")) ||
                                //Pokud existuje odkaz na externi soubor pak nechceme iniciovat prilohu - ona vznikne posllean v ramci povereni
                                (!string.IsNullOrEmpty(oFile.dmFileGuid) && !oFile.dmFileGuid.Trim().Equals("")) ||
                                (!string.IsNullOrEmpty(oFile.dmUpFileGuid) && !oFile.dmUpFileGuid.Trim().Equals("")) ||
                                Telvovio.Support.DataMessage.GtFileSupport.CanSaveToBinaryFile(oFile)
                            )
                            {
                                // The temporary file takes the extension of dmFileDescr and only
                                // carries the bytes. It is read back and then deleted in finally,
                                // even when saving fails.
                                string outFile = GSupportCommon.CreateTempFilePath(Path.GetExtension(oFile.dmFileDescr), log);
                                try
                                {
                                    if (!Telvovio.Support.DataMessage.GtFileSupport.SaveBinaryFile(oFile, outFile))
                                    {
                                        throw new Exception("Failed to save ZFO attachment " + oFile.dmFileDescr);
                                    }
                                    attachments.Add(new GRelatedFile(GIOSupport.FileToBytes(outFile), oFile.dmFileDescr));
                                }
                                finally
                                {
                                    GSupportCommon.TryDeleteFile(outFile, log);
                                }
                            }
                        }
                    }

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new GException(GSupportRes.defIDS_CONVERSION_FAILED, GPdfValidatorCommonRes.defIDS_INFO_FILE_IS_NOT_DATAMESSAGE, ex);
            }
        }

        /// <summary>
        /// Failures in loading, conversion or attachment insertion come back as a failed result
        /// through the outer catch; the method does not throw them.
        /// </summary>
        internal static GConversionResultItem ConvertZfoToPdfPdfCreator(string sourceFilePath, PdfType pdfType, bool insertAttachments, int timeout, GDocConvLog log)
        {
            try
            {
                log.WriteLn("before lock");
                // Locking the GConvertor Type object serialises this conversion with any other
                // code that locks the same object.
                lock (typeof(GConvertor))
                {
                    log.WriteLn("#### entry lock section");

                    //Loads the necessary interfaces
                    string outFilePath;
                    Dictionary<int, IGExternalConverter> oIntSet;
                    IGExternalConverter ExCon;
                    string strError;
                    if (!GExternalInterfaceSupport.CreateIAndSearchForExt("Telvovio.Support.PDFCreator",
                                                                          "Telvovio.Support.PDFCreator",
                                                                          "GPdfCreatorPrinter",
                                                                          Path.GetExtension(sourceFilePath),
                                                                          log, out oIntSet, out ExCon, out strError))
                    {
                        return GConvertor.GetFailedConversionResult(strError, GConvertor.ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
                    }

                    // outFilePath is passed by ref, so ToPdf may replace "output.pdf" with the
                    // path it really wrote, and every later step uses that value.
                    outFilePath = "output.pdf";
                    // The same timeout also bounds the wait in CheckPdfCreated.
                    ExCon.Timeout = timeout;

                    try
                    {
                        log.WriteLn("ExCon.ToPdf");
                        if (ExCon.ToPdf(sourceFilePath, ref outFilePath, out strError))
                        {
                            GSupportCommon.CheckPdfCreated(outFilePath, timeout, DateTime.Now, log);
                            List<GRelatedFile> relatedFiles;
                            // Attachments are inserted only when requested, when pdfType allows
                            // them and when the source parses as a data message. If IsDataMessage
                            // throws, the outer catch handles it.
                            if (insertAttachments && GSupportCommon.CanInsertAttachments(pdfType)
                                && IsDataMessage(sourceFilePath, log, out relatedFiles))
                            {
                                GPdfValidator.InsertAttachments(outFilePath, log, relatedFiles);
                            }
                            return GConvertor.GetSuccessfulConversionResult(Path.GetFileName(sourceFilePath), outFilePath, GConvertor.ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
                        }
                        else
                            return GConvertor.GetFailedConversionResult(strError, GConvertor.ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
                    }
                    finally
                    {
                        // ExCon is also a member of oIntSet, so Done(true) reaches it here and
                        // again through ReleaseIntSet.
                        ExCon.Done(true);
                        log.WriteLn("GExternalInterfaceSupport.ReleaseIntSet");
                        GExternalInterfaceSupport.ReleaseIntSet(oIntSet);
                    }
                }
            }
            catch (Exception exOuter)
            {
                return GConvertor.GetFailedConversionResult(exOuter, GConvertor.ConverEngineTypeEnum.Telvovio2PdfCreatorClient);
            }
        }

        /// <summary>
        /// Returns true with destdata filled only when a file exists at the temporary outFileName
        /// after Filler602 has run; otherwise errortext holds the reason. Both temporary files are
        /// deleted in finally, whatever the outcome.
        /// </summary>
        public bool ConvertZfoToPdf(
                            byte[] sourcedata, string sourcefilename,
                            out byte[] destdata, out string errortext,
                            GDocConvLog log
                            )
        {
            // Assigning the log to m_oLog makes GetFormFillerInstallDir and SetPDFFormat log to it
            // as well.
            m_oLog = log;

            log.WriteLn("ConvertZfoToPdf");
            errortext = "";
            destdata = null;

            string outFileName = null;
            string intFileName = null;
            try
            {
                intFileName = GSupportCommon.CreateTempFile(sourcedata, ".zfo");
                log.WriteLn(string.Format("Saved zfo temp file {0}", intFileName));

                outFileName = GSupportCommon.CreateTempFilePath(".pdf", log);

                // A missing registry key or a read error is reported through errortext, which ends
                // the conversion with false.
                string installDir = GetFormFillerInstallDir(out errortext);

                if (!String.IsNullOrEmpty(errortext))
                {
                    return false;
                }

                // "Filler" is appended by plain concatenation. With InstallDir C:\Program
                // Files\602XML\ the executable is expected at C:\Program
                // Files\602XML\Filler\Filler602.exe.
                String printer2PdfExe = Path.Combine(installDir + "Filler", "Filler602.exe");
                if (!File.Exists(printer2PdfExe))
                {
                    throw new GNonFatalException(29500008, 29550022, printer2PdfExe);
                }

                // SetPDFFormat writes 1 into the user's Form Filler settings only when the stored
                // value differs.
                SetPDFFormat(1);

                GC.Collect();
                //Convert into pdf A            
                string parameters = string.Format(" -pt  \"{0}\"", intFileName, SYSALIXCommon.GetTempDirectory());
                // The timeout is passed as 10 seconds, converted to the milliseconds WaitForExit expects.
                SpustitProces(printer2PdfExe, parameters, 10 * 1000);

                // The exit code returned by SpustitProces is not used; success depends only on the
                // output file existing.
                if (!System.IO.File.Exists(outFileName))
                {
                    errortext = "PDF was not created.";
                    return false;
                }
                else
                {
                    log.WriteLn("File to bytes");
                    destdata = GIOSupport.FileToBytes(outFileName);
                }

                return true;
            }
            catch (Exception ex)
            {
                errortext = ex.Message;
                return false;
            }
            finally
            {
                log.WriteLn("Deleting temp files.");
                //Odstranit vytvorene soubory
                if (File.Exists(intFileName))
                {
                    GSupportCommon.TryDeleteFile(intFileName, log);
                }
                if (File.Exists(outFileName))
                {
                    GSupportCommon.TryDeleteFile(outFileName, log);
                }

            }
        }

        /// <summary>
        /// Searches top-level windows for the "Storno" button of the update dialog and the "Ano"
        /// and "Uložit" buttons of the security dialog, and sends each a down/up click pair. A
        /// dialog that is not open yields a zero handle from the search.
        /// </summary>
        private void Odklik()
        {
            IntPtr hUpdateDialog = FindWindowEx(FindWindowEx(IntPtr.Zero, IntPtr.Zero, "TFormUpdateDialog", "Aktualizace formuláře"), IntPtr.Zero, "TButton", "Storno");
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONDOWN, 0, 0);
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONUP, 0, 0);

            hUpdateDialog = FindWindowEx(FindWindowEx(IntPtr.Zero, IntPtr.Zero, "TFormDangerDialog", "Bezpečnostní upozornění"), IntPtr.Zero, "TButton", "Ano");
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONDOWN, 0, 0);
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONUP, 0, 0);

            hUpdateDialog = FindWindowEx(FindWindowEx(IntPtr.Zero, IntPtr.Zero, "TFormDangerDialog", "Bezpečnostní upozornění"), IntPtr.Zero, "TButton", "Uložit");
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONDOWN, 0, 0);
            SendMessage(hUpdateDialog.ToInt32(), WM_LBUTTONUP, 0, 0);
        }

        /// <summary>
        /// Starts cmd hidden, without a shell and with standard output redirected, then runs one
        /// Odklik pass after 500 ms. It waits up to timeout milliseconds, kills the process if it
        /// is still running and returns its exit code. Exceptions are rethrown unchanged.
        /// </summary>
        public int SpustitProces(string cmd, string cmdParams, int timeout)
        {
            try
            {
                int iError = 0;

                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = cmd;
                    proc.StartInfo.Arguments = cmdParams;
                    proc.StartInfo.UseShellExecute = false;
                    proc.StartInfo.RedirectStandardOutput = true;
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo.CreateNoWindow = true;
                    proc.Start();

                    proc.EnableRaisingEvents = true;

                    proc.ErrorDataReceived += new DataReceivedEventHandler(process_ErrorDataReceived);
                    proc.Exited += new EventHandler(process_Exited);

                    // The pause gives Filler602 time to show its dialogs, because Odklik checks
                    // them only once.
                    System.Threading.Thread.Sleep(500);
                    Odklik();

                    proc.WaitForExit(timeout);

                    // je zaranč pro případ že nesplní příkaz "WaitForExit"
                    System.Threading.Thread.Sleep(500);
                    // Kill is retried, with its exceptions ignored, until HasExited is true;
                    // ExitCode can only be read after the process has exited.
                    while (!proc.HasExited)
                    {
                        try
                        {
                            proc.Kill();
                        }

                        catch
                        {
                        }
                    }

                    iError = proc.ExitCode;
                }

                return iError;

            }
            catch (Exception)
            {
                throw;
            }
        }

        // toto je catch na Timer - nevim jak to jinak vyresit
        public static void PushFormFillerButtons(object state, GDocConvLog log, string inputFile)
        {
            // Handles one timer tick. It finds the update dialog by class and title, or failing
            // that as the parent of a Filler602 main window, and clicks its Storno button. It then
            // answers the security dialog with Ano, closes the Form Filler window named after
            // inputFile and confirms the info box with OK. Each click or close is sent only when
            // its window or button is found.
            IntPtr hUpdateWindow = Win32.FindWindowEx(Win32.GetDesktopWindow(), IntPtr.Zero, "TFormUpdateDialog", "Aktualizace formuláře");
            try
            {
                // test jestli je to ZFO z uradu ktery vytahne formular ze 602 databaze
                if (hUpdateWindow == IntPtr.Zero)
                {
                    // po nekym hledani v kodu forme filleru bylo zjisteno ze klickani na tlacitko v timeru v a ten z nejakeho zatklilho duvodu zamrzne ... hledani okna podle TITLE v Process.GetProcesses() neco blokuje
                    Process[] processlist = Process.GetProcessesByName("Filler602");
                    // Both the bare and the ".exe" process names are tried. When several processes
                    // have a main window, the parent of the last one wins.
                    if (processlist.Length == 0)
                    {
                        processlist = Process.GetProcessesByName("Filler602.exe");
                    }
                    // nasledujici vybere nam err aktualni instanci jen v praxi existuje vzdycky jen jedna ale
                    // je to service ktery pouziva filler dle ceho se to bude dit teprv se uvidi
                    foreach (Process theprocess in processlist)
                    {
                        IntPtr tempWindow = theprocess.MainWindowHandle;
                        // tohle funguje!!!! 
                        if (tempWindow != IntPtr.Zero)
                        {
                            hUpdateWindow = Win32.GetParent(tempWindow);
                        }
                    }
                }

                if (hUpdateWindow != IntPtr.Zero)
                {
                    log.WriteLn("Pushing Storno button on Update windows");
                    IntPtr oStornoButton = Win32.FindWindowEx(hUpdateWindow, IntPtr.Zero, "TButton", "Storno");
                    Win32.SendMessage(oStornoButton, WM_LBUTTONDOWN, 0, IntPtr.Zero);
                    Win32.SendMessage(oStornoButton, WM_LBUTTONUP, 0, IntPtr.Zero);
                }

                // tohle vyresi problem male ikony
                IntPtr hSecurityWindow = Win32.FindWindow("TFormDangerDialog", "Bezpečnostní upozornění");
                IntPtr oAnoButton = Win32.FindWindowEx(hSecurityWindow, IntPtr.Zero, "TButton", "Ano");
                if (oAnoButton != IntPtr.Zero)
                {
                    log.WriteLn("Pushing Ano button on Security information Win");
                    Win32.SendMessage(oAnoButton, Win32.BN_CLICKED, 0, IntPtr.Zero);
                }

                // The title is built from the input file name, e.g. C:\Temp\a.zfo gives "a.zfo -
                // Software602 Form Filler"; SC_CLOSE asks that window to close as its close box
                // would.
                IntPtr hFillerWindow = Win32.FindWindow("TXMLFiller", string.Format("{0} - Software602 Form Filler", Path.GetFileName(inputFile)));
                if (hFillerWindow != IntPtr.Zero)
                {
                    log.WriteLn("Closing window");
                    Win32.SendMessage(hFillerWindow, Win32.WM_SYSCOMMAND, Win32.SC_CLOSE, IntPtr.Zero);
                }

                IntPtr hInfoWindow = Win32.FindWindow("#32770", "Software602 Form Filler");
                IntPtr oOkButton = Win32.FindWindowEx(hInfoWindow, IntPtr.Zero, "Button", "OK");
                if (oOkButton != IntPtr.Zero)
                {
                    log.WriteLn("Pushing OK button on Information window");
                    Win32.SendMessage(oOkButton, Win32.BN_CLICKED, 0, IntPtr.Zero);
                }
            }
            catch (OutOfMemoryException e)
            {
                // After an out-of-memory failure a full collection with finalizers is forced. Like
                // any other exception it is logged and swallowed, so the timer keeps firing.
                log.WriteLn("Out of memory exception caught: ");
                log.WriteLn(e);

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch (Exception e)
            {
                log.WriteLn("Exception caught: ");
                log.WriteLn(e);
            }
        }

        private void process_Exited(object sender, EventArgs e)
        {

        }

        private void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            throw new GException(e.Data);
        }

        /// <summary>
        /// Reads InstallDir of 602XML Filler from HKLM. When the key is missing or the read fails
        /// it returns "" and fills error, so callers check error rather than the result.
        /// </summary>
        public string GetFormFillerInstallDir(out string error)
        {
            m_oLog.WriteLn("GetPrint2PDFInstallDir", false);
            error = "";
            try
            {
                /* Abstrahovat zjistovani verze operacniho systemu ve 32bit/64bit systmech */
                //bez toho abychom to chtivali pres WowRegistryNode na 32bit systeme nam tato funkce returne null
                string data;
                if (GSystemInformation.Is64bitOS)
                {
                    // The 64-bit view is opened and Wow6432Node is named explicitly, which
                    // addresses the 32-bit registration whatever the bitness of this process.
                    RegistryKey oWow64ParentRegistryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    oWow64ParentRegistryKey = oWow64ParentRegistryKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Software602\\602XML Filler");
                    if (oWow64ParentRegistryKey == null)
                    {
                        error = "Form Filler není nainstalován.";
                        return "";
                    }
                    // A missing InstallDir value makes ToString throw, and the catch turns that
                    // into error text with the stack trace.
                    data = oWow64ParentRegistryKey.GetValue("InstallDir").ToString();
                }
                else
                {
                    // Opened read-only, so reading the path needs no write access to HKLM on 32-bit
                    // systems.
                    using (RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Software602\602XML Filler"))
                    {
                        if (oRegKey == null)
                        {
                            error = "Form Filler není nainstalován.";
                            return "";
                        }
                        data = oRegKey.GetValue("InstallDir").ToString();
                    }
                }
                m_oLog.WriteLn("602 Form Filler install dir: " + data, false);
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message + ex.InnerException + ex.StackTrace;
                m_oLog.WriteLn(error, true);
                return "";
            }
        }

        /// <summary>
        /// Writes value to PDFFormat under the user's Form Filler settings only when the stored
        /// value differs. Failures other than GNonFatalException, including a missing Settings key
        /// on the read, are wrapped in a GNonFatalException with the original as inner exception.
        /// </summary>
        private void SetPDFFormat(int value)
        {
            m_oLog.WriteLn("SetPDFFormat", false);
            try
            {
                using (RegistryKey oReadOnlyRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Software602\602XML Filler\Settings"))
                {
                    // Because of the default argument, an absent PDFFormat reads as value itself,
                    // so it counts as already set and nothing is written.
                    object objVal = oReadOnlyRegKey.GetValue("PDFFormat", value);
                    if ((objVal != null && objVal.ToString() == value.ToString()))
                    {
                        return;
                    }
                }

                // The key is reopened writable only after the read-only check found a different
                // value; a null key here raises its own GNonFatalException.
                using (RegistryKey oRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Software602\602XML Filler\Settings", true))
                {
                    if (oRegKey == null)
                    {
                        throw new GNonFatalException(29500010, 29550023);
                    }

                    oRegKey.SetValue("PDFFormat", value);
                }

                m_oLog.WriteLn("602 Form Filler PDFFormat was set to : " + value.ToString(), false);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500011, 29550024, ex, ex.Message);
            }
        }

        /// <summary>
        /// Runs on every timer tick: it clicks the Form Filler dialogs and, while a target path is
        /// set, tries to fill and confirm the XPS Writer Save dialog.
        /// </summary>
        private void PushZfoButton(object state)
        {
            PushFormFillerButtons(state, m_oLog, m_sInputFile);

            if (!String.IsNullOrEmpty(m_DestXpsPath))
                HandleXpsWriterSaveDialog(m_DestXpsPath);
        }

        /// <summary>
        /// Returns true only when the XPS Writer produced m_DestXpsPath and Ghostscript converted
        /// it into destFile. The timer clicks dialogs every 50 ms from 500 ms after start until it
        /// is stopped one second after PrintFile returns.
        /// </summary>
        public bool ConvertByMsXpsWriterAndGhostscript(string sourceFilename, ref string destFile, out string errorText, double timeoutMs)
        {
            m_sInputFile = sourceFilename;
            errorText = "";
            try
            {
                m_oLog.WriteLn("Trying to print via Microsoft XPS Document Writer");
                // aktivace timeru na stisk tlacitek
                m_DestXpsPath = GSupportCommon.CreateTempFilePath(".oxps");

                // The timer is kept between calls; Change restarts it with the same 500 ms delay
                // and 50 ms period.
                if (m_oTimerZfoClick == null)
                {
                    m_oTimerZfoClick = new Timer(PushZfoButton, null, 500, 50);
                }
                else
                {
                    m_oTimerZfoClick.Change(500, 50);
                }

                GPrintCommon.PrintFile(sourceFilename, "Microsoft XPS Document Writer", m_oLog, 1);
                System.Threading.Thread.Sleep(1000);
                // Setting both times to Infinite stops further ticks, so the callback no longer
                // clicks after printing.
                m_oTimerZfoClick.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

                if (File.Exists(m_DestXpsPath))
                {
                    // The millisecond timeout is passed to Ghostscript in whole seconds,
                    // truncated, e.g. 30500 ms becomes 30.
                    if (GGhostScript.XpsToPdf(m_DestXpsPath, null, destFile, PdfType.PDFA_2b, (int)(timeoutMs / 1000), m_oLog))
                    {
                        return true;
                    }
                }
                else
                {
                    m_oLog.WriteLn("Failed to handle save dialog");
                }
                return false;
            }
            catch (Exception ex)
            {
                // The timer is stopped on failure too; otherwise it would keep firing every 50 ms.
                if (m_oTimerZfoClick != null)
                {
                    m_oTimerZfoClick.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                }
                m_oLog.WriteLn("Failed to convert with XPS Document Writer and Ghostcript", true);
                m_oLog.WriteLn(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the Czech or English Save dialog, logs all windows, writes the target path into the
        /// file name box and clicks Save; true only when the click returns 0.
        /// </summary>
        private bool HandleXpsWriterSaveDialog(string outputFilePath)
        {
            IntPtr hSaveWindow = Win32.FindWindow("#32770", "Uložit výstup tisku jako");
            if (hSaveWindow == IntPtr.Zero)
                hSaveWindow = Win32.FindWindow("#32770", "Save print output as");

            // The log receives the full list from GetAllWindows on every call, which means on
            // every timer tick.
            foreach (var window in Win32.GetAllWindows(false))
            {
                m_oLog.WriteLn("Window: " + window.ToString(false));
            }

            if (hSaveWindow == IntPtr.Zero)
            {
                m_oLog.WriteLn("Microsoft XPS Document Writer save as dialog not found");
                return false;
            }
            else
            {
                m_oLog.WriteLn("Microsoft XPS Document Writer save as dialog FOUND");
            }


            m_oLog.WriteLn("print dialog 'Tisk' " + (hSaveWindow == IntPtr.Zero ? "NOT found" : "found"));

            // Each FindWindowEx takes the first child of the given class under the previous
            // handle, walking DUIViewWndClassName, DirectUIHWND, FloatNotifySink, ComboBox and
            // Edit down to the file name box.
            IntPtr oFileNameEdit = Win32.FindWindowEx(
                Win32.FindWindowEx(
                    Win32.FindWindowEx(
                        Win32.FindWindowEx(
                            Win32.FindWindowEx(hSaveWindow, IntPtr.Zero, "DUIViewWndClassName", ""),
                            IntPtr.Zero, "DirectUIHWND", ""),
                        IntPtr.Zero, "FloatNotifySink", ""),
                    IntPtr.Zero, "ComboBox", ""),
                IntPtr.Zero, "Edit", "");

            var file = new System.Text.StringBuilder(outputFilePath);
            // Message 12 is WM_SETTEXT, so this writes the target path into the file
            // name box rather than reading it.
            Win32.SendMessage(oFileNameEdit, 12u, 0, file);

            // The Czech caption is tried before the English one, the same order used to find the
            // dialog.
            IntPtr oSaveButton = Win32.FindWindowEx(hSaveWindow, IntPtr.Zero, "Button", "&Uložit");
            if (oSaveButton == IntPtr.Zero)
                oSaveButton = Win32.FindWindowEx(hSaveWindow, IntPtr.Zero, "Button", "&Save");
            if (oSaveButton == IntPtr.Zero)
                return false;

            var result = Win32.SendMessage(oSaveButton, Win32.BN_CLICKED, 0, IntPtr.Zero);
            System.Threading.Thread.Sleep(200);
            return result == 0;
        }
    }
}
