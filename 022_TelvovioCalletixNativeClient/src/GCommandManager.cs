/*
 * Opens or prints local files for the caller through the Windows shell, but only files that exist
 * under the application's temp directory. ProcessMessage checks the requested operation's version,
 * which it reads by reflection from the Version attribute on Open, Print or ShowPrintDialog, and
 * then dispatches on the "req" value. Each operation starts its process on a worker task and
 * reports a string that is null on success and an error message otherwise. The public methods turn
 * that string into a bool plus an out message.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace Telvovio.Calletix.NativeClient
{
    /// <inheritdoc />
    /// <summary>
    /// Class for operation with file
    /// </summary>
    public class GCommandManager : GBaseManager
    {
        /// <inheritdoc />
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new GNativeClientLogger("Command", true);
                }
                return _logger;
            }
        }

        /// <summary>
        /// Win32 call that writes the path of the program associated with a file into lpResult;
        /// here it is used only to detect Word.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern IntPtr FindExecutable(string lpFile, string lpDirectory, 
            [Out] StringBuilder lpResult);
        
        [Version("1.0")]
        public static bool Open(string filePath, bool wait, out string errorMsg)
        {
            // ShellExecute returns null on success, so any other value, including an empty string,
            // makes Open return false.
            errorMsg = ShellExecute(filePath, wait);
            return errorMsg == null;
        }

        /// <summary>
        /// Starts a prepared print process after checking the same temp-directory rule as
        /// ShellExecute; it blocks until Start returns but not until printing ends.
        /// </summary>
        private static string ShellExecutePrint(string fileName, ProcessStartInfo l_oProcessStartInfo)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return "Invalid input";
            }

            fileName = fileName.Replace("//", @"\");
            var isInTemp = IsInTempDirectory(fileName);
            if (!File.Exists(fileName) || !isInTemp)
            {
                return "Required file has to be in temp directory.";
            }

            var t = Task.Run(() =>
            {
                try
                {
                    using (Process processPrint = new Process())
                    {
                        processPrint.StartInfo = l_oProcessStartInfo;
                        // A false from Start yields an error message naming the file; a
                        // Win32Exception, for example from a missing file association, returns its
                        // own message instead.
                        return processPrint.Start() ? null : $"V aplikaci pro tisk souboru {fileName} došlo k chybě!";
                    }
                }
                catch (Win32Exception ex)
                {
                    return ex.Message;
                }
            });

            t.Wait();
            return t.Result;
        }

        /// <summary>
        /// Resolves both paths to absolute form and requires the file to lie under the temp folder.
        /// An empty temp folder means the current directory, and a path that GetFullPath rejects
        /// yields false.
        /// </summary>
        internal static bool IsInTempDirectory(string fileName)
        {
            var tempFolder = GTempFiles.GetTempDirectory();
            string basePath;
            string fullPath;
            try
            {
                basePath = Path.GetFullPath(string.IsNullOrEmpty(tempFolder) ? "." : tempFolder);
                fullPath = Path.GetFullPath(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            // The trailing separator stops a sibling folder from matching by prefix: with temp
            // folder C:\Temp, the file C:\Temp2\a.pdf fails because it does not start with
            // C:\Temp\. The comparison ignores case.
            basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// openCmd is the shell verb, and an empty verb uses the file's default action. Returns
        /// null when the file was opened and a message otherwise.
        /// </summary>
        private static string ShellExecute(string fileName, bool wait, string openCmd = "")
        {
            if (String.IsNullOrWhiteSpace(openCmd))
            {
                openCmd = "";
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                return "Invalid input";
            }

            var sb = new StringBuilder();
            fileName = fileName.Replace("//", @"\");
            // The lookup runs before the temp check, but its result matters only in the Word
            // branch below.
            FindExecutable(fileName, "", sb);
            var isInTemp = IsInTempDirectory(fileName);
            var ext = System.IO.Path.GetExtension(fileName).ToLower();

            var arguments = "";
            var assocProg = sb.ToString();

            if (!File.Exists(fileName) || !isInTemp)
            {
                return "Required file has to be in temp directory.";
            }

            var t = Task.Run(() =>
            {
                try
                {
                    // When the associated program is WINWORD.EXE and no winword process is
                    // running, Word is started empty with /n and waited on until idle, and then 10
                    // seconds pass before the file itself is opened.
                    if (System.IO.Path.GetFileName(assocProg) == "WINWORD.EXE" && Process.GetProcessesByName("winword").Length == 0)
                    {
                        var startInfo = new ProcessStartInfo
                        {
                            Arguments = "/n",
                            Verb = "",
                            FileName = assocProg
                        };
                        using (Process p = new Process())
                        {
                            p.StartInfo = startInfo;
                            p.Start();
                            p.WaitForInputIdle();
                        }
                        System.Threading.Thread.Sleep(10000);
                    }


                    var processStartInfo = new ProcessStartInfo
                    {
                        Arguments = arguments,
                        Verb = openCmd,
                        FileName = fileName
                    };

                    using (Process p = new Process())
                    {
                        // Counted before the start so that the branch where Start does not return
                        // true can tell whether a new process appeared.
                        var processCount = Process.GetProcesses().Count();
                        p.StartInfo = processStartInfo;
                        // Start can return false when no new process is started, for example when
                        // the shell hands the file to a program that is already running.
                        if (p.Start())
                        {
                            if (wait)
                            {
                                try
                                {
                                    // WaitForInputIdle comes first, then WaitForExit blocks until
                                    // the opened program exits, so with wait set the call lasts as
                                    // long as the viewer stays open.
                                    p.WaitForInputIdle();
                                }
                                catch (InvalidOperationException)
                                {
                                    // The process has no window or has already exited.
                                }
                                p.WaitForExit();
                                if (p.HasExited)
                                {
                                    // Exit code 1155 under the "open" verb retries once with
                                    // "edit"; under any other verb it becomes an error, and every
                                    // other exit code counts as success.
                                    if (p.ExitCode == 1155 && openCmd == "open")
                                    {
                                        return ShellExecute(fileName, wait, "edit");
                                    }
                                    if (p.ExitCode == 1155)
                                    {
                                        return $"Aplikace pro zobrazení souboru {fileName} není správně nainstalována!";
                                    }
                                    return null;
                                }
                                return "";
                            }
                            // Without wait, a process that started counts as success at once.
                            return null;
                        }
                        // With the "open" verb, the file is retried with "edit" instead of being
                        // judged by the process count.
                        if (openCmd == "open")
                        {
                            return ShellExecute(fileName, wait, "edit");
                        }
                        else
                        {
                            //if we have more processes after open, some program was opened
                            if (Process.GetProcesses().Count() > processCount)
                            {
                                return null;
                            }
                            return $"Aplikace pro zobrazení souboru {fileName} není správně nainstalována!";
                        }
                    }
                }
                catch (Win32Exception ex)
                {
                    // A Win32Exception becomes the returned message; other exceptions come out of
                    // Result wrapped in an AggregateException and reach the caller's catch.
                    return ex.Message;
                }
            });

            t.Wait(5 * 1000);
            return t.Result;
        }

        [Version("1.0")]
        public static bool Print(string l_sData, string printerName, out string reason)
        {
            // l_sData is the file path, and the shell verb decides between printing to a named
            // printer and plain printing.
            var processStartInfo = new ProcessStartInfo(l_sData);
            if (!string.IsNullOrEmpty(printerName))
            {
                // Quotes inside the printer name are stripped and the whole name is wrapped in
                // quotes, so "Office HP" is passed to the PrintTo verb as one argument.
                processStartInfo.Arguments = "\"" + printerName.Replace("\"", "") + "\"";
                processStartInfo.Verb = "PrintTo";
            }
            else
            {
                processStartInfo.Verb = "Print";
            }
            processStartInfo.CreateNoWindow = true;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Verbs such as Print and PrintTo are honoured only when the shell starts the process.
            processStartInfo.UseShellExecute = true;

            // The existence and temp-directory checks happen inside ShellExecutePrint, on the path
            // with "//" replaced.
            reason = ShellExecutePrint(l_sData, processStartInfo);
            return reason == null;
        }

        /// <inheritdoc />
        [Version("1.0")]
        public static bool ShowPrintDialog(string l_sData, string printerName, out string reason)
        {
            // Same as Print: a given printer name selects PrintTo, and an empty one selects Print.
            return Print(l_sData, printerName, out reason);
        }




        /// <inheritdoc />
        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();
            try
            {
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Begin command", Logger);
                var req = message.GetData("req");

                var response = "Bad request.";
                // An unrecognized req leaves the state at unknownState, so it is answered with
                // "Need update" below before it reaches the switch.
                var versionState = this.CheckVersion(message.version, req);
                
                // A version-check message returns only {"OK": state} and performs no file
                // operation.
                if (message.versionCheck)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Check version", Logger);
                    result.HasError = false;
                    result.Response = JsonConvert.SerializeObject(
                        new Dictionary<string, VersionStateDto>() { { "OK", versionState } }
                    );
                    result.VersionState = versionState.state.ToString();
                    return result;
                }
                
                // oldWebApp, canUpdate and actualVersion all continue to the requested operation.
                if (versionState.state == VersionStateEnum.updateNeeded || versionState.state == VersionStateEnum.unknownState)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Need Update", Logger);
                    result.HasError = true;
                    result.Response = "Need update";
                    result.VersionState = versionState.state.ToString();
                    return result;
                }
                var filePath = message.GetData("filePath");
                switch (req)
                {
                    case "open":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Openning...", Logger);
                        var wait = message.GetData("wait");
                        // Only "1", "true" and "True" turn waiting on; any other value, such as
                        // "TRUE", means no wait.
                        var waitBool = (wait == "1" || wait == "true") || wait == "True";
                        if (Open(filePath, waitBool, out response))
                        {
                            result.HasError = false;
                            var res = new ResultMessageDto("OK", "open");
                            result.Response = res.ToJson();
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Done", Logger);
                        }
                        else
                        {
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Fail..", Logger);
                            result.HasError = true;
                            result.Response = response;
                        }

                        break;

                    case "print":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Printing...", Logger);
                        // An empty printer name makes Print use the Print verb rather than
                        // PrintTo.
                        if (Print(filePath, "", out response))
                        {
                            result.HasError = false;
                            var res = new ResultMessageDto("OK", "print");
                            result.Response = res.ToJson();
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Done", Logger);
                        }
                        else
                        {
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Fail..", Logger);
                            result.HasError = true;
                            result.Response = response;
                        }

                        break;
                    case "showPrintDialog":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Printing to...", Logger);
                        // The caller's printerName, if one is given, selects PrintTo with that
                        // printer.
                        if (ShowPrintDialog(filePath, message.GetData("printerName"), out response))
                        {
                            result.HasError = false;
                            var res = new ResultMessageDto("OK", "showPrintDialog");
                            result.Response = res.ToJson();
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Done", Logger);
                        }
                        else
                        {
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Fail..", Logger);
                            result.HasError = true;
                            result.Response = response;
                        }

                        break;

                    default:
                        result.HasError = true;
                        result.Response = response;
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Fail", Logger);
                        break;
                }

                result.VersionState = versionState.state.ToString();
            }
            catch (Exception ex)
            {
                result.HasError = true;
                // Unlike the signing manager, this returns the exception text as is, and it
                // reports the version state as unknown.
                result.Response = ex.Message;
                result.VersionState = unknownVersionState;
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Exception", Logger);
            }
            return result;
        }

        /// <inheritdoc />
        public override VersionStateDto CheckVersion(string version, string request)
        {
            string method = null;
            var state = new VersionStateDto
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };

            switch (request)
            {
                case "open":
                case "print":
                    // ToTitleCase turns "open" into "Open" and "print" into "Print", which are the
                    // public method names looked up below.
                    method = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(request);
                    break;
                case "showPrintDialog":
                    method = "ShowPrintDialog";
                    break;
            }

            if (method != null)
            {
                // Open is looked up as (string, bool, out string), while Print and ShowPrintDialog
                // share (string, string, out string). A missing method or attribute gives "-1",
                // which a caller version such as "1.0" reads as updateNeeded.
                Type[] types = method == "Open" ? new[] { typeof(string), typeof(bool), typeof(string).MakeByRefType() } : new[] { typeof(string), typeof(string), typeof(string).MakeByRefType() };
                string extensionVersion = typeof(GCommandManager).GetRuntimeMethod(method, types)?.GetCustomAttribute<VersionAttribute>()?.Version ?? "-1";
                state.extensionVersion = extensionVersion;
                state.state = this.CompareVersions(extensionVersion, version);
            }
            
            return state;
        }
    }
}
