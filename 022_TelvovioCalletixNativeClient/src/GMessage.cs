/*
 * Turns one incoming communication message into a typed GMessage. GetMessage parses the message's
 * JSON content and picks the message type from its "type" text. For each known type it copies a
 * fixed set of JSON fields into the Data dictionary as strings, then sets the identifiers and
 * version fields. Large download payloads are written to a temp file and referenced by ID instead
 * of being stored in Data. Callers then read fields through GetData.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telvovio.DocConv.Common;
using Telvovio.General;
using System.IO;

namespace Telvovio.Calletix.NativeClient
{
    public class GMessage
    {
        public GMessageType Type
        {
            get;
            private set;
        } = GMessageType.Unknown;

        /// <summary>
        /// String values keyed by the JSON property names copied for the message's type, plus
        /// "largeDataID" for downloads whose payload went to disk.
        /// </summary>
        public Dictionary<string, string> Data;

        public string mID
        {
            get;
            private set;
        } = null;

        public string msgID
        {
            get;
            private set;
        } = null;

        public string version
        {
            get;
            private set;
        } = null;

        public string versionState
        {
            get;
            private set;
        } = null;
        public bool versionCheck
        {
            get;
            private set;
        } = false;

        /// <summary>
        /// Starts with an empty dictionary, which Clear, GetData and AddData rely on.
        /// </summary>
        public GMessage(GMessageType messageType)
        {
            Type = messageType;
            Data = new Dictionary<string, string>();
        }

        public GMessage(GMessageType messageType, string mID, string msgID, string version)
        {
            Type = messageType;
            this.mID = mID;
            this.msgID = msgID;
            this.version = version;
        }

        public void Clear()
        {
            Data.Clear();
        }
        /// <summary>
        /// AddData never stores a null value, so a null result here means the key was never set.
        /// </summary>
        public string GetData(string key)
        {
            if (Data.ContainsKey(key))
                return Data[key];
            else
                return null;
        }
        /// <summary>
        /// The JSON value is converted to text. A null result is skipped, so the key stays absent
        /// rather than holding null.
        /// </summary>
        private void AddData(string key, dynamic data)
        {
            string value = Convert.ToString(data);
            if (value != null)
                Data[key] = value;
        }
        public static GMessage GetMessage(GComunicateMessage comunicateMessage)
        {
            try
            {
                // Starts as Unknown, so a missing or empty "type" returns a message with empty
                // Data and null mID, msgID and version fields.
                GMessage ret = new GMessage(GMessageType.Unknown);

                dynamic json = JsonConvert.DeserializeObject<dynamic>(comunicateMessage.MsgContent);
                string messageType = Convert.ToString(json.type);
                if (!String.IsNullOrEmpty(messageType))
                {
                    // The JSON "type" string is matched against the enum's descriptions, not its
                    // member names.
                    GMessageType messageTypeEnum = (GMessageType)EnumExtensions.GetValueFromDescription<GMessageType>(messageType);

                    // A type with no case here gets no Data entries, but the header fields below
                    // are still filled in.
                    switch (messageTypeEnum)
                    {
                        case GMessageType.Service:
                            ret.AddData("cmd", json.cmd);
                            ret.AddData("part", json.part);
                            break;
                        case GMessageType.Upload:
                            ret.AddData("fileInfo", json.fileInfo);
                            break;
                        case GMessageType.Download:
                            ret.AddData("fileInfo", json.fileInfo);
                            // A missing versionCheck counts as false. A missing data value gives a
                            // length of 0, so that message stays inline.
                            dynamic versionCheck = Convert.ToBoolean(json.versionCheck) ?? false;
                            dynamic dataLength = json.data?.Value?.Length ?? 0;
                            // Inline storage is used when versionCheck is set or the payload
                            // string is under 700000 characters. For example, an 800000-character
                            // payload without versionCheck goes to disk.
                            if (versionCheck || dataLength < 700000)
                            {

                                //verze pro odpoved na previousversions
                                ret.AddData("data", json.data);
                            }
                            else
                            {
                                // A fresh GUID names the temp file, and the same GUID is stored
                                // under "largeDataID" so the reader can locate the file.
                                string largeDataID = Guid.NewGuid().ToString();
                                ret.AddData("largeDataID", largeDataID);
                                // The payload is Base64-decoded before writing, so the file holds
                                // raw bytes rather than the JSON string.
                                File.WriteAllBytes(Path.Combine(GTempFiles.GetTempDirectory(), largeDataID), Convert.FromBase64String(Convert.ToString(json.data)));
                            }
                            break;
                        case GMessageType.Certificate:
                            ret.AddData("req", json.req);
                            break;
                        case GMessageType.Outlook:
                            ret.AddData("req", json.req);
                            ret.AddData("args", json.args);
                            break;
                        case GMessageType.FileInfo:
                            ret.AddData("req", json.req);
                            ret.AddData("path", json.path);
                            ret.AddData("dir", json.dir);
                            ret.AddData("pattern", json.pattern);
                            ret.AddData("title", json.title);
                            ret.AddData("oldFilePath", json.oldFilePath);
                            ret.AddData("fileName", json.fileName);
                            ret.AddData("newPath", json.newPath);
                            break;
                        case GMessageType.NewSign:
                            ret.AddData("configDto", json.configDto);
                            ret.AddData("req", json.req);
                            break;
                        case GMessageType.Anonymize:
                            ret.AddData("inputPath", json.inputPath);
                            ret.AddData("outputPath", json.outputPath);
                            break;
                        case GMessageType.Command:
                            ret.AddData("req", json.req);
                            ret.AddData("filePath", json.filePath);
                            ret.AddData("wait", json.wait);
                            ret.AddData("number", json.number);
                            ret.AddData("printerName", json.printerName);
                            break;
                        case GMessageType.Settings:
                            ret.AddData("req", json.req);
                            ret.AddData("text", json.text);
                            break;
                        case GMessageType.BulkSign:
                            ret.AddData("config", json.config);
                            ret.AddData("req", json.req);
                            ret.AddData("bulkID", json.bulkID);
                            break;
                    }
                
                    // The type and identifiers are set only after the payload fields have been
                    // copied, and only when a type string was present.
                    ret.Type = messageTypeEnum;
                    ret.mID = comunicateMessage.MID;
                    ret.msgID = comunicateMessage.MsgID;
                    // Defaults apply when fields are absent: version "0.0", versionCheck false,
                    // and versionState taken from the name of VersionStateEnum.unknownState.
                    ret.version = (string)json.version??"0.0";
                    ret.versionCheck = (bool)(json.versionCheck ?? false);
                    ret.versionState = (string)(json.versionState ?? VersionStateEnum.unknownState.ToString());
                }


                return ret;
            }
            catch(Exception ex)
            {
                // Any parse, lookup or file error is rethrown as a plain Exception whose text
                // contains only the original message.
                throw new Exception("Chyba zpravy " + ex.Message);
            }
        }
    }
}
