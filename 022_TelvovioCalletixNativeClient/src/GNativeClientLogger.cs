/*
 * Captures every line written through the inherited log after construction and keeps it in memory,
 * keyed by a 16-character message ID found after "MSGID:", or under "Common" when no ID is present
 * or containsMsg is false; getLog returns one key's lines as a JSON array.
 */
using Telvovio.DocConv.Common;
using Telvovio.Security.Service;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Telvovio.Calletix.NativeClient {
    public class GNativeClientLogger : GSecServiceLog {
        private bool containsMsg;
        private Dictionary<string, List<string>> log = new Dictionary<string, List<string>>();

        public GNativeClientLogger(string prefix, bool containsMsg = true) : base(prefix) {
            WriteTime = true;
            LogCallback += new GLogCallbackEventHandler(this.GNativeClientLogger_LogCallback);
            this.containsMsg = containsMsg;
        }

        private void GNativeClientLogger_LogCallback(object sender, GLogCallbackEventArgs args) {
            string entry = args.LogEntry;
            string id = "Common";
            if (containsMsg && entry.Contains("MSGID:")) {
                // The ID is the 16 characters after the marker, and the "MSGID:<id> LOG:" prefix
                // is then removed from the stored text.
                id = args.LogEntry.Substring(args.LogEntry.IndexOf("MSGID:") + 6, 16);
                entry = entry.Replace($"MSGID:{id} LOG:", "");
            }

            if (!log.ContainsKey(id) || log[id] == null) {
                log[id] = new List<string>();
            }

            log[id].Add(entry);
        }

        public string getLog(string msgID) {
            // An unknown ID falls back to "Common", and a key with no entries gives "[]".
            string id = containsMsg && log.ContainsKey(msgID) ? msgID : "Common";
            return JsonConvert.SerializeObject(log.ContainsKey(id) ? log[id].ToArray() : new string[] { });
        }

        public static void doLog(string text, GNativeClientLogger logger = null) {
            if (GBaseManager.logRequired && logger != null) {
                logger.WriteLn(text, LogSeverity.Info);
            }
        }
    }
}
