/*
 * Converts an EML message file into one UTF-8 HTML file and returns the message's other parts as
 * attachment objects. The file is decoded into parts, and one pass over them gathers three things:
 * body text (plain text becomes encoded paragraphs, or an HTML sibling is taken as-is), a list of
 * attachment names, and image parts. If an HTML body is a full document, the header block and
 * attachment list go into its body; otherwise a new page is built around them. Images referenced
 * through cid: links are then embedded as base64 data URIs, and the remaining collected parts
 * become attachments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Mail;
using GCommon = Telvovio.Support.Mail.GCommon;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Common.Resources;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Static converter; it keeps no state between calls, and every value lives in local builders
    /// inside EmlToHtml.
    /// </summary>
    public class EmlToHtmlConverter
    {
        /// <summary>
        /// Runs the conversion with a fresh GDocConvLog; the other overload takes the path by
        /// value, so outputFilePath comes back unchanged.
        /// </summary>
        public static void EmlToHtml(string emlFilePath, ref string outputFilePath, bool addInfo, out List<GEmlAttachment> attachments)
        {
            EmlToHtml(emlFilePath, outputFilePath, addInfo, out attachments, new GDocConvLog());
        }

        /// <summary>
        /// Reads the whole EML file, writes the HTML to outputFilePath and fills attachments; any
        /// failure other than GNonFatalException is wrapped in one.
        /// </summary>
        public static void EmlToHtml(string emlFilePath, string outputFilePath, bool addInfo, out List<GEmlAttachment> attachments, GDocConvLog log)
        {
            attachments = new List<GEmlAttachment>();

            try
            {
                new GMimeToHtml();

                // The decoder reads the whole file into memory; its MailParts, MailHeaders and
                // SourceHeaders feed every later step.
                GMimeDecoder decoder = new GMimeDecoder(GIOSupport.FileToBytes(emlFilePath));
                log.WriteLn("Mime to html decoding", LogSeverity.Debug);
                GMimeToHtml.Convert(decoder, AttDel);

                List<GPart> inlineAttachedParts = new List<GPart>();
                StringBuilder attachments_sb = new StringBuilder(); ;
                StringBuilder info_sb = new StringBuilder();
                StringBuilder sb_allBody = new StringBuilder();
                StringBuilder sb_allBody_2 = new StringBuilder();

                // The header block is built once here because both page layouts below use it.
                info_sb.AppendLine(GetEmailHeader(decoder));

                // Copied into a List so that Find can look up sibling parts by ParentPart.
                List<GPart> parts = new List<GPart>();
                foreach (var item in decoder.MailParts)
                {
                    parts.Add(item);
                }

                string baseHtml = "";

                // Holds at most one emitted body per ParentPart, so the text and HTML alternatives
                // of one message are not both output.
                List<GPart> _processedParts = new List<GPart>();
                bool attachmentsProcessed = false;
                foreach (var part in parts)
                {
                    // Body candidates are text parts, inline text parts, and CONTENT parts whose
                    // content type string is empty.
                    if (part.PartType == GCommon.PartType.Text
                        || (part.PartType == GCommon.PartType.INLINE && part.IsText)
                        || (part.PartType == GCommon.PartType.CONTENT && String.IsNullOrEmpty(part.PartHeaders.ContentString)))

                    {
                        // A parent that already has an emitted body is skipped. For plain and HTML
                        // children of one parent, the first one found emits the HTML sibling; that
                        // sibling is recorded with the same parent, so the second child is
                        // skipped.
                        if (_processedParts.Find(p => p.ParentPart == part.ParentPart) == null)
                        {
                            // Prefers a non-attachment sibling whose content type contains "html"
                            // (case-insensitive) over the plain text itself.
                            var htmlPart = parts.Find(p => p.ParentPart == part.ParentPart && p.PartType != GCommon.PartType.Attachment && p.PartHeaders.ContentString.ToLower().Contains("html"));
                            if (htmlPart == null)
                            {
                                // Plain text is split only on Environment.NewLine; each line is
                                // HTML-encoded and followed by <BR> so the line breaks survive in
                                // the page.
                                sb_allBody_2.AppendLine("<P>");
                                foreach (string line in part.StringData.Split(new String[]{Environment.NewLine}, StringSplitOptions.None))
                                {
                                    sb_allBody_2.AppendLine(System.Net.WebUtility.HtmlEncode(line));
                                    sb_allBody_2.AppendLine("<BR>");
                                }

                                sb_allBody_2.AppendLine("</P>");
                                sb_allBody_2.AppendLine("<BR>");
                               
                                _processedParts.Add(part);
                            }
                            else
                            {
                                // A part that starts with <HTML (any case) is kept as the base
                                // document, and a later such part replaces an earlier one.
                                // sb_allBody_2 is used only when no base document exists.
                                if (htmlPart.StringData.ToUpper().StartsWith(@"<HTML"))
                                {
                                    baseHtml = htmlPart.StringData;
                                }
                                sb_allBody_2.AppendLine(htmlPart.StringData);
                                _processedParts.Add(htmlPart);
                            }
                        }
                       
                    }
                    // The heading is written once, before the first name, and later names are
                    // prefixed with <BR>. For a.pdf and b.txt this gives
                    // "<BR><B>…</B><BR>a.pdf<BR>b.txt".
                    if (part.PartType == GCommon.PartType.Attachment)
                    {
                        if (!attachmentsProcessed)
                        {
                            attachments_sb.AppendLine("<BR>");
                            attachments_sb.Append("<B>Přílohy: </B><BR>");
                        }
                        inlineAttachedParts.Add(part);
                        
                        attachments_sb.AppendFormat("{0}{1}", attachmentsProcessed ? "<BR>" : "", System.Net.WebUtility.HtmlEncode(part.PartName));
                        attachmentsProcessed = true;
                    }
                    else if (part.PartType == GCommon.PartType.CONTENT && part.PartHeaders.ContentString.ToLower().Contains("image"))
                    {
                        inlineAttachedParts.Add(part);
                    }
                }

                // The optional trailer holds the raw source headers and the SHA-256 hex hash of
                // the EML file.
                if (addInfo)
                {
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<HR>");
                    sb_allBody.AppendLine(@"<HR>");
                    sb_allBody.AppendLine(@"<B>Doplňující informace o konvertovaném emailu</B>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<B>Hlavička ve zdrojovém tvaru:</B>");
                    sb_allBody.AppendLine(@"<BR>");
                    // Encoding happens before the breaks are replaced, so the inserted <BR> tags
                    // stay markup. CRLF is replaced before lone LF and CR, so one CRLF gives one
                    // <BR>, not two.
                    string temp_sourceHeaders = (System.Net.WebUtility.HtmlEncode(decoder.SourceHeaders) ?? "").Replace("\r\n", @"<BR>").Replace("\n", @"<BR>").Replace("\r", @"<BR>");
                    sb_allBody.AppendFormat("{0}", temp_sourceHeaders);
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<B>Hash původního EML souboru (SHA-256):</B>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendFormat("{0}", new GHash(null).HashOfFileToHexa(emlFilePath, GHashAlgEnum.SHA256));
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<HR>");
                    sb_allBody.AppendLine(@"<HR>");
                    sb_allBody.AppendLine(@"<BR>");
                    sb_allBody.AppendLine(@"<BR>");
                }
                string retval = "";
                GHtmlParser gHtmlParser;
                if (!string.IsNullOrEmpty(baseHtml))
                {
                    gHtmlParser = new GHtmlParser(baseHtml);
                    gHtmlParser.Parse();
                    // The trailer goes in before the closing body tag first. The later insert at
                    // the opening tag lies at a lower index, so both parser indexes stay valid;
                    // done in the reverse order, the end index would shift.
                    baseHtml = baseHtml.Insert(gHtmlParser.BodyTag.EndTagFirstIndex, sb_allBody.ToString());

                    string retval_1 = info_sb.ToString() +
                        System.Environment.NewLine +
                        @"<BR>" +
                        System.Environment.NewLine +
                        @"<HR>" +
                        System.Environment.NewLine +
                        @"<BR>" +
                        System.Environment.NewLine;

                    if (attachments_sb.Length > 0)
                    {
                        retval_1 += attachments_sb.ToString() +
                        System.Environment.NewLine +
                        @"<BR>" +
                        System.Environment.NewLine +
                        @"<HR>" +
                        System.Environment.NewLine +
                        @"<BR>" +
                        System.Environment.NewLine;
                    }

                    // The header and attachment list land right after the '>' of the opening body
                    // tag. In this branch the text gathered in sb_allBody_2 is not added.
                    baseHtml = baseHtml.Insert(gHtmlParser.BodyTag.StartTagLastIndex + 1, retval_1);
                    retval = baseHtml;
                }
                else
                {
                    // Fallback layout: header, separator, attachment list, collected bodies, then
                    // trailer. The META declares UTF-8 to match the encoding used for writing.
                    StringBuilder stringBuilder = new StringBuilder(); ;
                    stringBuilder.AppendLine(@"<HTML>");

                    stringBuilder.AppendLine(@"<HEAD>");
                    stringBuilder.AppendLine(@"<META http-equiv=""Content-Type"" content=""text/html; charset=UTF-8"">");
                    stringBuilder.AppendLine(@"</HEAD>");

                    stringBuilder.AppendLine(@"<BODY>");
                    stringBuilder.AppendLine(info_sb.ToString());
                    stringBuilder.AppendLine(@"<BR>");
                    stringBuilder.AppendLine(@"<HR>");
                    stringBuilder.AppendLine(@"<BR>");
                    if (attachments_sb.Length > 0)
                    {
                        stringBuilder.AppendLine(attachments_sb.ToString() +
                           System.Environment.NewLine +
                           @"<BR>" +
                           System.Environment.NewLine +
                           @"<HR>" +
                           System.Environment.NewLine +
                           @"<BR>" +
                           System.Environment.NewLine);
                    }
                    stringBuilder.AppendLine(sb_allBody_2.ToString());
                    stringBuilder.AppendLine(sb_allBody.ToString());

                    stringBuilder.AppendLine(@"</BODY>");
                    stringBuilder.AppendLine(@"</HTML>");
                    retval = stringBuilder.ToString();
                }

                string tempDir = GTempFiles.GetTempDirectory(); ;

                tempDir = Path.Combine(tempDir, Guid.NewGuid().ToString());
                tempDir = System.IO.Directory.CreateDirectory(tempDir).FullName;

                // Images that are referenced by cid are embedded in the page; every other
                // collected part is returned as an attachment.
                foreach (var part in inlineAttachedParts)
                {
                    if (part.PartHeaders.ContentString.ToLower().Contains("image"))
                    {
                        string contentIdHeader = @"Content-ID: ";

                        if (part.Headers.Contains(contentIdHeader))
                        {
                            // Takes the text after "Content-ID: " up to the first '>' and strips
                            // the angle brackets. "Content-ID: <img1@x>\r\n…" gives "img1@x".
                            string contentID = part.Headers.Substring(part.Headers.IndexOf(contentIdHeader) + contentIdHeader.Length);
                            contentID = contentID
                                .Substring(0, contentID.IndexOf(@">") + 1)
                                .Replace(@">", "")
                                .Replace(@"<", "");

                            // Only double-quoted src="cid:…" references match. Replace rewrites
                            // every occurrence of that prefix, and the original closing quote
                            // stays in place, so src="cid:img1@x" becomes
                            // src="data:<type>;base64,…".
                            if (retval.Contains("src=\"cid:" + contentID))
                            {
                                string contentType = part.PartHeaders.ContentString;

                                retval = retval.Replace("src=\"cid:" + contentID, string.Format(@"src=""data:{0};base64,{1}", contentType, System.Convert.ToBase64String(part.Data == null ? new byte[] { } : part.Data, Base64FormattingOptions.None)));

                                // An embedded image is not also returned as an attachment. Images
                                // with no Content-ID or no matching reference fall through to the
                                // list below.
                                continue;

                            }
                        }
                    }
                    // A null Data becomes an empty array. An empty PartName falls back to the
                    // Content-Disposition name.
                    attachments.Add(new GEmlAttachment(
                      part.Data == null ? new byte[] { } : part.Data,
                      string.IsNullOrEmpty(part.PartName) ? part.PartHeaders.ContentDispositionAttachName : part.PartName));
                }

                // Overwrites any existing file at outputFilePath.
                File.WriteAllText(outputFilePath, retval, Encoding.UTF8);
            }
            catch (GNonFatalException)
            {
                // Rethrown unchanged so an already wrapped error is not wrapped a second time.
                throw;
            }
            catch (Exception exc)
            {
                throw new GNonFatalException(29500015, 29550029, exc, new object[] { exc.Message });
            }
        }

        /// <summary>
        /// Builds the From, To, CC, Date and Subject lines from addresses only, each value
        /// HTML-encoded and each line ending in &lt;BR&gt;. An empty To or CC still writes its
        /// label with nothing after it.
        /// </summary>
        private static string GetEmailHeader(GMimeDecoder decoder)
        {
            StringBuilder sb = new StringBuilder();
            //header message
            sb.AppendLine(@"<B>Od:</B> " + System.Net.WebUtility.HtmlEncode(decoder.MailHeaders.From.Address));
            sb.AppendLine(@"<BR>");

            if (decoder.MailHeaders.To.Count > 0)
            {
                List<string> l = new List<string>();
                for (int i = 0; i < decoder.MailHeaders.To.Count; i++)
                {
                    l.Add(System.Net.WebUtility.HtmlEncode(decoder.MailHeaders.To.Get(i).Address));
                }
                
                sb.AppendLine(@"<B>Komu:</B> " + String.Join(", ",l));
            }
            else
            {
                sb.AppendLine(@"<B>Komu:</B> ");
            }
            sb.AppendLine(@"<BR>");

           string ccsList = "";
            for (int j = 0; j < decoder.MailHeaders.CC.Count; j++)
            {
                if (!String.IsNullOrEmpty(ccsList))
                {
                    ccsList += ", ";
                }
                ccsList += System.Net.WebUtility.HtmlEncode(decoder.MailHeaders.CC[j].Address);
            }

            sb.AppendLine(@"<B>Kopie:</B> " + ccsList);
            sb.AppendLine(@"<BR>");
            sb.AppendLine(@"<B>Datum:</B> " + System.Net.WebUtility.HtmlEncode(decoder.MailHeaders.Date.ToString()));
            sb.AppendLine(@"<BR>");
            sb.AppendLine(@"<B>Předmět:</B> " + System.Net.WebUtility.HtmlEncode(decoder.MailHeaders.Subject));
            sb.AppendLine(@"<BR>");

            return sb.ToString();
        }

        private static void AttDel(string contenttype, string attachename, GPart mailpart, bool Inline)
        {
        }
    }

    /// <summary>
    /// Carries one part's bytes and file name through the GRelatedFile base.
    /// </summary>
    public class GEmlAttachment : GRelatedFile
    {
        public GEmlAttachment(byte[] content, string fileName) : base(content, fileName)
        {
        }
    }

}
