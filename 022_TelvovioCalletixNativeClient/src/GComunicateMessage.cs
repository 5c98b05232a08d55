/*
 * Turns JSON message text into GComunicateMessage objects and handles the AES layer around them.
 * GetMessageFromText parses the text loosely and copies the known fields. It then either hands the
 * object to Decode or accepts one of two unencrypted shapes. Decode decrypts SendID with a key
 * made from MsgID, then uses the recovered text as the key for every chunk in MsgContent.
 * SetMessageToText encrypts a reply with that same recovered text, and all three share the static
 * _key bytes as the IV.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Telvovio.Calletix.NativeClient
{
    public class GComunicateMessage
    {
        [JsonProperty("msgID")]
        public string MsgID { get; set; }
        /// <summary>
        /// GetMessageFromText never copies largeDataID, so this is only set when the type is
        /// deserialized directly by Newtonsoft.
        /// </summary>
        [JsonProperty("largeDataID")]

        public string LargeDataID { get; set; }

        [JsonProperty("msgContent")]
        public string MsgContent { get; set; }
        [JsonProperty("sendID")]
        public string SendID { get; set; }
        [JsonProperty("mID")]
        public string MID { get; set; }

        [JsonProperty("logRequired")]
        public bool LogRequired { get; set; }

        public static void SetMessageToText(string sendID, ref string response)
        {
            // Round-trips through UTF-8 so any unpaired surrogate is replaced before encryption,
            // keeping the encrypted bytes decodable as UTF-8 on the other side.
            response = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(response));
            try
            {
                // The key is the UTF-8 bytes of sendID, so it must come to 16, 24 or 32 bytes; any
                // other length, like every failure below, surfaces only as the generic crypto
                // error.
                using (var encryptor = System.Security.Cryptography.Aes.Create()
                    .CreateEncryptor(Encoding.UTF8.GetBytes(sendID), _key))
                {
                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new System.Security.Cryptography.CryptoStream(ms, encryptor,
                            System.Security.Cryptography.CryptoStreamMode.Write))
                        {
                            using (var sw = new StreamWriter(cs))
                            {
                                sw.Write(response);
                            }
                            // Read after the writer's using block, because disposing the writer
                            // disposes the CryptoStream, which flushes the final padded block;
                            // ToArray still works on a closed MemoryStream.
                            response = Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
            catch
            {
                throw new Exception("crypto error");
            }
        }


        public override string ToString()
        {
            return new StringBuilder().AppendFormat("Message: {0}", MsgContent).ToString();
        }

        public static void Decode(GComunicateMessage l_oMessage)
        {
            try
            {
                var a = Convert.FromBase64String(l_oMessage.SendID);
                // MsgContent must be a JSON array of base64 strings, each one an independently
                // encrypted chunk.
                var b = JsonConvert.DeserializeObject<string[]>(l_oMessage.MsgContent);
                using (var oAes = new System.Security.Cryptography.RijndaelManaged())
                {
                    oAes.Mode = System.Security.Cryptography.CipherMode.CBC;
                    oAes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                    oAes.FeedbackSize = 128;
                    // MsgID's UTF-8 bytes are the outer key, so a 16-character ASCII MsgID gives a
                    // 16-byte key and AES-128.
                    oAes.Key = Encoding.UTF8.GetBytes(l_oMessage.MsgID);
                    oAes.IV = _key;
                    try
                    {
                        using (var decryptor = oAes.CreateDecryptor(oAes.Key, oAes.IV))
                        {
                            using (var ms = new MemoryStream(a))
                            {
                                using (var cs = new System.Security.Cryptography.CryptoStream(ms, decryptor,
                                    System.Security.Cryptography.CryptoStreamMode.Read))
                                {
                                    using (var sr = new StreamReader(cs))
                                    {
                                        // Overwrites SendID with its plaintext, which becomes the
                                        // key for the chunks below and for SetMessageToText
                                        // replies.
                                        l_oMessage.SendID = sr.ReadToEnd();
                                    }
                                }

                            }
                        }
                        a = null;

                    }
                    catch (Exception)
                    {
                        throw new Exception("keyError");
                    }
                }
                try
                {
                    using (var dec = System.Security.Cryptography.Aes.Create()
                        .CreateDecryptor(Encoding.UTF8.GetBytes(l_oMessage.SendID), _key))
                    {
                        var sb = new StringBuilder();


                        for (var i = 0; i < b.Length; i++)
                        {
                            using (var ms = new MemoryStream(Convert.FromBase64String(b[i])))
                            {

                                // Each chunk gets a fresh decryptor, so it starts from the IV and
                                // ends with its own padding; the results are appended in array
                                // order.
                                using (var cs = new System.Security.Cryptography.CryptoStream(ms, System.Security.Cryptography.Aes.Create().CreateDecryptor(Encoding.UTF8.GetBytes(l_oMessage.SendID), _key),
                                    System.Security.Cryptography.CryptoStreamMode.Read))
                                {
                                    using (var sr = new StreamReader(cs))
                                    {
                                        sb.Append(sr.ReadToEnd());
                                    }
                                }
                            }

                        }

                        l_oMessage.MsgContent = sb.ToString();
                    }

                }
                catch (Exception)
                {
                    throw new Exception("keyError");
                }
            }
            catch (Exception)
            {
                // Inner keyError exceptions are caught here as well, so callers only ever see
                // convertError from Decode.
                throw new Exception("convertError");
            }
        }

        public static GComunicateMessage GetMessageFromText(string messageText)
        {
            try
            {
                var l = new GComunicateMessage();
                // Parsed as dynamic so that missing fields do not fail the parse; only the fields
                // read below are kept.
                dynamic r = JsonConvert.DeserializeObject<object>(messageText);
                l.MID = Convert.ToString(r.mID);
                l.MsgID = Convert.ToString(r.msgID);
                l.LogRequired = Convert.ToBoolean(r.logRequired);
                l.SendID = Convert.ToString(r.sendID);
                l.MsgContent = Convert.ToString(r.msgContent);
                if (l.SendID != null)
                    Decode(l);
                else
                {
                    // A settings message must match all three fields exactly, and it is then
                    // passed on as the full re-serialized JSON.
                    if (Convert.ToString(r.type) == "settings" &&
                        Convert.ToString(r.req) == "getVersion" &&
                        Convert.ToString(r.text) == "exit")
                    {
                        l.MsgContent = JsonConvert.SerializeObject(r);
                    }
                    else if (Convert.ToString(r.cmd) != null)
                    {
                        // Any message that has cmd is reduced to these fields, and versionCheck
                        // becomes false when it is absent.
                        l.MsgContent = JsonConvert.SerializeObject(new
                        {
                            cmd = r.cmd,
                            part = r.part,
                            type = r.type,
                            version = r.version,
                            versionState = r.versionState,
                            versionCheck = r.versionCheck != null
                                ? Convert.ToBoolean(r.versionCheck)
                                : false
                        });
                    }
                    else
                    {
                        throw new Exception("Chybny format zpravy");
                    }

                }

                r = null;
                return l;

            }
            catch (Exception e)
            {
                // Every failure, including Decode's convertError, is rewrapped with the original
                // text followed by the inner message.
                throw new Exception("Chyba zpravy " + messageText + e.Message);
            }
        }


        /// <summary>
        /// Used as the IV in every encrypt and decrypt here, so changing it breaks both directions
        /// at once.
        /// </summary>
        private static readonly byte[] _key = new byte[16];
    }
}
