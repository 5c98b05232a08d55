/*
 * Rebuilds a message that arrives in numbered parts, each a JSON object with ids, part, totalParts
 * and msgContent. Parts are keyed by mID and msgID joined with an underscore. The first part
 * creates a GComunicateMessage in a static dictionary, and later parts are appended in arrival
 * order, in memory or, above 25 total parts, to a temp file. The caller gets "getNextPart" until
 * the final part, then "confirmedIncomeMsg" with the whole content.
 */
using Newtonsoft.Json;
using Telvovio.Calletix.NativeClient;
using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;

namespace Telvovio.Calletix.ChromeFFNativeClient
{
    public static class Reciever
    {

        private static Dictionary<string, GComunicateMessage> recivedMsg = new Dictionary<string, GComunicateMessage>();

        public static (string,GComunicateMessage) ProcessMsg(string messageText)
        {
            dynamic json = JsonConvert.DeserializeObject(messageText);

            dynamic id = Convert.ToString(json.mID);

            dynamic msgId = Convert.ToString(json.msgID);

            dynamic uniqueId = id + "_" + msgId;




            dynamic filename = ResolveTempFile(GTempFiles.GetTempDirectory(), (string)uniqueId);

            dynamic part = Convert.ToInt32(json.part);
            dynamic totalParts = Convert.ToInt32(json.totalParts);

            string msgPart = "";

            if (recivedMsg.ContainsKey(uniqueId))
            {
                // Later parts are spliced into one JSON array: the first '[' becomes ',' and the
                // last ']' is dropped, so "[3,4]" appended to "[1,2" gives "[1,2,3,4".
                msgPart = Convert.ToString(json.msgContent);
                int open = msgPart.IndexOf('[');
                if (open >= 0) msgPart = msgPart.Remove(open, 1).Insert(open, ",");
                int close = msgPart.LastIndexOf(']');
                if (close >= 0) msgPart = msgPart.Remove(close, 1);





            }
            else
            {
                
                GComunicateMessage o = new GComunicateMessage();
                o.MID = id;
                o.SendID = Convert.ToString(json.sendID);
                o.MsgID = msgId;
                o.LogRequired = Convert.ToBoolean(json.logRequired);
                msgPart = Convert.ToString(json.msgContent);

                // The first part keeps its '[' but loses its closing ']', which is added back once
                // the final part arrives.
                int close = msgPart.LastIndexOf(']');
                if (close >= 0) msgPart = msgPart.Remove(close, 1);


                recivedMsg[uniqueId] = o;


            }


            // Messages of more than 25 parts are buffered in the temp file named after the key
            // instead of in MsgContent.
            if (totalParts > 25)
            {
                System.IO.File.AppendAllText(filename, msgPart);
            }
            else
            {
                (recivedMsg[uniqueId]).MsgContent += msgPart;
            }



            // Completion is detected only by part equalling totalParts, so a part that arrives
            // after the last one is not joined in.
            if (part == totalParts)
            {


                if (totalParts > 25)
                {


                    (recivedMsg[uniqueId]).MsgContent = System.IO.File.ReadAllText(filename) + "]";
                    System.IO.File.Delete(filename);
                    
                }
                else
                {
                    (recivedMsg[uniqueId]).MsgContent += "]";
                }

                return ("confirmedIncomeMsg",(recivedMsg[uniqueId]));
            }
            else
            {
                return ("getNextPart",(recivedMsg[uniqueId]));
            }
            


        }

        /// <summary>
        /// Resolves name under directory, using the current directory when it is null or empty, and
        /// throws when an id such as "../x" would resolve outside it.
        /// </summary>
        private static string ResolveTempFile(string directory, string name)
        {
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Message identifier does not form a valid file name.");
            }
            return fullPath;
        }

        public static void RemoveMsg(string incomingMsgId)
        {
            if (recivedMsg.ContainsKey(incomingMsgId)) {
                recivedMsg.Remove(incomingMsgId);
            }
        }
    }
}
