/*
 * Bridges a COM caller to the native client: Communicate takes a JSON request string, forwards it
 * through GNativeClient, and drives a multi-part exchange until one reply string is ready.
 * ProcessMessage is a small state machine called in a loop. The first native reply announces a
 * part count, then each part is requested in turn and collected in the shared messages dictionary
 * until the native side confirms completion. A failure at any step, including a thrown exception,
 * becomes a "NOK" JSON reply built by PrepareError. Version notices raised by the native client
 * are shown as tray balloons.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Telvovio.Calletix.NativeClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Telvovio.Calletix.IEClient
{
    /// <summary>
    /// Exposed to COM under the fixed GUID and ProgId in these attributes, so COM clients can
    /// create it by that ProgId and call Communicate.
    /// </summary>
    [System.Runtime.InteropServices.Guid("010B61FE-718C-4059-8C1B-A1BFFEF3E296")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ProgId("Telvovio.Calletix.IEClient")]
    public class GIEClient
    {
        public class ExitException : Exception
        {
            public ExitException(String message)
                : base(message)
            {

            }
        }
        private const bool log = false;
        /// <summary>
        /// True while the native client still holds received messages; a Required version notice
        /// empties that list, which makes this false.
        /// </summary>
        public bool CommunicationInProgress { get { return m_oNativeClient.RecievedMsgList.Count != 0; } }
        /// <summary>
        /// One native client serves every request made on this instance, and its received-message
        /// list backs CommunicationInProgress.
        /// </summary>
        public GNativeClient m_oNativeClient = new GNativeClient();
        /// <summary>
        /// Holds the part buffers of multi-part replies still being assembled, keyed by mID + "-" +
        /// msgID. Each array has one slot per announced part and is removed once its reply is
        /// built. Announcing the same key again overwrites the earlier buffer.
        /// </summary>
        Dictionary<String, String[]> messages = new Dictionary<string, string[]>();

        public GIEClient()
        {
            // Subscribes once per instance, so version state changes from the native client reach
            // the tray handler below.
            m_oNativeClient.VersionUpdateDelegate += new VersionUpdateDelegate(M_oNativeClient_VersionUpdateDelegate);
        }

        /// <summary>
        /// Only StronglyRecommended and Required show a balloon; any other state does nothing.
        /// </summary>
        private void M_oNativeClient_VersionUpdateDelegate(VersionStateEnum state)
        {
            if (state == VersionStateEnum.StronglyRecommended)
            {
                System.Windows.Forms.NotifyIcon myNotifyIcon = new System.Windows.Forms.NotifyIcon();
                myNotifyIcon.Icon = System.Drawing.SystemIcons.Information;
                myNotifyIcon.Visible = true;
                // The icon owns a tray entry, so it is disposed when the user closes or clicks the
                // balloon rather than when this method returns.
                myNotifyIcon.BalloonTipClosed += delegate { myNotifyIcon.Dispose(); };
                myNotifyIcon.BalloonTipClicked += delegate { myNotifyIcon.Dispose(); };
                myNotifyIcon.ShowBalloonTip(2000, "Kontrola verze doplňku", "Byla vydána novější verze doplňku. Můžete si ho stáhnout na webových stránkách na adrese www.telvovio.example/download.", System.Windows.Forms.ToolTipIcon.Info);
            }
            else if (state == VersionStateEnum.Required)
            {
                System.Windows.Forms.NotifyIcon myNotifyIcon = new System.Windows.Forms.NotifyIcon();
                myNotifyIcon.Icon = System.Drawing.SystemIcons.Error;
                myNotifyIcon.Visible = true;
                myNotifyIcon.BalloonTipClosed += delegate { myNotifyIcon.Dispose(); };
                myNotifyIcon.BalloonTipClicked += delegate { myNotifyIcon.Dispose(); };
                myNotifyIcon.ShowBalloonTip(2000, "Kontrola verze doplňku", "Vaše verze doplňku není aktuální. Je nutné abyste si jej aktualizovali. Postupujte dle pokynů v prohlížeči, nebo si můžete stáhnout aktuální verzi z webových stránek firmy Telvovio na adrese www.telvovio.example/download.", System.Windows.Forms.ToolTipIcon.Error);
                // Discards the messages queued in the native client, so CommunicationInProgress
                // then reports false.
                m_oNativeClient.RecievedMsgList.Clear();
            }
        }

        /// <summary>
        /// Builds the failure reply for the caller. The reason is UTF-8 encoded and then Base64
        /// encoded so that any characters survive inside res4cmd; for example, "Empty message"
        /// becomes "RW1wdHkgbWVzc2FnZQ==". The reply is serialized with indentation.
        /// </summary>
        private String PrepareError(String mID, String msgID, String reason, String versionState)
        {
            return JsonConvert.SerializeObject(new
            {
                cmd = "NOK",
                res4cmd = Convert.ToBase64String(Encoding.UTF8.GetBytes(reason)),
                mID = mID,
                msgID = msgID,
                type = "background.js",
                versionState = versionState
            }, new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented
            });
        }

        /// <summary>
        /// Builds the request for a single part. Every value is a string, so part 3 is sent as "3"
        /// and the flag as "True" or "False".
        /// </summary>
        private String PrepareNextPartMessage(int part, String mID, String msgID, String versionState, bool versionCheck)
        {
            return JsonConvert.SerializeObject(new Dictionary<String, String>
            {
                {"cmd", "getPart"},
                {"part", part.ToString()},
                {"type", "service"},
                {"mID", mID},
                {"msgID", msgID},
                {"versionState", versionState},
                { "versionCheck", versionCheck.ToString() }
            });
        }


        /// <summary>
        /// Progress of one Communicate call: Started expects the reply that announces the part
        /// count, and Working expects either part data or the completion reply.
        /// </summary>
        private enum MessageStateEnum
        {
            Started = 0,
            Working,
            Finished
        }

        /// <summary>
        /// Handles one native reply and puts the next one in result. Returning true asks the caller
        /// to feed result back in, while false means result is final: either an error or the
        /// assembled reply. state persists across calls through ref, and sendID is reused unchanged
        /// on every follow-up request.
        /// </summary>
        private bool ProcessMessage(ResultDto message, out ResultDto result, ref String sendID, ref MessageStateEnum state)
        {
            String versionState = message.VersionState;
            // A reply already marked as an error is passed through unchanged and ends the loop.
            if (message.HasError)
            {
                result = message;
                return false;
            }
            switch (state)
            {
                case MessageStateEnum.Started:
                    {
                        //parse first response
                        FirstBackMessage m_oFirstMessage = JsonConvert.DeserializeObject<FirstBackMessage>(message.Response);
                        // A part count of zero or less cannot be collected, so it produces an
                        // error reply and no buffer is allocated.
                        if (m_oFirstMessage.totalParts > 0)
                        {
                            // For example, totalParts 3 gives a three-slot array. Part numbers
                            // start at 1, so part 1 later lands in slot 0.
                            messages[m_oFirstMessage.mID + "-" + m_oFirstMessage.msgID] = new string[m_oFirstMessage.totalParts];
                            // The state switches before part 1 is requested, so the next reply is
                            // parsed as part data.
                            state = MessageStateEnum.Working;
                            result = m_oNativeClient.GetResponse(new GComunicateMessage { MID = m_oFirstMessage.mID, SendID = sendID, MsgID = m_oFirstMessage.msgID, MsgContent = PrepareNextPartMessage(1, m_oFirstMessage.mID, m_oFirstMessage.msgID, versionState, m_oFirstMessage.versionCheck) });
                            return true;
                        }
                        else
                        {
                            result = new ResultDto() { HasError = true, Response = "ProcessMessage: Wrong part count, msgId: " + m_oFirstMessage.msgID, VersionState = versionState };
                            return false;
                        }
                    }
                case MessageStateEnum.Working:
                    {
                        //parse get part response
                        GetPartResponseMessage m_oPartMessage = JsonConvert.DeserializeObject<GetPartResponseMessage>(message.Response);
                        // A positive part number carries data; a part number of 0 or less marks a
                        // control reply such as completion.
                        if (m_oPartMessage.part > 0)
                        {
                            if (m_oPartMessage.data != null)
                            {
                                // If the key is missing or the part number exceeds the announced
                                // count, this line throws, and Communicate turns the exception
                                // into a SpecialError reply.
                                messages[m_oPartMessage.mID + "-" + m_oPartMessage.msgID].SetValue(m_oPartMessage.data, m_oPartMessage.part - 1);
                                // Completion is judged by the part number alone: with 3 parts,
                                // receiving part 3 triggers the isCompleted request.
                                if (m_oPartMessage.part == messages[m_oPartMessage.mID + "-" + m_oPartMessage.msgID].Length)
                                {
                                    result = m_oNativeClient.GetResponse(new GComunicateMessage
                                    {
                                        MID = m_oPartMessage.mID,
                                        SendID = sendID,
                                        MsgID = m_oPartMessage.msgID,
                                        MsgContent = JsonConvert.SerializeObject(new Dictionary<String, String>()
                                                {
                                                    {"cmd","isCompleted"},
                                                    {"mID",m_oPartMessage.mID},
                                                    {"msgID",m_oPartMessage.msgID},
                                                    {"versionState",versionState},
                                                    {"versionCheck",m_oPartMessage.versionCheck.ToString() },
                                                    {"type", "service" }
                                                })
                                    });
                                }
                                else
                                {
                                    // Otherwise the following part is requested; for example,
                                    // after part 1 of 3 it asks for part 2.
                                    result = m_oNativeClient.GetResponse(new GComunicateMessage { MID = m_oPartMessage.mID, SendID = sendID, MsgID = m_oPartMessage.msgID, MsgContent = PrepareNextPartMessage(m_oPartMessage.part + 1, m_oPartMessage.mID, m_oPartMessage.msgID, versionState, m_oPartMessage.versionCheck) });

                                }
                                return true;
                            }
                            else
                            {
                                result = new ResultDto() { HasError = true, Response = "ProcessMessage: Bad data, msgId: " + m_oPartMessage.msgID, VersionState = versionState };
                                return false;
                            }
                        }
                        else if (m_oPartMessage.res4cmd == "isCompleted")
                        {
                            var buffer = (messages[m_oPartMessage.mID + "-" + m_oPartMessage.msgID]);
                            result = new ResultDto()
                            {
                                VersionState = versionState,
                                HasError = false,
                                Response = JsonConvert.SerializeObject(new
                                {
                                    data = buffer,
                                    final = true,
                                    res = 1,
                                    type = "background.js",
                                    cmd = "OK",
                                    msgID = m_oPartMessage.msgID,
                                    mID = m_oPartMessage.mID,
                                    versionState = versionState
                                })
                            };
                            buffer = null;
                            // Removing the buffer frees the key for reuse, and returning false
                            // ends the Communicate loop with this successful result.
                            messages.Remove(m_oPartMessage.mID + "-" + m_oPartMessage.msgID);
                            return false;
                        }
                        else
                        {
                            // A part number of zero or less that is not a completion reply has no
                            // valid meaning here.
                            result = new ResultDto() { HasError = true, Response = "ProcessMessage: Bad state, msgId: " + m_oPartMessage.msgID, VersionState = versionState };
                            return false;
                        }
                    }
                default:
                    {
                        result = new ResultDto() { HasError = true, Response = "ProcessMessage: Bad state", VersionState = versionState };
                        return false;
                    }
            }
        }

        /// <summary>
        /// COM entry point. It returns either the response produced by ProcessMessage or a NOK
        /// error reply built by PrepareError.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public String Communicate(String m_sRecievedMessage)
        {
            String m_sResp = null;
            if (!String.IsNullOrWhiteSpace(m_sRecievedMessage))
            {
                //try to find whether we're interested in this message
                Int32 iGcontentIndex = m_sRecievedMessage.IndexOf("\"msgContent\"");
                {
                    //try to parse recieved message
                    GComunicateMessage m_oRecievedMessageDeserialized = null;
                    System.Windows.Forms.NotifyIcon myNotifyIcon = null;

                    try
                    {
                        m_oRecievedMessageDeserialized = JsonConvert.DeserializeObject<GComunicateMessage>(m_sRecievedMessage);
                        // A request whose content contains "newSign" shows a tray notice for the
                        // length of the call. A null MsgContent throws here and is reported as an
                        // error.
                        if (m_oRecievedMessageDeserialized.MsgContent.IndexOf("\"newSign\"") != -1)
                        {
                            myNotifyIcon = new System.Windows.Forms.NotifyIcon();
                            myNotifyIcon.Icon = System.Drawing.SystemIcons.Information;
                            myNotifyIcon.Visible = true;
                            myNotifyIcon.ShowBalloonTip(2000, "Probíhá podepisování", "Prosím zkontrolujte si, zda není vyžadováno heslo nebo potvrzení", System.Windows.Forms.ToolTipIcon.Info);
                        }
                        ResultDto result;
                        var res = m_oNativeClient.GetResponse(m_oRecievedMessageDeserialized);
                        String sendID = m_oRecievedMessageDeserialized.SendID;
                        MessageStateEnum state = MessageStateEnum.Started;
                        // Each true return feeds the next native reply back in. A reply flagged as
                        // an error by the native client stops the loop early so that it is
                        // reported below.
                        while (ProcessMessage(res, out result, ref sendID, ref state))
                        {
                            if (result.HasError)
                                break;
                            res = result;
                        }
                        if (result.HasError)
                        {
                            // The error text is wrapped by PrepareError and tagged with the IDs
                            // from the original request.
                            m_sResp = PrepareError(m_oRecievedMessageDeserialized.MID, m_oRecievedMessageDeserialized.MsgID, result.Response, result.VersionState);
                        }
                        else
                        {
                            m_sResp = result.Response;
                        }
                        m_oRecievedMessageDeserialized = null;
                        result = null;
                    }
                    catch (System.Exception e)
                    {
                        // Any exception, whether from parsing, a dictionary lookup or the native
                        // client, becomes a SpecialError reply. The IDs are blank if the request
                        // itself could not be parsed.
                        m_sResp = PrepareError(m_oRecievedMessageDeserialized != null ? m_oRecievedMessageDeserialized.MID : "", m_oRecievedMessageDeserialized != null ? m_oRecievedMessageDeserialized.MsgID : "", e.Message, VersionStateEnum.SpecialError.ToString());
                    }
                    finally
                    {
                        // The signing notice is taken off the tray once the request is answered.
                        if (myNotifyIcon != null)
                            myNotifyIcon.Dispose();
                    }
                }
            }
            else
            {
                // Null, empty or whitespace input is answered without contacting the native
                // client.
                m_sResp = PrepareError("", "", "Empty message", VersionStateEnum.SpecialError.ToString());
            }
            return m_sResp;
        }
    }
}
