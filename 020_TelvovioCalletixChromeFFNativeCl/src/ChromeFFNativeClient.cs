/*
 * Runs a message host that exchanges length-prefixed UTF-8 JSON over standard input and output.
 * Communicate reads one frame at a time, hands each new request to a background worker that routes
 * it to Reciever, GNativeClient or a print dialog, and writes the reply back through SendMessage.
 * A separate keep-alive thread sends keepAlive messages and ends the session if no keepAlive
 * response arrives within 20 s. The two threads share the timespan stopwatch, the keepAlive flag
 * and the waitForOperationDone flag, which pauses keep-alives during long operations.
 * RequestFormClosed is raised whenever Communicate returns.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Telvovio.Calletix.NativeClient;
using Telvovio.WinForms.Controls;
using Newtonsoft.Json;

namespace Telvovio.Calletix.ChromeFFNativeClient
{
    public class ChromeFFNativeClient
    {
        /// <summary>
        /// Set by SetLoggingValue and forced to true when Communicate catches an unexpected
        /// exception; logMessage itself does not read it.
        /// </summary>
        public bool m_bEnableLog;

        /// <summary>
        /// Forwards msg to LogMessage subscribers; with none attached the message is dropped.
        /// </summary>
        public void logMessage(string msg)
        {
            if (LogMessage != null)
            {
                LogMessage(msg);
            }
        }

        private void OnSignRequested()
        {
            if (RequestSign != null)
            {
                RequestSign();
            }
        }


        private void OnRequestFormClosed()
        {
            if (RequestFormClosed != null)
            {
                RequestFormClosed();
            }
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// True while GNativeClient still holds received message IDs; assigning any value, true or
        /// false, clears that list instead of storing the value.
        /// </summary>
        public bool CommunicationInProgress { get { return m_oNativeClient.RecievedMsgList.Count > 0; } set { m_oNativeClient.RecievedMsgList.Clear(); } }

        /// <summary>
        /// Last frame read from stdin, shared by the read loop, the keep-alive thread (which clears
        /// it on timeout) and each worker thread, which parses it directly.
        /// </summary>
        private string m_sRecievedMessage;
        private LogDto _logDto;
        /// <summary>
        /// Created on first access with Logging true, but the constructor immediately calls
        /// SetLoggingValue(false), so a new instance starts with logging off.
        /// </summary>
        public LogDto m_oLogDto
        {
            get
            {
                if (_logDto == null)
                {
                    _logDto = new LogDto()
                    {
                        Logging = true
                    };
                }

                return _logDto;
            }
        }

        public event FormCloseDelegate RequestFormClosed;
        public event SignDelegate RequestSign;
        public event VersionUpdateDelegate TriggerVersionUpdate;
        public GNativeClient m_oNativeClient = new GNativeClient();
        public event LogMessage LogMessage;

        public ChromeFFNativeClient()
        {
            SetLoggingValue(false);

            // Relays GNativeClient version-state changes to TriggerVersionUpdate subscribers.
            m_oNativeClient.VersionUpdateDelegate += M_oNativeClient_VersionUpdateDelegate;
        }

        private void M_oNativeClient_VersionUpdateDelegate(VersionStateEnum state)
        {
            if (TriggerVersionUpdate != null)
            {
                TriggerVersionUpdate(state);
            }
        }

        /// <summary>
        /// Sends an NOK reply for every entry still in RecievedMsgList. Each entry must look like
        /// mID-msgID: "A1-42" yields mID "A1" and msgID "42", and an entry without a dash throws
        /// IndexOutOfRangeException. The version state is actualVersion when supportedReq is true
        /// and notSupportedVersion otherwise. The list itself is left unchanged.
        /// </summary>
        public void AbortAllMessages(bool supportedReq = false)
        {
            m_oNativeClient.RecievedMsgList.ForEach(msg =>
            {
                var splitted = msg.Split('-');
                var mID = splitted[0];
                var msgID = splitted[1];

                SendMessage(PrepareError(mID, msgID, "Uživatel ukončil nativního klienta", (supportedReq ? VersionStateEnum.actualVersion : VersionStateEnum.notSupportedVersion).ToString()));
            });
        }

        public void ClearRecievedMessage()
        {
            m_sRecievedMessage = "";
        }

        /// <summary>
        /// Reads one frame: a 4-byte length in machine byte order, then that many UTF-8 bytes. For
        /// example, 05 00 00 00 on a little-endian machine announces 5 bytes. If the stream ends
        /// early, the bytes read so far are decoded. If the stream is already closed, the zeroed
        /// length buffer gives 0 and an empty string is returned. Any exception shows a message box
        /// and returns null.
        /// </summary>
        static string OpenStandardStreamIn()
        {
            try
            {
                string inputMsg = null;
                using (var stdin = Console.OpenStandardInput())
                {
                    var length = 0;
                    var lengthBytes = new byte[4];
                    stdin.Read(lengthBytes, 0, 4);
                    length = BitConverter.ToInt32(lengthBytes, 0);

                    using (var received = new MemoryStream())
                    {
                        var chunk = new byte[4096];
                        var remaining = length;
                        while (remaining > 0)
                        {
                            // Never asks for more than remaining, so bytes of the following frame
                            // stay in the stream.
                            var read = stdin.Read(chunk, 0, Math.Min(chunk.Length, remaining));
                            if (read <= 0)
                            {
                                break;
                            }
                            received.Write(chunk, 0, read);
                            remaining -= read;
                        }
                        // GetBuffer can be longer than the data written, so only Length bytes are
                        // decoded.
                        inputMsg = Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length);
                    }
                }
                return inputMsg;
            }
            catch (Exception ex)
            {
                GMessageBox.Show(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Writes a frame with the same layout, the length first as four little-endian bytes; 300
        /// bytes of UTF-8 becomes 2C 01 00 00. Flush pushes the frame out at once, and errors only
        /// show a message box.
        /// </summary>
        static void OpenStandardStreamOut(string stringData)
        {
            try
            {
                var data = Encoding.UTF8.GetBytes(stringData);
                int length = data.Length;

                var stdout = Console.OpenStandardOutput();
                stdout.WriteByte((byte)((length >> 0) & 0xFF));
                stdout.WriteByte((byte)((length >> 8) & 0xFF));
                stdout.WriteByte((byte)((length >> 16) & 0xFF));
                stdout.WriteByte((byte)((length >> 24) & 0xFF));
                stdout.Write(data, 0, data.Length);
                stdout.Flush();
            }
            catch (Exception ex)
            {
                GMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the OK acknowledgement that echoes cmd, MID and MsgID as indented JSON.
        /// </summary>
        private string ResponseIncomingMsg(string mID, string msgID, string cmd, string versionState)
        {
            var response = new { Status = "OK", Command = cmd, MID = mID, MsgID = msgID };

            return JsonConvert.SerializeObject(response, new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented
            });
        }

        /// <summary>
        /// Builds an NOK reply: the reason passes through ToBase64String, while MID, MsgID and the
        /// version state are sent as given.
        /// </summary>
        private string PrepareError(string mID, string msgID, string reason, string versionState)
        {

            var response = new { Status = "NOK", Response = reason.ToBase64String(), MID = mID, MsgID = msgID, VersionState = versionState };

            return JsonConvert.SerializeObject(response, new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
            });
        }

        public void Communicate()
        {
            string lastMSG = null;
            string guidMessage = null;
            bool keepAlive = true;
            bool waitForOperationDone = false;
            var timespan = new System.Diagnostics.Stopwatch();
            // Sends a keepAlive only when timespan is stopped at zero, which happens at start,
            // after a keepAlive response or after any Reset, and then starts timing. It checks
            // every 1.5 s; if 20 s pass with no response resetting the stopwatch, it clears the
            // shared message, sets keepAlive to false so the read loop stops, and prints an exit
            // line. While waitForOperationDone is set it only sleeps, so no keepAlive is sent and
            // the 20 s limit is not checked.
            var keepAliveThread = new Thread(() =>
            {
                while (keepAlive)
                {
                    if (waitForOperationDone)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    if (!timespan.IsRunning && timespan.ElapsedMilliseconds == 0)
                    {
                        var version = GSettingsManager.GetVersion();
                        // The version text falls back to "??" when GetVersion reports an error.
                        var versionMessage = version.HasError ? "??" : (JsonConvert.DeserializeObject(version.Response, typeof(ResultMessageDto)) as ResultMessageDto).responseData;
                        SendMessage("{\"cmd\":\"keepAlive\", \"msgID\":\""+Guid.NewGuid().ToString()+"\", \"responseData\":\"" + versionMessage + "\" }");
                        timespan.Start();
                    }
                    Thread.Sleep(1500);
                    if (timespan.ElapsedMilliseconds > 20000)
                    {
                        keepAlive = false;
                        m_sRecievedMessage = "";
                        Console.WriteLine("\"text\":\"exit\"");
                    }
                }

            });

            logMessage("Communicate: ---- start ----");
            try
            {
                keepAliveThread.IsBackground = true;
                keepAliveThread.Start();

                // Times how long the loop has waited for a real request. It is stopped when one
                // arrives and restarted after a request that leaves IDs in progress.
                var stopWatch = System.Diagnostics.Stopwatch.StartNew();
                do
                {
                    lastMSG = m_sRecievedMessage;
                    m_sRecievedMessage = OpenStandardStreamIn();

                    if(string.IsNullOrWhiteSpace(m_sRecievedMessage))
                    {
                        // An empty read (closed input, zero-length frame or read error) ends the
                        // session through ExitException once 120 s pass on either stopwatch; the
                        // finally block still raises RequestFormClosed.
                        if (stopWatch.ElapsedMilliseconds > 120000 || timespan.ElapsedMilliseconds > 120000)
                        {
                            throw new ExitException("");
                        }
                    }

                    // A frame identical to the previous one is ignored. Because keepAlive
                    // responses clear the field, a request repeated after one of them is processed
                    // again.
                    if (!string.IsNullOrWhiteSpace(m_sRecievedMessage) && m_sRecievedMessage != lastMSG)
                    {
                        // A keepAlive response stops and zeroes timespan, so the keep-alive thread
                        // sends the next keepAlive on its following pass.
                        if (m_sRecievedMessage.IndexOf("\"response\":\"keepAlive\"") != -1)
                        {
                            ClearRecievedMessage();
                            timespan.Stop();
                            timespan.Reset();
                            continue;
                        }
                        if (stopWatch.IsRunning)
                        {
                            stopWatch.Stop();
                        }
                        // tryToExit is honoured only when GNativeClient has no uncompleted
                        // operations; otherwise the client is told notExited and the loop
                        // continues.
                        if (m_sRecievedMessage.IndexOf("\"cmd\":\"tryToExit\"") == -1 || m_oNativeClient.UncompletedList.Count > 0)
                        {
                            if(m_sRecievedMessage.IndexOf("\"cmd\":\"tryToExit\"") == -1)
                            {

                                // Each request is handled on its own background thread, and the
                                // main loop waits for it only a limited time before reading on.
                                var recieveThread = new Thread((i) =>
                                {
                                    try
                                    {
                                        GComunicateMessage msg;
                                        // gen:1 messages that are not of type service go through
                                        // Reciever first and are acknowledged at once. Only a
                                        // confirmedIncomeMsg result continues: after 100 ms its
                                        // MID_MsgID entry is removed from Reciever and the content
                                        // is decoded. Any other result resets both stopwatches and
                                        // ends the worker after the acknowledgement.
                                        if (m_sRecievedMessage.IndexOf("\"gen\":1") != -1 && m_sRecievedMessage.IndexOf("\"type\":\"service\"") == -1)
                                        {
                                            var (cmd, msg1) = Reciever.ProcessMsg(m_sRecievedMessage);
                                            msg = msg1;
                                            SendMessage(ResponseIncomingMsg(msg.MID, msg.MsgID, cmd, "ActualVersion"));
                                            if (cmd == "confirmedIncomeMsg")
                                            {
                                                Thread.Sleep(100);
                                                Reciever.RemoveMsg(msg.MID + "_" + msg.MsgID);
                                                GComunicateMessage.Decode(msg);
                                            }
                                            else
                                            {
                                                timespan.Reset();
                                                stopWatch.Reset();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            msg = GComunicateMessage.GetMessageFromText(m_sRecievedMessage);
                                        }

                                        ResultDto results;
                                        // Sign requests pause keep-alives and raise RequestSign
                                        // before GNativeClient builds the reply.
                                        if (msg.MsgContent.IndexOf("\"newSign\"") != -1 && msg.MsgContent.IndexOf("\"versionCheck\":false") != -1)
                                        {

                                            waitForOperationDone = true;
                                            timespan.Reset();
                                            OnSignRequested();
                                            results = m_oNativeClient.GetResponse(msg);
                                            waitForOperationDone = false;
                                        }
                                        else if (msg.MsgContent.IndexOf("\"command\"") != -1 && msg.MsgContent.IndexOf("\"showPrintDialog\"") != -1 && msg.MsgContent.IndexOf("\"versionCheck\":false") != -1)
                                        {
                                            waitForOperationDone = true;
                                            timespan.Reset();
                                            // The dialog is owned by whatever window is currently
                                            // in the foreground. On OK the chosen printer is
                                            // spliced in right after the "showPrintDialog" token,
                                            // giving "showPrintDialog", "printerName":"P1" for a
                                            // printer named P1. On cancel an error result with
                                            // actualVersion is returned instead.
                                            using (var printDialog = new System.Windows.Forms.PrintDialog())
                                            {
                                                var newwindow = new System.Windows.Forms.NativeWindow();
                                                newwindow.AssignHandle(GetForegroundWindow());

                                                if (printDialog.ShowDialog(newwindow) == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    waitForOperationDone = false;
                                                    msg.MsgContent = msg.MsgContent.Replace("\"showPrintDialog\"", "\"showPrintDialog\", \"printerName\":\""+ printDialog.PrinterSettings.PrinterName +"\"");
                                                    results = m_oNativeClient.GetResponse(msg);
                                                }
                                                else
                                                {
                                                    results = new ResultDto()
                                                    {
                                                        VersionState = "actualVersion",
                                                        Response = "Uživatel zavřel dialog",
                                                        HasError = true
                                                    };
                                                }
                                            }
                                        }
                                        else
                                        {

                                            // open and service requests also pause keep-alives.
                                            // Afterwards the pause continues only for a successful
                                            // service call whose response lacks "isCompleted", so
                                            // keep-alives resume once a later reply reports
                                            // completion.
                                            waitForOperationDone = waitForOperationDone || msg.MsgContent.IndexOf("\"open\"") != -1 || msg.MsgContent.IndexOf("\"service\"") != -1;
                                            if (waitForOperationDone)
                                            {
                                                timespan.Reset();
                                            }

                                            results = m_oNativeClient.GetResponse(msg);
                                            waitForOperationDone = !results.HasError && msg.MsgContent.IndexOf("\"service\"") != -1 && results.Response.IndexOf("isCompleted") < 0;
                                        }
                                        // Errors go back as NOK through PrepareError; successful
                                        // responses are written exactly as GNativeClient returned
                                        // them.
                                        if (results.HasError)
                                        {
                                            ////ukonceni s chybou
                                            SendMessage(PrepareError(msg.MID, msg.MsgID, results.Response, results.VersionState));
                                            logMessage("Error: " + results.Response);
                                        }
                                        else
                                        {
                                            SendMessage(results.Response);
                                        }
                                        msg = null;
                                        results = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        // On any failure the raw frame is parsed again to recover
                                        // msgID and mID. The Reciever entry is then removed and an
                                        // NOK with notSupportedVersion is sent.
                                        var recieveJSON = JsonConvert.DeserializeObject<dynamic>(m_sRecievedMessage);
                                        var msgID = Convert.ToString(recieveJSON.msgID);
                                        var mID = Convert.ToString(recieveJSON.mID);
                                        Reciever.RemoveMsg(mID + "_" + msgID);
                                        SendMessage(PrepareError(mID, msgID, ex.Message, VersionStateEnum.notSupportedVersion.ToString()));
                                    }
                                });

                                recieveThread.IsBackground = true;
                                recieveThread.Start();
                                // Waits at most 5 s; a slower worker keeps running in the
                                // background while reading continues.
                                recieveThread.Join(5000);
                                // If the request left IDs in RecievedMsgList, the frame is cleared
                                // so an identical next frame is not dropped as a duplicate, and
                                // the idle stopwatch restarts.
                                if (!string.IsNullOrWhiteSpace(m_sRecievedMessage) && CommunicationInProgress)
                                {
                                    ClearRecievedMessage();
                                    stopWatch = System.Diagnostics.Stopwatch.StartNew();
                                }
                            }
                            else
                            {
                                // Each exitState reply carries a fresh GUID in
                                // calletixGuidMessage.
                                guidMessage = Guid.NewGuid().ToString();
                                SendMessage(JsonConvert.SerializeObject(new { calletixGuidMessage = guidMessage, cmd = "exitState", exitState = "notExited" }));
                            }
                        }
                        else
                        {
                            guidMessage = Guid.NewGuid().ToString();
                            SendMessage(JsonConvert.SerializeObject(new { calletixGuidMessage = guidMessage, cmd = "exitState", exitState = "exiting" }));
                            break;
                        }
                    }
                    // Short pause between reads. The loop ends when keepAlive is cleared or a
                    // frame contains "text":"exit".
                    Thread.Sleep(20);

                } while (keepAlive && !m_sRecievedMessage.Contains("\"text\":\"exit\""));
            }
            catch (ExitException)
            {
                return;
            }
            catch (Exception ex)
            {
                // Unexpected errors turn logging on and log the message with its stack trace, and
                // the session then ends.
                m_bEnableLog = true;
                logMessage("Comunicator exception: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                OnRequestFormClosed();
            }

        }

        /// <summary>
        /// Keeps the LogDto flag and m_bEnableLog in step.
        /// </summary>
        public void SetLoggingValue(bool logging)
        {
            m_oLogDto.Logging = logging;
            m_bEnableLog = logging;
        }

        /// <summary>
        /// Writes the framed message, then logs it. When the message contains a "data" key, only
        /// the text before that key is logged, followed by a placeholder and the full message
        /// length. For example, {"a":1,"data":"..."} (20 characters) logs Sent
        /// Message:{"a":1,data":&lt;DATA&gt;}20.
        /// </summary>
        public void SendMessage(string message)
        {

            OpenStandardStreamOut(message);
            int i = message.IndexOf(@"""data""");
            if (i != -1)
            {
                logMessage("Sent Message:" + message.Substring(0, i) + "data\":<DATA>}" + message.Length.ToString());

            }
            else
                logMessage("Sent message: " + message);
        }

        /// <summary>
        /// Thrown by the read loop to leave Communicate quietly, without logging an error.
        /// </summary>
        public class ExitException : Exception
        {
            public ExitException(string message) : base(message) { }
        }
    }

}
