/*
 * Builds JSON strings by hand from the client's response, signing-configuration and mail objects
 * with Newtonsoft's JsonTextWriter writing into a StringWriter, and adds one helper that
 * Base64-encodes text as UTF-8. Every serializer follows the same sequence: create both writers,
 * write the start token, write each key name followed by its value in a fixed order, close every
 * container explicitly, then return the StringWriter's text. Key names are string literals, so
 * renaming a DTO member changes nothing in the output, and reordering calls changes the key order.
 * Nested configuration objects are written as {} when null, so readers of the signing output find
 * every key. The methods share no state.
 */
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Telvovio.Calletix.NativeClient
{
    /// <summary>
    /// Holds only extension methods with no fields, and each call creates and disposes its own
    /// StringWriter and JsonTextWriter, so nothing carries over between calls.
    /// </summary>
    public static class ResponseExtension
    {
        /// <summary>
        /// Emits the list as a JSON array of strings in list order, with the writer escaping quotes
        /// and control characters. For example, the list a, b"c becomes ["a","b\"c"], a null
        /// element becomes null, and an empty list becomes [].
        /// </summary>
        public static string ToStringArray(this List<string> listOfString)
        {
            // The StringWriter gathers the text, and the JsonTextWriter wrapped around it adds
            // brackets, commas and escaping.
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartArray();

                    // The guard skips only the loop, because the brackets on either side are
                    // written regardless, so an empty list still produces [].
                    if (listOfString.Count != 0)
                    {
                        listOfString.ForEach(i =>
                        {
                            writer.WriteValue(i);
                        });
                    }

                    writer.WriteEndArray();
                    // The text is read while the JsonTextWriter is still open, so it is complete
                    // only because WriteEndArray has already written the closing bracket.
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Writes a flat object with the keys response, data, mID, msgID, part, res4cmd,
        /// versionState and versionCheck, in that order. Each value goes through the WriteValue
        /// overload that matches the member's compile-time type, so strings come out quoted and
        /// escaped and numbers or booleans come out bare.
        /// </summary>
        public static string ToJson(this GetPartResponseMessage responseDto)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    // The root object has no nesting, so one WriteStartObject is matched by the
                    // single WriteEndObject below.
                    writer.WriteStartObject();
                    writer.WritePropertyName("response");
                    writer.WriteValue(responseDto.response);
                    writer.WritePropertyName("data");
                    writer.WriteValue(responseDto.data);
                    writer.WritePropertyName("mID");
                    writer.WriteValue(responseDto.mID);
                    writer.WritePropertyName("msgID");
                    writer.WriteValue(responseDto.msgID);
                    writer.WritePropertyName("part");
                    writer.WriteValue(responseDto.part);
                    writer.WritePropertyName("res4cmd");
                    writer.WriteValue(responseDto.res4cmd);
                    writer.WritePropertyName("versionState");
                    writer.WriteValue(responseDto.versionState);
                    writer.WritePropertyName("versionCheck");
                    writer.WriteValue(responseDto.versionCheck);

                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Wraps the signing configuration in the envelope {"response":"OK","responseData":{...}},
        /// whatever the configuration holds. responseData lists the configuration's members in a
        /// fixed order, mostly alphabetical, and its nested settings become child objects or
        /// arrays. When clientPath is supplied, it is added as one extra key.
        /// </summary>
        public static string ToJson(this GSignCreateConfig signedDto, string clientPath = null)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("response");
                    // The status is the literal "OK". It is not derived from any member of
                    // signedDto.
                    writer.WriteValue("OK");
                    writer.WritePropertyName("responseData");
                    // This opens responseData. The root object is still open, and both are closed
                    // at the end of the method.
                    writer.WriteStartObject();
                    writer.WritePropertyName("AdditionalOcspUrlsDel");
                    writer.WriteValue(signedDto.AdditionalOcspUrlsDel);
                    writer.WritePropertyName("AddTimestamp");
                    writer.WriteValue(signedDto.AddTimestamp);
                    writer.WritePropertyName("CertificateThumbprint");
                    writer.WriteValue(signedDto.CertificateThumbprint);
                    writer.WritePropertyName("DataPreparedForDistributedSignature");
                    writer.WriteValue(signedDto.DataPreparedForDistributedSignature);
                    writer.WritePropertyName("DistributedSignature");
                    writer.WriteValue(signedDto.DistributedSignature);
                    writer.WritePropertyName("DistributivelySignedPreparedData");
                    writer.WriteValue(signedDto.DistributivelySignedPreparedData);
                    writer.WritePropertyName("ExternalSignatureData");
                    writer.WriteValue(signedDto.ExternalSignatureData);
                    // ClientPath falls between ExternalSignatureData and ExternalTimestampData and
                    // is left out entirely when clientPath is null. An empty string still produces
                    // "ClientPath":"".
                    if (clientPath != null)
                    {
                        writer.WritePropertyName("ClientPath");
                        writer.WriteValue(clientPath);
                    }
                    writer.WritePropertyName("ExternalTimestampData");
                    writer.WriteValue(signedDto.ExternalTimestampData);
                    writer.WritePropertyName("FailIfLtvAdditionNotSuccessful");
                    writer.WriteValue(signedDto.FailIfLtvAdditionNotSuccessful);
                    // The FileData key carries only the Length of the file data, not its content.
                    // A FileData of 2048 elements gives "FileData":2048.
                    writer.WritePropertyName("FileData");
                    // The null-conditional chain writes null instead of throwing when FileToSign
                    // or its FileData is missing.
                    writer.WriteValue(signedDto.FileToSign?.FileData?.Length);
                    writer.WritePropertyName("FileId");
                    writer.WriteValue(signedDto.FileId);
                    writer.WritePropertyName("FileName");
                    // The file name also goes through ?., so a missing FileToSign gives
                    // "FileName":null.
                    writer.WriteValue(signedDto.FileToSign?.FileName);
                    writer.WritePropertyName("GetCrlForCompletitionDel");
                    writer.WriteValue(signedDto.GetCrlForCompletitionDel);
                    writer.WritePropertyName("IxsLpc");
                    writer.WriteValue(signedDto.IxsLpc);
                    writer.WritePropertyName("UnchangedOriginalFile");
                    writer.WriteValue(signedDto.UnchangedOriginalFile);
                    writer.WritePropertyName("LtvAdditionType");
                    writer.WriteValue(signedDto.LtvAdditionType);
                    writer.WritePropertyName("MaxTimestampAttempts");
                    writer.WriteValue(signedDto.MaxTimestampAttempts);
                    writer.WritePropertyName("RemoteSealActivationFile");
                    writer.WriteValue(signedDto.RemoteSealActivationFile);
                    writer.WritePropertyName("RevocationInfoTelvovioProxyConfiguration");
                    // The braces sit outside the null check, so a null
                    // RevocationInfoTelvovioProxyConfiguration is written as {} rather than null.
                    // The same pattern repeats for every nested configuration object below.
                    writer.WriteStartObject();
                    if (signedDto.RevocationInfoTelvovioProxyConfiguration != null)
                    {
                        writer.WritePropertyName("AIBPass");
                        writer.WriteValue(signedDto.RevocationInfoTelvovioProxyConfiguration.AIBPass);
                        writer.WritePropertyName("AIBUrl");
                        writer.WriteValue(signedDto.RevocationInfoTelvovioProxyConfiguration.AIBUrl);
                        writer.WritePropertyName("AIBUser");
                        writer.WriteValue(signedDto.RevocationInfoTelvovioProxyConfiguration.AIBUser);
                        writer.WritePropertyName("Proxy");
                        writer.WriteValue(signedDto.RevocationInfoTelvovioProxyConfiguration.Proxy);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("RevocationInfoSystemProxyConfiguration");
                    // The system proxy object uses the same empty-object rule. Its four keys
                    // describe host, port and credentials rather than the AIB-style keys above.
                    writer.WriteStartObject();
                    if (signedDto.RevocationInfoSystemProxyConfiguration != null)
                    {
                        writer.WritePropertyName("ProxyHost");
                        writer.WriteValue(signedDto.RevocationInfoSystemProxyConfiguration.ProxyHost);
                        writer.WritePropertyName("ProxyPassword");
                        writer.WriteValue(signedDto.RevocationInfoSystemProxyConfiguration.ProxyPassword);
                        writer.WritePropertyName("ProxyPort");
                        writer.WriteValue(signedDto.RevocationInfoSystemProxyConfiguration.ProxyPort);
                        writer.WritePropertyName("ProxyUsername");
                        writer.WriteValue(signedDto.RevocationInfoSystemProxyConfiguration.ProxyUsername);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("SgnAttemptLogItems");
                    // Each log entry becomes an object inside the array. The loop runs directly on
                    // SgnAttemptLogItems with no emptiness check, so an empty list gives [].
                    writer.WriteStartArray();
                    signedDto.SgnAttemptLogItems.ForEach(i =>
                    {
                        // The start and end tokens are outside the null check, so a null entry
                        // becomes {}. This keeps the array length equal to the list count: an
                        // entry followed by null gives [{"Note":…,"Status":…,"Type":…},{}].
                        writer.WriteStartObject();
                        if (i != null)
                        {
                            writer.WritePropertyName("Note");
                            writer.WriteValue(i.Note);
                            writer.WritePropertyName("Status");
                            writer.WriteValue(i.Status);
                            writer.WritePropertyName("Type");
                            writer.WriteValue(i.Type);
                        }
                        writer.WriteEndObject();
                    });
                    writer.WriteEndArray();
                    writer.WritePropertyName("SgnHash");
                    writer.WriteValue(signedDto.SgnHash);
                    writer.WritePropertyName("SgnWebServicePassword");
                    writer.WriteValue(signedDto.SgnWebServicePassword);
                    writer.WritePropertyName("SgnWebServiceProxy");
                    // This proxy object has a fifth key, UseNTLMAuth, that the system proxy object
                    // does not, so the two proxy shapes differ.
                    writer.WriteStartObject();
                    if (signedDto.SgnWebServiceProxy != null)
                    {
                        writer.WritePropertyName("ProxyHost");
                        writer.WriteValue(signedDto.SgnWebServiceProxy.ProxyHost);
                        writer.WritePropertyName("ProxyPassword");
                        writer.WriteValue(signedDto.SgnWebServiceProxy.ProxyPassword);
                        writer.WritePropertyName("ProxyPort");
                        writer.WriteValue(signedDto.SgnWebServiceProxy.ProxyPort);
                        writer.WritePropertyName("ProxyUsername");
                        writer.WriteValue(signedDto.SgnWebServiceProxy.ProxyUsername);
                        writer.WritePropertyName("UseNTLMAuth");
                        writer.WriteValue(signedDto.SgnWebServiceProxy.UseNTLMAuth);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("SgnWebServiceType");
                    writer.WriteValue(signedDto.SgnWebServiceType);
                    writer.WritePropertyName("SgnWebServiceUrl");
                    writer.WriteValue(signedDto.SgnWebServiceUrl);
                    writer.WritePropertyName("SgnWebServiceUser");
                    writer.WriteValue(signedDto.SgnWebServiceUser);
                    writer.WritePropertyName("SignatureType");
                    writer.WriteValue(signedDto.SignatureType);
                    // This block has the same keys as RevocationInfoTelvovioProxyConfiguration:
                    // AIBPass, AIBUrl, AIBUser and Proxy. Readers can parse both with one shape.
                    writer.WritePropertyName("SignCreateTelvovioProxyConfiguration");
                    writer.WriteStartObject();
                    if (signedDto.SignCreateTelvovioProxyConfiguration != null)
                    {
                        writer.WritePropertyName("AIBPass");
                        writer.WriteValue(signedDto.SignCreateTelvovioProxyConfiguration.AIBPass);
                        writer.WritePropertyName("AIBUrl");
                        writer.WriteValue(signedDto.SignCreateTelvovioProxyConfiguration.AIBUrl);
                        writer.WritePropertyName("AIBUser");
                        writer.WriteValue(signedDto.SignCreateTelvovioProxyConfiguration.AIBUser);
                        writer.WritePropertyName("Proxy");
                        writer.WriteValue(signedDto.SignCreateTelvovioProxyConfiguration.Proxy);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("SignedFile");
                    writer.WriteValue(signedDto.SignedFile);
                    writer.WritePropertyName("SignedFileExtension");
                    writer.WriteValue(signedDto.SignedFileExtension);
                    writer.WritePropertyName("SigningTime");
                    writer.WriteValue(signedDto.SigningTime);
                    writer.WritePropertyName("SignReason");
                    writer.WriteValue(signedDto.SignReason);
                    writer.WritePropertyName("TimestampAttemptDelayMs");
                    writer.WriteValue(signedDto.TimestampAttemptDelayMs);
                    writer.WritePropertyName("TimestampConfig");
                    // TimestampConfig is written as {} when null. Otherwise it holds its scalar
                    // settings, the nested HTTPProxy object, and then three more scalars.
                    writer.WriteStartObject();
                    if (signedDto.TimestampConfig != null)
                    {
                        writer.WritePropertyName("AIB_Password");
                        writer.WriteValue(signedDto.TimestampConfig.AIB_Password);
                        writer.WritePropertyName("AIB_URL");
                        writer.WriteValue(signedDto.TimestampConfig.AIB_URL);
                        writer.WritePropertyName("AIB_UserName");
                        writer.WriteValue(signedDto.TimestampConfig.AIB_UserName);
                        writer.WritePropertyName("AuthorizeCerStorageAccess");
                        writer.WriteValue(signedDto.TimestampConfig.AuthorizeCerStorageAccess);
                        writer.WritePropertyName("AuthorizeCerStoreId");
                        writer.WriteValue(signedDto.TimestampConfig.AuthorizeCerStoreId);
                        writer.WritePropertyName("AuthorizePassword");
                        writer.WriteValue(signedDto.TimestampConfig.AuthorizePassword);
                        writer.WritePropertyName("AuthorizeUserName");
                        writer.WriteValue(signedDto.TimestampConfig.AuthorizeUserName);
                        writer.WritePropertyName("CTsMethos");
                        writer.WriteValue(signedDto.TimestampConfig.CTsMethos);
                        writer.WritePropertyName("HashAlg");
                        writer.WriteValue(signedDto.TimestampConfig.HashAlg);
                        writer.WritePropertyName("HTTPProxy");
                        // HTTPProxy is written only when TimestampConfig itself is non-null, since
                        // it sits inside that check.
                        writer.WriteStartObject();
                        writer.WritePropertyName("ProxyHost");
                        if (signedDto.TimestampConfig.HTTPProxy != null)
                        {
                            writer.WriteValue(signedDto.TimestampConfig.HTTPProxy.ProxyHost);
                            writer.WritePropertyName("ProxyPassword");
                            writer.WriteValue(signedDto.TimestampConfig.HTTPProxy.ProxyPassword);
                            writer.WritePropertyName("ProxyPort");
                            writer.WriteValue(signedDto.TimestampConfig.HTTPProxy.ProxyPort);
                            writer.WritePropertyName("ProxyUsername");
                            writer.WriteValue(signedDto.TimestampConfig.HTTPProxy.ProxyUsername);
                            writer.WritePropertyName("UseNTLMAuth");
                            writer.WriteValue(signedDto.TimestampConfig.HTTPProxy.UseNTLMAuth);
                        }
                        // This closes HTTPProxy. It must come before IgnoreBadNonce, URL and
                        // UseAIB so that those keys land in TimestampConfig rather than in the
                        // proxy object.
                        writer.WriteEndObject();
                        writer.WritePropertyName("IgnoreBadNonce");
                        writer.WriteValue(signedDto.TimestampConfig.IgnoreBadNonce);
                        writer.WritePropertyName("URL");
                        writer.WriteValue(signedDto.TimestampConfig.URL);
                        writer.WritePropertyName("UseAIB");
                        writer.WriteValue(signedDto.TimestampConfig.UseAIB);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("VisualSignConfig");
                    // VisualSignConfig covers placement and layout settings, with
                    // SignaturePositions as an array in the middle of its keys.
                    writer.WriteStartObject();
                    if (signedDto.VisualSignConfig != null)
                    {
                        writer.WritePropertyName("EmptyBackground");
                        writer.WriteValue(signedDto.VisualSignConfig.EmptyBackground);
                        writer.WritePropertyName("FontFolder");
                        writer.WriteValue(signedDto.VisualSignConfig.FontFolder);
                        writer.WritePropertyName("HorizontalOffset");
                        writer.WriteValue(signedDto.VisualSignConfig.HorizontalOffset);
                        writer.WritePropertyName("NextSgnHorizontalShift");
                        writer.WriteValue(signedDto.VisualSignConfig.NextSgnHorizontalShift);
                        writer.WritePropertyName("NextSgnVerticalShift");
                        writer.WriteValue(signedDto.VisualSignConfig.NextSgnVerticalShift);
                        writer.WritePropertyName("PicturesPerLine");
                        writer.WriteValue(signedDto.VisualSignConfig.PicturesPerLine);
                        writer.WritePropertyName("PositionOnPageCorner");
                        writer.WriteValue(signedDto.VisualSignConfig.PositionOnPageCorner);
                        writer.WritePropertyName("PutSignToLastPage");
                        writer.WriteValue(signedDto.VisualSignConfig.PutSignToLastPage);
                        writer.WritePropertyName("ShiftNextSgnTo");
                        writer.WriteValue(signedDto.VisualSignConfig.ShiftNextSgnTo);
                        writer.WritePropertyName("TextColor");
                        writer.WriteValue(signedDto.VisualSignConfig.TextColor);
                        // Unlike the nested objects, SignaturePositions is left out entirely when
                        // the list is null. An empty list is written as [].
                        if (signedDto.VisualSignConfig.SignaturePositions != null)
                        {
                            writer.WritePropertyName("SignaturePositions");
                            writer.WriteStartArray();
                            signedDto.VisualSignConfig.SignaturePositions.ForEach(i =>
                            {
                                // A null position is skipped rather than written as {}, so the
                                // JSON array can be shorter than the list. The positions p, null
                                // and q produce two objects. This differs from SgnAttemptLogItems,
                                // where null entries keep their slot.
                                if (i != null)
                                {
                                    writer.WriteStartObject();
                                    writer.WritePropertyName("Height");
                                    writer.WriteValue(i.Height);
                                    writer.WritePropertyName("Width");
                                    writer.WriteValue(i.Width);
                                    writer.WritePropertyName("X");
                                    writer.WriteValue(i.X);
                                    writer.WritePropertyName("Y");
                                    writer.WriteValue(i.Y);
                                    writer.WritePropertyName("PageIndex");
                                    writer.WriteValue(i.PageIndex);
                                    writer.WritePropertyName("PageHeight");
                                    writer.WriteValue(i.PageHeight);
                                    writer.WritePropertyName("PageWidth");
                                    writer.WriteValue(i.PageWidth);
                                    writer.WriteEndObject();
                                }
                            });
                            writer.WriteEndArray();
                        }
                        // VerticalOffset and VisibleOnAllPages come after the array, so the array
                        // must be closed before them.
                        writer.WritePropertyName("VerticalOffset");
                        writer.WriteValue(signedDto.VisualSignConfig.VerticalOffset);
                        writer.WritePropertyName("VisibleOnAllPages");
                        writer.WriteValue(signedDto.VisualSignConfig.VisibleOnAllPages);
                    }
                    writer.WriteEndObject();
                    writer.WritePropertyName("VisualSignText");
                    // VisualSignText holds caption and value text for the visible signature.
                    // NotAfter appears both as a value and in its string form, NotAfterStr.
                    writer.WriteStartObject();
                    if (signedDto.VisualSignText != null)
                    {
                        writer.WritePropertyName("CustomLine01");
                        writer.WriteValue(signedDto.VisualSignText.CustomLine01);
                        writer.WritePropertyName("CustomLine02");
                        writer.WriteValue(signedDto.VisualSignText.CustomLine02);
                        writer.WritePropertyName("CustomLine03");
                        writer.WriteValue(signedDto.VisualSignText.CustomLine03);
                        writer.WritePropertyName("CustomLine04");
                        writer.WriteValue(signedDto.VisualSignText.CustomLine04);
                        writer.WritePropertyName("CustomLine05");
                        writer.WriteValue(signedDto.VisualSignText.CustomLine05);
                        writer.WritePropertyName("ElSignatureCaption");
                        writer.WriteValue(signedDto.VisualSignText.ElSignatureCaption);
                        writer.WritePropertyName("ElSignatureValue");
                        writer.WriteValue(signedDto.VisualSignText.ElSignatureValue);
                        writer.WritePropertyName("IsCustom");
                        writer.WriteValue(signedDto.VisualSignText.IsCustom);
                        writer.WritePropertyName("IssuerCaption");
                        writer.WriteValue(signedDto.VisualSignText.IssuerCaption);
                        writer.WritePropertyName("IssuerValue");
                        writer.WriteValue(signedDto.VisualSignText.IssuerValue);
                        writer.WritePropertyName("NotAfter");
                        writer.WriteValue(signedDto.VisualSignText.NotAfter);
                        writer.WritePropertyName("NotAfterStr");
                        writer.WriteValue(signedDto.VisualSignText.NotAfterStr);
                        writer.WritePropertyName("SignerTitle");
                        writer.WriteValue(signedDto.VisualSignText.SignerTitle);
                        writer.WritePropertyName("SubjectCaption");
                        writer.WriteValue(signedDto.VisualSignText.SubjectCaption);
                        writer.WritePropertyName("SubjectValue");
                        writer.WriteValue(signedDto.VisualSignText.SubjectValue);
                    }
                    // The three closes end, in order, VisualSignText, responseData and the root
                    // envelope. If one is dropped, the text returned below is unterminated JSON,
                    // because it is read before disposal.
                    writer.WriteEndObject();
                    writer.WriteEndObject();
                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Writes a two-key object, response and responseData. If responseData is a string that
        /// already contains JSON, it is written as a quoted, escaped string, not as a nested
        /// object.
        /// </summary>
        public static string ToJson(this ResultMessageDto rvDto)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("response");
                    writer.WriteValue(rvDto.response);
                    writer.WritePropertyName("responseData");
                    writer.WriteValue(rvDto.responseData);
                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Writes the folder name first, then the mails as the mailsInfo array. Both keys are
        /// present even when there are no mails.
        /// </summary>
        public static string ToJson(this List<MailInfoDto> dtoArray,string folderName)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("folderName");
                    writer.WriteValue(folderName);
                    writer.WritePropertyName("mailsInfo");
                    writer.WriteStartArray();
                    // A null or empty list still produces "mailsInfo":[], so the result has the
                    // shape {"folderName":"Inbox","mailsInfo":[]} rather than missing the array.
                    if (dtoArray != null && dtoArray.Count > 0)
                    {
                        dtoArray.ForEach(i =>
                        {
                            writer.WriteStartObject();
                            writer.WritePropertyName("senderName");
                            writer.WriteValue(i.senderName);
                            writer.WritePropertyName("subject");
                            writer.WriteValue(i.subject);
                            // Only an entry whose isCorrupted is false gets entryID, index,
                            // hasAnyAttachment, to, receivedTime and body. Any other entry keeps
                            // just senderName and subject. A valid mail followed by a corrupted
                            // one gives one eight-key object and one two-key object.
                            if( i.isCorrupted == false)
                            {
                                writer.WritePropertyName("entryID");
                                writer.WriteValue(i.entryID);
                                writer.WritePropertyName("index");
                                writer.WriteValue(i.index);
                                writer.WritePropertyName("hasAnyAttachment");
                                writer.WriteValue(i.hasAnyAttachment);
                                writer.WritePropertyName("to");
                                writer.WriteValue(i.to);
                                writer.WritePropertyName("receivedTime");
                                writer.WriteValue(i.receivedTime);
                                writer.WritePropertyName("body");
                                writer.WriteValue(i.body);
                            }
                            writer.WriteEndObject();

                        });
                    }
                    writer.WriteEndArray();
                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Wraps the folders in {"mailFolders":[…]}. Each element carries folderName, folderPath
        /// and the isSuperior flag in that order.
        /// </summary>
        public static string ToJson(this List<MailFolderDto> dtoArray)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("mailFolders");
                    writer.WriteStartArray();
                    // The array brackets are written outside the guard, so a null or empty list
                    // becomes "mailFolders":[].
                    if (dtoArray != null && dtoArray.Count > 0)
                    {
                        dtoArray.ForEach(i =>
                        {
                            writer.WriteStartObject();
                            writer.WritePropertyName("folderName");
                            writer.WriteValue(i.folderName);
                            writer.WritePropertyName("folderPath");
                            writer.WriteValue(i.folderPath);
                            writer.WritePropertyName("isSuperior");
                            writer.WriteValue(i.isSuperior);
                            writer.WriteEndObject();

                        });
                    }

                    writer.WriteEndArray();
                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }

        /// <summary>
        /// Encodes the string's UTF-8 bytes as standard Base64 with padding. For example, "ab"
        /// (bytes 61 62) becomes "YWI=", and "é" (bytes C3 A9) becomes "w6k=".
        /// </summary>
        public static String ToBase64String(this String fromString)
        {
            // Null, empty and whitespace-only input all return an empty string, so "   " is not
            // encoded and the caller cannot tell these cases apart from the result.
            if (!String.IsNullOrWhiteSpace(fromString))
            {
                return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(fromString));
            }
            return "";
        }

        /// <summary>
        /// Nests the mail under a single mailContent key: {"mailContent":{…}}. Its header fields
        /// and both body forms come first, then an attachments array of fileName and fileContent
        /// pairs.
        /// </summary>
        public static string ToJson(this MailContentDto contentDto)
        {

            using (StringWriter stringWriter = new StringWriter())
            {
                using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName("mailContent");
                    writer.WriteStartObject();
                    writer.WritePropertyName("senderName");
                    writer.WriteValue(contentDto.senderName);
                    writer.WritePropertyName("subject");
                    writer.WriteValue(contentDto.subject);
                    writer.WritePropertyName("receivedTime");
                    writer.WriteValue(contentDto.receivedTime);
                    writer.WritePropertyName("to");
                    writer.WriteValue(contentDto.to);
                    writer.WritePropertyName("toEmail");
                    writer.WriteValue(contentDto.toEmail);
                    writer.WritePropertyName("from");
                    writer.WriteValue(contentDto.from);
                    writer.WritePropertyName("entryID");
                    writer.WriteValue(contentDto.entryID);
                    writer.WritePropertyName("cc");
                    writer.WriteValue(contentDto.cc);
                    writer.WritePropertyName("body");
                    // The plain body, its bodyFormat and the separate htmlBody are all written, so
                    // a reader can choose between the forms.
                    writer.WriteValue(contentDto.body);
                    writer.WritePropertyName("bodyFormat");
                    writer.WriteValue(contentDto.bodyFormat);
                    writer.WritePropertyName("htmlBody");
                    writer.WriteValue(contentDto.htmlBody);
                    writer.WritePropertyName("attachments");
                    writer.WriteStartArray();
                    // There is no emptiness guard here. A mail with no attachments gives
                    // "attachments":[], and each attachment becomes one two-key object in list
                    // order.
                    contentDto.attachments.ForEach(i =>
                    {
                        writer.WriteStartObject();
                        writer.WritePropertyName("fileName");
                        writer.WriteValue(i.fileName);
                        writer.WritePropertyName("fileContent");
                        writer.WriteValue(i.fileContent);
                        writer.WriteEndObject();
                    });
                    writer.WriteEndArray();
                    // The first close ends mailContent and the second ends the root. Both must run
                    // before ToString, because the writer is disposed only after the return value
                    // is taken.
                    writer.WriteEndObject();
                    writer.WriteEndObject();
                    return stringWriter.ToString();
                }
            }
        }
    }
}
