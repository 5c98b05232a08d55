/*
 * Writes diagnostic records to text files: a multi-line block per service call, single lines to
 * the trace file, and pipe-separated request lines to one file per day. Every write goes through
 * the one static Lock, so records from concurrent callers do not interleave. DoLogAction calls
 * DoWriteFile while already holding the lock. This works because a C# lock can be taken again by
 * the thread that holds it. DoLogAction and DoLogLine swallow every error, DoLogLineToFile passes
 * errors on, and DoLogRequest reports its own failure through DoLogLine.
 */
using System;
using System.IO;

// using Telvovio.Security.Service.RSeCv2; (a namespace no part holds; nothing of it is used)
using Telvovio.Security.Service;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// zapisovac
    /// </summary>
    public class WSLogger
    {
        /// <summary>
        /// zapis do souboru definovaneho v .config
        /// </summary>
        /// <param name="client"></param>
        /// <param name="dtStart"></param>
        /// <param name="bResult"></param>
        /// <param name="MakeSgnTemplate"></param>
        /// <param name="Reason"></param>
        /// <param name="InputData"></param>
        /// <param name="OutputData"></param>
        /// <param name="sMsg"></param>
        public static void DoLogAction(string client,
                                     DateTime dtStart,
                                     bool bResult,
                                     string MakeSgnTemplate,
                                     string Reason,
                                     byte[] InputData,
                                     byte[] OutputData,
                                     string sMsg)
        {
            //** INIT ****/
            lock (Lock)
            {
                // Every exception is swallowed here, so a failure while logging never reaches the
                // service call being logged.
                try
                {
                    // A null, empty or whitespace-only trace file name turns this log off.
                    string fpathandfname = RgistryClass.TraceFileName;
                    if (fpathandfname != null && fpathandfname.Trim().Length > 0)
                    {
                        //* CHECK IF FILE EXIST */
                        if (!File.Exists(fpathandfname))
                        {
                            //* MAKE NEW LOG FILE */
                            using (StreamWriter sw = File.CreateText(fpathandfname))
                            {
                                // Both branches write the same block; they differ only in whether
                                // the file is created or appended to.
                                DoWriteFile(sw, client, dtStart, bResult, MakeSgnTemplate, Reason, InputData, OutputData, sMsg);
                            }
                        }
                        else
                        {
                            //* APPEND TO EXIST LOG FILE */
                            using (StreamWriter sw = File.AppendText(fpathandfname))
                            {
                                DoWriteFile(sw, client, dtStart, bResult, MakeSgnTemplate, Reason, InputData, OutputData, sMsg);
                            }
                        }
                    }
                }
                catch { /* only WRITE - no ex handling */ }
            }//lock
        } // end DoLogAction

        /// <summary>
        /// zapíše řádek do souboru
        /// </summary>
        /// <param name="s"></param>
        public static void DoLogLine(string s)
        {
            try
            {
                // Any exception from DoLogLineToFile is dropped here, so callers such as
                // DoLogRequest can use this in a catch block without risking a second throw.
                DoLogLineToFile(RgistryClass.TraceFileName, s);
            }
            catch
            {
                //ignore error
            }
        }

        public static void DoLogRequest(string user, string action, string additionalInfo)
        {
            try
            {
                var logFolder = RgistryClass.RequestTraceFolderName;
                // When no request folder is set, request logging is off.
                if (!StringExtensions.IsNullOrEmpty(logFolder))
                {
                    // The file name is the current local date in yyyy-MM-dd form followed by
                    // "_requests.txt", so a new file starts with each calendar day.
                    var logFile = Path.Combine(logFolder, string.Format("{0:yyyy-MM-dd}", DateTime.Now) + "_requests.txt");
                    // Fields are user, local time with offset, action and extra info, separated by
                    // '|' in that order.
                    var s = string.Format("{0}|{1}|{2}|{3}",
                        user,
                        GSecServiceCommon.DateToLocalWithOffset(DateTime.Now),
                        action,
                        additionalInfo);
                    DoLogLineToFile(logFile, s);
                }
            }
            catch (Exception ex)
            {
                // The failure goes to the main trace file, and DoLogLine itself never throws.
                DoLogLine("Failed to write request log" + Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(ex));
            }
        }

        /// <summary>
        /// zapíše řádek do souboru
        /// </summary>
        /// <param name="LogFile"></param>
        /// <param name="s"></param>
        public static void DoLogLineToFile(string LogFile, string s)
        {
            // This uses the same Lock as DoLogAction, so single lines never land inside a
            // multi-line call block.
            lock (Lock)
            {
                try
                {
                    // A blank path writes nothing and raises no error.
                    if (LogFile != null && LogFile.Trim().Length > 0)
                    {
                        //* CHECK IF FILE EXIST */
                        if (!File.Exists(LogFile))
                        {
                            //* MAKE NEW LOG FILE */
                            using (StreamWriter sw = File.CreateText(LogFile))
                            {
                                sw.WriteLine(s);
                            }
                        }
                        else
                        {
                            //* APPEND TO EXIST LOG FILE */
                            using (StreamWriter sw = File.AppendText(LogFile))
                            {
                                sw.WriteLine(s);
                            }
                        }
                    }
                }
                catch { throw; }
            }//lock
        }

        //
        //*************************************************//
        //** WRITE INFO TO OPENED FILE

        /// <summary>
        /// zapís podrobností do logu
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="client"></param>
        /// <param name="dtStart"></param>
        /// <param name="bResult"></param>
        /// <param name="MakeSgnTemplate"></param>
        /// <param name="Reason"></param>
        /// <param name="InputData"></param>
        /// <param name="OutputData"></param>
        /// <param name="sMsg"></param>
        private static void DoWriteFile(StreamWriter sw,
                                        string client,
                                        DateTime dtStart,
                                        bool bResult,
                                        string MakeSgnTemplate,
                                        string Reason,
                                        byte[] InputData,
                                        byte[] OutputData,
                                        string sMsg)
        {
            // When called from DoLogAction, this thread already holds Lock. Re-entering the lock
            // on the same thread does not block.
            lock (Lock)
            {
                try
                {
                    //* some info */
                    string s_input_info_len_to_str = "";
                    // Input and output use different wording for the same cases:
                    // "<null>"/"<len=0>" here and "<NULL>"/"<LENGTH=0>" below. Anything that reads
                    // the log has to accept both.
                    if (InputData == null) s_input_info_len_to_str = "<null>";
                    else
                        if (InputData.Length == 0) s_input_info_len_to_str = "<len=0>";
                        else
                        {
                            s_input_info_len_to_str = "LENGTH=" + InputData.Length.ToString();
                            try
                            {
                                GHash gh = new GHash(null);

                                // The hash is written as hex after the length. If hashing throws,
                                // only the length is logged.
                                s_input_info_len_to_str += "; SHA256=" + gh.ComputeToHexa(InputData, GHashAlgEnum.SHA256);
                            }
                            catch { }
                        }

                    //* some info */
                    string s_output_info_len_to_str = "";
                    if (OutputData == null) s_output_info_len_to_str = "<NULL>";
                    else
                        if (OutputData.Length == 0) s_output_info_len_to_str = "<LENGTH=0>";
                        else
                        {
                            s_output_info_len_to_str = "LENGTH=" + OutputData.Length.ToString();

                            try
                            {
                                GHash gh = new GHash(null);
                                s_output_info_len_to_str += "; SHA256=" + gh.ComputeToHexa(OutputData, GHashAlgEnum.SHA256);
                            }
                            catch { }
                        }

                    // The end time is taken when the block is written, not when the call ended.
                    // The format puts two spaces between date and time, and the milliseconds
                    // follow a hyphen.
                    sw.WriteLine("Telvovio.Security.WebService [Start time=" + dtStart.ToString("yyyy.MM.dd  HH:mm:ss-fff") +
                        "; End time=" + DateTime.Now.ToString("yyyy.MM.dd  HH:mm:ss-fff") + "]");
                    sw.WriteLine(" - Client     [" + client + "]");
                    sw.WriteLine(" - Result     [" + bResult.ToString() + "]");
                    sw.WriteLine(" - Template   [" + MakeSgnTemplate + "]");
                    sw.WriteLine(" - Reason     [" + Reason + "]");
                    sw.WriteLine(" - InputData  [" + s_input_info_len_to_str + "]");
                    sw.WriteLine(" - OutputData [" + s_output_info_len_to_str + "]");
                    sw.WriteLine(" - Message    [" + sMsg + "]");
                    // The dashed line marks the end of each call block, so blocks can be split
                    // apart when reading the file.
                    sw.WriteLine(" -----------------------------------------");

                }
                catch { /* dont throw errors in logger */ }
            }//lock
        }

        /// <summary>
        /// A single static lock object serializes all writes in this class across every file path.
        /// </summary>
        private static object Lock = new object();
    }
}
