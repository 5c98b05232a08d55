/*
 * Reads a data-box signed file. The bytes are decoded as CMS SignedData, the content is loaded as
 * XML, and the answer type is chosen by the element under the root. The envelope, files, hash,
 * time stamp and delivery data are then copied into a tReturnedMessage. All public overloads end
 * in the private Parse, which also cuts the raw dmDm text out for time stamp checks; the signature
 * is checked only on request. Content that cannot be decoded or recognised returns false with
 * empty outputs, while malformed values inside a recognised message throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.Support.DataMessage
{
    /// <summary>
    /// Reading of a signed data message of the data-box system (a ZFO file): a CMS SignedData whose
    /// content is the XML answer of the system, either a downloaded message (dmReturnedMessage) or
    /// its delivery information (dmDelivery).
    /// </summary>
    public static class GDataMessageSupport
    {
        /// <summary>What the signed file holds.</summary>
        public enum DmFileType
        {
            /// <summary>
            /// Value left in fileType whenever parsing fails.
            /// </summary>
            Unknown = 0,
            /// <summary>A data message with its files (MessageDownloadResponse).</summary>
            Message,
            /// <summary>The delivery information of a message (GetDeliveryInfoResponse).</summary>
            DeliveryInfo
        }

        /// <summary>
        /// Reads the signed data message in the file; see the overload on bytes.
        /// <paramref name="dbID"/> is the data box of the sender.
        /// </summary>
        public static bool ParseMessage(string fileName, bool verify, IGDocConvLog log, out DmFileType fileType,
            out tReturnedMessage message, out GMsgSecurityInfo securityInfo, out string realZfoFormat,
            out XmlDocument messageDoc, out string dbID)
        {
            bool result = ParseMessage(File.ReadAllBytes(fileName), verify, log, out fileType, out message,
                out securityInfo, out realZfoFormat, out messageDoc);
            // The sender's box ID is null when parsing failed or no dmDm element was found.
            dbID = message != null && message.dmDm != null ? message.dmDm.dbIDSender : null;
            return result;
        }

        public static bool ParseMessage(string fileName, bool verify, IGDocConvLog log, out DmFileType fileType,
            out tReturnedMessage message, out GMsgSecurityInfo securityInfo, out string realZfoFormat,
            out XmlDocument messageDoc)
        {
            return ParseMessage(File.ReadAllBytes(fileName), verify, log, out fileType, out message,
                out securityInfo, out realZfoFormat, out messageDoc);
        }

        /// <summary>
        /// Reads the signed data message in the bytes. False when they are no signed data message
        /// (no CMS, or a content that is not the answer of the data-box system). The message gets
        /// the envelope (dmDm, with the files of a message), the hash, the time stamp and the
        /// delivery times; the XML content is returned as it is, and realZfoFormat is the name of
        /// its root element. With verify the signature is checked and securityInfo returned
        /// (otherwise null).
        /// </summary>
        public static bool ParseMessage(byte[] data, bool verify, IGDocConvLog log, out DmFileType fileType,
            out tReturnedMessage message, out GMsgSecurityInfo securityInfo, out string realZfoFormat,
            out XmlDocument messageDoc)
        {
            return Parse(data, verify, log, out fileType, out message, out securityInfo, out realZfoFormat, out messageDoc);
        }

        /// <summary>As the overload with out parameters; the log may be any logger of the caller.</summary>
        public static bool ParseMessage(byte[] data, bool verify, object log, ref DmFileType fileType,
            ref tReturnedMessage message, ref GMsgSecurityInfo securityInfo, ref string realZfoFormat,
            ref XmlDocument messageDoc)
        {
            // The ref parameters are passed on as out, so their incoming values are ignored and
            // always overwritten.
            return Parse(data, verify, log, out fileType, out message, out securityInfo, out realZfoFormat, out messageDoc);
        }

        /// <summary>
        /// As the overload above; msgKeys is the text the message's time stamp (dmQTimestamp) is
        /// checked against: the envelope (dmDm) as it stands in the signed content (empty when the
        /// bytes are no data message).
        /// </summary>
        public static bool ParseMessage(byte[] data, bool verify, object log, ref DmFileType fileType,
            ref tReturnedMessage message, ref GMsgSecurityInfo securityInfo, ref string realZfoFormat,
            ref XmlDocument messageDoc, ref string msgKeys)
        {
            return Parse(data, verify, log, out fileType, out message, out securityInfo, out realZfoFormat, out messageDoc, out msgKeys);
        }

        private static bool Parse(byte[] data, bool verify, object log, out DmFileType fileType,
            out tReturnedMessage message, out GMsgSecurityInfo securityInfo, out string realZfoFormat,
            out XmlDocument messageDoc)
        {
            string msgKeys;
            return Parse(data, verify, log, out fileType, out message, out securityInfo, out realZfoFormat, out messageDoc, out msgKeys);
        }

        private static bool Parse(byte[] data, bool verify, object log, out DmFileType fileType,
            out tReturnedMessage message, out GMsgSecurityInfo securityInfo, out string realZfoFormat,
            out XmlDocument messageDoc, out string msgKeys)
        {
            // All outputs are set before any check, so every false return leaves them at Unknown,
            // null or empty.
            msgKeys = string.Empty;
            fileType = DmFileType.Unknown;
            message = null;
            securityInfo = null;
            realZfoFormat = null;
            messageDoc = null;
            if (data == null || data.Length == 0)
                return false;

            SignedCms cms = new SignedCms();
            try
            {
                // Decode only parses the CMS structure; the signature is checked later, and only
                // with verify.
                cms.Decode(data);
            }
            catch (CryptographicException ex)
            {
                Log(log, "Not a signed data message: " + ex.Message);
                return false;
            }

            XmlDocument doc = new XmlDocument();
            // Whitespace is kept so that the loaded document and the InnerXml of dmXMLContent
            // match the signed content.
            doc.PreserveWhitespace = true;
            try
            {
                using (MemoryStream ms = new MemoryStream(cms.ContentInfo.Content))
                    doc.Load(ms);
            }
            catch (XmlException ex)
            {
                Log(log, "The signed content is no XML: " + ex.Message);
                return false;
            }

            // The type is chosen by a direct child of the root, matched by local name in any
            // namespace: a root holding dmReturnedMessage gives Message, one holding dmDelivery
            // gives DeliveryInfo.
            XmlElement body = Child(doc.DocumentElement, "dmReturnedMessage");
            if (body != null)
                fileType = DmFileType.Message;
            else if ((body = Child(doc.DocumentElement, "dmDelivery")) != null)
                fileType = DmFileType.DeliveryInfo;
            else
            {
                Log(log, "The signed content is no data message: " + doc.DocumentElement.LocalName);
                return false;
            }

            // ReadMessage throws on a malformed base64, number or time value, and such exceptions
            // leave this method, unlike the CMS and XML errors above.
            message = ReadMessage(body);
            // The envelope is cut from the raw content decoded as UTF-8, not from the loaded
            // document, so it keeps its original prefixes, attributes and spacing. The lazy
            // Singleline match runs from the first <dmDm or <p:dmDm tag to the nearest closing
            // tag, across lines.
            Match envelope = Regex.Match(Encoding.UTF8.GetString(cms.ContentInfo.Content),
                @"<(?:[\w.-]+:)?dmDm[\s/>].*?</(?:[\w.-]+:)?dmDm\s*>", RegexOptions.Singleline);
            if (envelope.Success)
                msgKeys = envelope.Value;
            realZfoFormat = doc.DocumentElement.LocalName;
            messageDoc = doc;
            // A message without an envelope logs an empty ID.
            Log(log, "Data message " + (message.dmDm != null ? message.dmDm.dmID : "") + " (" + realZfoFormat + ")");

            if (verify)
                securityInfo = Verify(cms, log);
            return true;
        }

        private static GMsgSecurityInfo Verify(SignedCms cms, object log)
        {
            GMsgSecurityInfo info = new GMsgSecurityInfo();
            try
            {
                // With true, only the signature value is checked against the signer's certificate,
                // not the certificate's chain or validity.
                cms.CheckSignature(true);
                // The status is true only when the check did not throw and at least one signer
                // exists.
                info.VerifyStatus = cms.SignerInfos.Count > 0;
            }
            catch (CryptographicException ex)
            {
                info.VerifyStatus = false;
                // The HResult of the failing check is kept as the error number.
                info.ErrorNum = ex.HResult;
                Log(log, "The signature of the data message is invalid: " + ex.Message);
            }
            // Certificate and signing time come from the first signer even when the check failed,
            // so they are filled for an invalid signature too, and only VerifyStatus tells the two
            // apart.
            if (cms.SignerInfos.Count > 0)
            {
                if (cms.SignerInfos[0].Certificate != null)
                    info.Certificates = new[] { new Telvovio.Security.Service.GCertificate(cms.SignerInfos[0].Certificate) };
                // When several signing-time values exist, the last one read wins.
                foreach (CryptographicAttributeObject attr in cms.SignerInfos[0].SignedAttributes)
                {
                    foreach (AsnEncodedData value in attr.Values)
                    {
                        Pkcs9SigningTime time = value as Pkcs9SigningTime;
                        if (time != null)
                            info.SigningTime = time.SigningTime;
                    }
                }
            }
            return info;
        }

        private static tReturnedMessage ReadMessage(XmlElement body)
        {
            tReturnedMessage message = new tReturnedMessage();
            // Fields are read by local name from direct children only; a missing element leaves
            // null and an empty one an empty string.
            XmlElement dm = Child(body, "dmDm");
            if (dm != null)
            {
                tReturnedMessageDmDm dmDm = new tReturnedMessageDmDm();
                dmDm.dmID = Text(dm, "dmID");
                dmDm.dbIDSender = Text(dm, "dbIDSender");
                dmDm.dmSender = Text(dm, "dmSender");
                dmDm.dmSenderAddress = Text(dm, "dmSenderAddress");
                dmDm.dbIDRecipient = Text(dm, "dbIDRecipient");
                dmDm.dmRecipient = Text(dm, "dmRecipient");
                dmDm.dmRecipientAddress = Text(dm, "dmRecipientAddress");
                dmDm.dmAnnotation = Text(dm, "dmAnnotation");
                dmDm.dmSenderRefNumber = Text(dm, "dmSenderRefNumber");
                dmDm.dmSenderIdent = Text(dm, "dmSenderIdent");
                dmDm.dmRecipientRefNumber = Text(dm, "dmRecipientRefNumber");
                dmDm.dmRecipientIdent = Text(dm, "dmRecipientIdent");
                XmlElement files = Child(dm, "dmFiles");
                if (files != null)
                {
                    List<tFilesArrayDmFile> list = new List<tFilesArrayDmFile>();
                    foreach (XmlNode node in files.ChildNodes)
                    {
                        XmlElement f = node as XmlElement;
                        // Text nodes and other elements between the files are skipped, and the
                        // files keep their order.
                        if (f != null && f.LocalName == "dmFile")
                            list.Add(ReadFile(f));
                    }
                    // A present but empty dmFiles gives an empty array, while an absent one leaves
                    // dmFiles null.
                    dmDm.dmFiles = list.ToArray();
                }
                message.dmDm = dmDm;
            }
            XmlElement hash = Child(body, "dmHash");
            if (hash != null)
                message.dmHash = new tHash { algorithm = hash.GetAttribute("algorithm"), Value = Base64(hash.InnerText) };
            message.dmQTimestamp = Base64(Text(body, "dmQTimestamp"));
            message.dmDeliveryTime = Time(Text(body, "dmDeliveryTime"));
            message.dmAcceptanceTime = Time(Text(body, "dmAcceptanceTime"));
            string status = Text(body, "dmMessageStatus");
            // Status and size stay at their defaults when absent; a value that is not an
            // invariant-culture integer makes Parse throw.
            if (!string.IsNullOrEmpty(status))
                message.dmMessageStatus = int.Parse(status, CultureInfo.InvariantCulture);
            string size = Text(body, "dmAttachmentSize");
            if (!string.IsNullOrEmpty(size))
                message.dmAttachmentSize = long.Parse(size, CultureInfo.InvariantCulture);
            return message;
        }

        private static tFilesArrayDmFile ReadFile(XmlElement f)
        {
            tFilesArrayDmFile file = new tFilesArrayDmFile();
            file.dmMimeType = Attr(f, "dmMimeType");
            file.dmFileMetaType = Attr(f, "dmFileMetaType");
            file.dmFileGuid = Attr(f, "dmFileGuid");
            file.dmUpFileGuid = Attr(f, "dmUpFileGuid");
            file.dmFileDescr = Attr(f, "dmFileDescr");
            file.dmFormat = Attr(f, "dmFormat");
            XmlElement encoded = Child(f, "dmEncodedContent");
            if (encoded != null)
                file.dmEncodedContent = Base64(encoded.InnerText);
            XmlElement xml = Child(f, "dmXMLContent");
            if (xml != null)
                file.dmXMLContent = xml.InnerXml;
            return file;
        }

        /// <summary>
        /// Returns the first direct child with the local name, ignoring namespaces; descendants are
        /// never searched. A null parent gives null, so lookups can be chained.
        /// </summary>
        private static XmlElement Child(XmlElement parent, string localName)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e != null && e.LocalName == localName)
                    return e;
            }
            return null;
        }

        private static string Text(XmlElement parent, string localName)
        {
            XmlElement e = Child(parent, localName);
            return e == null ? null : e.InnerText;
        }

        private static string Attr(XmlElement e, string name)
        {
            // Absent attributes give null, unlike GetAttribute's empty string, so absent and empty
            // stay apart.
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }

        private static byte[] Base64(string text)
        {
            // Blank text gives null rather than an empty array; the text is trimmed first, and
            // invalid base64 throws FormatException.
            if (string.IsNullOrWhiteSpace(text))
                return null;
            return Convert.FromBase64String(text.Trim());
        }

        private static DateTime? Time(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            // RoundtripKind keeps the zone of the text: a trailing Z gives a UTC value, an offset
            // gives local time, and no zone gives an unspecified kind.
            return XmlConvert.ToDateTime(text.Trim(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        private static void Log(object log, string text)
        {
            // The log is matched by type: IGDocConvLog gets an Info line, IGLogger a Debug line,
            // and anything else, null included, is ignored.
            IGDocConvLog docLog = log as IGDocConvLog;
            if (docLog != null)
            {
                docLog.WriteLn(text, LogSeverity.Info);
                return;
            }
            IGLogger logger = log as IGLogger;
            if (logger != null)
                logger.Debug(text);
        }
    }
}
