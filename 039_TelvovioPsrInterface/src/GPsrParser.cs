/*
 * Turns a request's raw bytes, or the bytes of the file it names when none are given, into a
 * Message through GPsrSerializer, and wraps every failure in GException. Helper methods pull
 * payload bytes out of a message-container object, either Base64 text or inline XML, and read
 * actor and subject identity values from the first XML element of an SKTalkMessage sender header.
 * All methods are static and share no state.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.Psr.Interface.UPVSRefEKSService;
using Telvovio.Psr.Interface.UPVSRefG2GService;
using Telvovio.Adm.Interface.UPVSService;
using System.Xml;
using System.Xml.Linq;

namespace Telvovio.Psr.Interface
{
    public static class GPsrParser
    {
        public static SKParseMessageRes ParseMessage(SKParseMessageReq req)
        {
            SKParseMessageRes res = new SKParseMessageRes();
            try
            {
                // Bytes already in the request take priority, and the file is read only when they
                // are null or empty. The loaded buffer is written back onto the request object
                // itself.
                if (req.Documentcontent == null || req.Documentcontent.Length==0)
                {
                    req.Documentcontent = FileToBuffer(req.Filename);
                }

                // The echoed content is whatever the request holds after loading, so file bytes
                // read above also appear here. It is still null if the file was missing or empty.
                if (req.ReturnDocumentcontent)
                {
                    res.Documentcontent = req.Documentcontent;
                }

                // FileToBuffer returns null for a missing or zero-length file. In that case this
                // guard skips deserialization and leaves Message null, which the check below turns
                // into an exception.
                if (req.Documentcontent != null && req.Documentcontent.Length != 0)
                {
                    using (var ms = new System.IO.MemoryStream(req.Documentcontent))
                    {
                        res.Message = GPsrSerializer.DeserializeFromMemoryStream<Message>(ms);

                    }
                }

                if (res.Message == null)
                {
                    // This exception is caught just below and wrapped, so callers get GException
                    // for empty input as well as for read and XML errors.
                    throw new System.ArgumentNullException("(byte[] documentcontent) is null or empty");
                }
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try is rethrown as GException with these two
                // fixed codes, keeping the original as the inner exception.
                throw new GException(31955040, 31962001, ex);
            }
            return res;
        }

        /// <summary>
        /// Returns null, not an empty array, when the file does not exist or has length zero.
        /// </summary>
        private static byte[] FileToBuffer(string filename)
        {
            byte[] buffer = null;

            if (System.IO.File.Exists(filename))
            {
                using (var fs = System.IO.File.Open(filename, FileMode.Open, FileAccess.Read))
                {
                    if (fs.Length > 0)
                    {
                        buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, (int)fs.Length);
                    }
                }
            }
            return buffer;
        }


        public static string EnumToText(SKMessageClassEnum enumik)
        {
            // Format "g" gives the member name, a comma-separated list of names for a flags
            // combination, or the number for a value with no named member.
            return enumik.ToString("g");
        }

        public static byte[] GetDataFromFileObject(@object fileObject)
        {
            byte[] result = null;
            // Only the first child in Any is used. With Base64 encoding its text is decoded;
            // otherwise its full markup, including its own tags, is encoded as UTF-8. For example,
            // a child <doc>x</doc> yields the bytes of "<doc>x</doc>".
            if (fileObject.Encoding == encoding.Base64)
            {
                result = Convert.FromBase64String(fileObject.Any[0].Value);
            }
            else
            {
                result = UTF8Encoding.UTF8.GetBytes(fileObject.Any[0].OuterXml);
            }

            return result;
        }


        public static ParseSenderInfoDto ParseSenderIfno(SKTalkMessage Sktalk)
        {
            var SenderInfo = new ParseSenderInfoDto();
            // If any level down to a non-empty Any array is missing, the DTO is returned with
            // every field unset.
            if (Sktalk.Header.SenderInfo != null && Sktalk.Header.SenderInfo.Identity != null && Sktalk.Header.SenderInfo.Identity.Any != null && Sktalk.Header.SenderInfo.Identity.Any.Length > 0)
            {
                // Only the first element of Any is used. It is reparsed from its OuterXml so that
                // LINQ to XML queries can run over it.
                var xml = System.Xml.Linq.XElement.Parse(Sktalk.Header.SenderInfo.Identity.Any[0].OuterXml);
                XElement temp;
                // Each lookup matches on local name only, so namespaces and prefixes are ignored.
                // The first match in document order anywhere in the subtree wins, and an absent
                // element leaves its property at the default.
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "ActorID");
                if (temp != null)
                    SenderInfo.ActorID = temp.Value;
                // A dotted element name maps to a property with an underscore, so
                // Actor.FormattedName fills Actor_FormattedName.
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "Actor.FormattedName");
                if (temp != null)
                    SenderInfo.Actor_FormattedName = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "ActorIDSector");
                if (temp != null)
                    SenderInfo.ActorIDSector = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "Actor.IdentityType");
                if (temp != null)
                    SenderInfo.Actor_IdentityType = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "SubjectID");
                if (temp != null)
                    SenderInfo.SubjectID = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "SubjectIDSector");
                if (temp != null)
                    SenderInfo.SubjectIDSector = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "Subject.FormattedName");
                if (temp != null)
                    SenderInfo.Subject_FormattedName = temp.Value;
                temp = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "Subject.IdentityType");
                if (temp != null)
                    SenderInfo.Subject_IdentityType = temp.Value;

            }

            return SenderInfo;
        }
    }
}
