/*
 * Turns message-related objects into text. The two envelope types are serialized to XML, the file
 * and recipient arrays are joined into short summaries, and everything else goes through
 * Convert.ToString.
 */
using Telvovio.General;
using Telvovio.Support.DataMessage;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Telvovio.Ids2.WsProxy
{
    internal sealed class IsdsSerializerTools
    {
        /// <summary>
        /// Asks GSerializerFactory for the serializer on every access; no instance is stored in
        /// this class.
        /// </summary>
        internal static XmlSerializer Serializer_tDbOwnerInfo
        {
            get
            {
                return GSerializerFactory.GetXmlSerializer(typeof(tDbOwnerInfo));
            }
        }

        internal static XmlSerializer Serializer_tMessageEnvelopeSub
        {
            get
            {
                return GSerializerFactory.GetXmlSerializer(typeof(tMessageEnvelopeSub));
            }
        }


        internal static string GetObjectAsString(Object objecT)
        {
            // Type checks use exact equality, so a subclass of a listed type is not serialized and
            // falls through to Convert.ToString. A null argument makes GetType throw; the catch
            // swallows that, and Convert.ToString(null) then returns an empty string.
            try
            {
                if(objecT.GetType().Equals(typeof(tDbOwnerInfo)))
                using (MemoryStream mem = new MemoryStream())
                {
                  Serializer_tDbOwnerInfo.Serialize(mem, objecT);
                  // The serialized bytes are decoded as UTF-8 into the returned string.
                  return Encoding.UTF8.GetString(mem.ToArray());
                }
                if (objecT.GetType().Equals(typeof(tMessageEnvelopeSub)))
                  using (MemoryStream mem = new MemoryStream())
                  {
                    Serializer_tMessageEnvelopeSub.Serialize(mem, objecT);
                    return Encoding.UTF8.GetString(mem.ToArray());
                  }
                if (objecT.GetType().Equals(typeof(tFilesArrayDmFile[])))
                {
                  string vysl = "";
                  foreach (tFilesArrayDmFile s in (tFilesArrayDmFile[])objecT)
                  {
                    // Each file adds "guid [format] - description | "; for example two files give
                    // "g1 [pdf] - a | g2 [xml] - b | ". An empty array returns "".
                    vysl = vysl + s.dmFileGuid + " [" + s.dmFormat + "] - " + s.dmFileDescr + " | ";
                  }
                  return vysl;
                }
                if (objecT.GetType().Equals(typeof(tRecipients[])))
                {
                  string vysl = "";
                  foreach (tRecipients s in (tRecipients[])objecT)
                  {
                    // Each recipient adds its ID followed by " | ", for example "id1 | id2 | ".
                    vysl = vysl + s.dbIDRecipient + " | ";
                  }
                  return vysl;
                }
        }
            catch
            {
            }
            
            // Reached for unlisted types and after any exception, including a serialization
            // failure. The result is whatever the object's ToString gives.
            return Convert.ToString(objecT);
        }
    }

}
