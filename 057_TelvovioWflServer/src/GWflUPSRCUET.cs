/*
 * Builds a request to publish a stored electronic document through CUET, sends it as an SKTalk
 * message and returns the G2G response code. ZverejnitSoubor runs two steps in a fixed order.
 * ZverejnitSouborPripravitConfig fills the DTO with the session mailbox, the publication type and
 * period, the file bytes, a signed flag and a MIME type chosen by file extension.
 * ZverejnitSouborCall then maps the DTO into a CUETmessage, packs it with the file into one
 * message and hands it to SendCallToCUET. The call step reads NaseUriadresa, FileData,
 * FileIsSigned and MemieType, so it needs a DTO that the preparation step or the caller has
 * already filled.
 */
using Telvovio.General;
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.Psr.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using Telvovio.Psr.Interface.UPVSRefG2GService;
using Telvovio.Ele.Interface;
using System.IO;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
// using Telvovio.Support.Diagnostics; (a namespace no part holds)
using Telvovio.Support.Mail;
using Telvovio.Psr.Server;
using Telvovio.Diagnostics;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Publication logic for CUET; each method creates its own GWflUPSR helper, so the only state
    /// kept between calls is the fields below.
    /// </summary>
    public class GWflUPSRCUET : GAppLogic, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Fixed recipient for every request, used both as the message's "to" and as the
        /// container's identification text.
        /// </summary>
        GString PevnyAdresat = "ico://sk/42156424";
        GWflLog wflLog = new GWflLog();
        GMimeTypesDz mimeTypeDz = new GMimeTypesDz();

        /// <summary>
        /// Any exception from the preparation step, such as an unsupported file extension, stops
        /// the call before a message is built or sent; otherwise returns the code from
        /// SendCallToCUET, where 0 is logged as success.
        /// </summary>
        public GInt32 ZverejnitSoubor(CUETRequestForEnteringDto dto)
        {

            ZverejnitSouborPripravitConfig(dto);

            return ZverejnitSouborCall(dto);
        }

        /// <summary>
        /// Runs the full prepare-and-send path on the sample DTO and discards the returned code.
        /// </summary>
        public void ZverejnitSouborTest()
        {
            CUETRequestForEnteringDto dto = ZverejnitSouborTestCreateConfig();
            ZverejnitSoubor(dto);

        }

        
        /// <summary>
        /// Ixb and Verze name the stored document that the preparation step loads;
        /// TimeOfPublication "100" later yields a publication end 100 days after PublishedFrom.
        /// </summary>
        public CUETRequestForEnteringDto ZverejnitSouborTestCreateConfig()
        {
            return new CUETRequestForEnteringDto
            {
                IdByAuthor = "InterniIdentifikator GINIS",
                DocumentName = "Testovaci Dokument",
                RegistrySymbol = "RegistracniZnacka",
                RegistryCase = @"číslo záznamu",
                DocumentAbstract = "anotace dokumentu",
                PublishedFrom = DateTime.Now,
                TimeOfPublication = "100",
                FileName = "TestPDF2.pdf",
                FileDescription = "TestPDF",
                Ixb = "DEMO0C01I868",
                Verze = 1,
                ZadostID = Guid.NewGuid(),
                MessageID = Guid.NewGuid(),
                CorrelationID = Guid.NewGuid(),
            };
        }

        /// <summary>
        /// Requires Ixb, PublishedFrom and a numeric TimeOfPublication on the DTO; overwrites the
        /// mailbox, publication, document-type and file fields.
        /// </summary>
        void ZverejnitSouborPripravitConfig(CUETRequestForEnteringDto dto)
        {
            Log.Debug($"ZverejnitSouborPripravitConfig- zacatek");

            var configFactory = new GPsrConfigurationFactory();
            // The mailbox configured for the session's IxsSu becomes the sender, publisher and
            // author id of the whole request.
            GMailboxGinsmbxDto UPVSMailboxGinsmb = configFactory.ReadMailboxGinsmbxPoodlePODStromu((GString)ServerContext.GetSessionInfo().IxsSu, false);
            dto.NaseUriadresa = UPVSMailboxGinsmb.mailbox;

            dto.AlternativePublicationType = "Úradná tabuľa orgánu verejnej moci";
            dto.AlternativePublicationTypeCode = CUETRequestForEntering_Document_Publication_Type.OFFICE_BOARD.ToString();
            dto.AlternativePublicationFrom = dto.PublishedFrom;
            // TimeOfPublication is read as a day count, e.g. PublishedFrom on day D with "100"
            // gives AlternativePublicationTo on day D+100; text that int.Parse rejects throws
            // here, before anything is sent.
            dto.AlternativePublicationTo = dto.PublishedFrom.AddDays(int.Parse((string)dto.TimeOfPublication));


            dto.DocumentType = "Iný elektronický dokument";
            dto.DocumentTypeCode = CUETRequestForEntering_DocumentType_For_Publicaton.OTHER_DOCUMENT.ToString();

            GWflEle dokument = new GWflEle();
            // A null Verze is passed on as GInt32.Null; the same choice is repeated when the file
            // is opened, so metadata and content come from the same call arguments.
            var edokument = dokument.DetailEDokumentu3(dto.Ixb, dto.Verze != null ? dto.Verze : GInt32.Null, false);




            // The attachment is flagged as signed only when PRIZ_ELP is present and greater than
            // zero; null or 0 means unsigned.
            dto.FileIsSigned = edokument.PRIZ_ELP != null && !edokument.PRIZ_ELP.IsNull && edokument.PRIZ_ELP > 0;
            GString extensionFile;
            // extensionFile receives the file name or extension from which the MIME type is chosen
            // below.
            Stream FileStream = dokument.OtevriEDokument(dto.Ixb, dto.Verze != null ? dto.Verze : GInt32.Null, out extensionFile, false);

            // The whole file is copied into memory, because the send step later wraps these bytes
            // in a new stream.
            dto.FileData = GIOSupport.StreamToBytes(FileStream);

            // Path.GetExtension keeps the leading dot, and lowercasing lets ".PDF" match ".pdf"; a
            // name without an extension yields "" and falls to the default case.
            string extension = Path.GetExtension(extensionFile).ToLower();

            switch (extension)
            {
                // Both ".asice" and ".asic" map to the ASiC-E container type.
                case ".asice":
                case ".asic":
                    {
                        dto.MemieType = "application/vnd.etsi.asic-e+zip";
                        break;
                    }
                case ".asics":
                    {
                        dto.MemieType = "application/vnd.etsi.asic-s+zip";
                        break;
                    }
                case ".xml":
                    {
                        dto.MemieType = "application/x-eform-xml";
                        break;
                    }
                case ".pdf":
                    {
                        dto.MemieType = "application/pdf";
                        break;
                    }
                case ".jpg":
                    {
                        dto.MemieType = "Image/jpeg";
                        break;
                    }
                case ".png":
                    {
                        dto.MemieType = "image/png";
                        break;
                    }
                case ".gif":
                    {
                        dto.MemieType = "Image/gif";
                        break;
                    }
                case ".html":
                    {
                        dto.MemieType = "text/html";
                        break;
                    }
                case ".xhtml":
                    {
                        dto.MemieType = "application/xhtml+xml";
                        break;
                    }
                case ".txt":
                    {
                        dto.MemieType = "text/plain";
                        break;
                    }
                case ".tiff":
                    {
                        dto.MemieType = "Image/tiff";
                        break;
                    }
                default:
                    // Any extension not listed aborts the preparation with the extension in the
                    // exception, so no unsupported file reaches the send step.
                    throw new GNonFatalException(31958095, 31956069, extension);
            }


            Log.Debug($"ZverejnitSouborPripravitConfig- Konec");
        }

        /// <summary>
        /// Public, so a caller can skip the preparation step if it supplies every field itself, as
        /// ZverejnitSouborTestInternal does.
        /// </summary>
        public GInt32 ZverejnitSouborCall(CUETRequestForEnteringDto dto)
        {

            Log.Debug("GWflUPSRCUET- zacatek zverejneni souboru");

            CUETmessage CUETmessageData = new CUETmessage();


            // ZadostID identifies the requestor; MessageID and CorrelationID are used separately
            // in the SKTalk header below.
            CUETmessageData.CUETRequestorId = dto.ZadostID.ToString();
            CUETmessageData.CUETRequest = new CUETmessageCUETRequest();
            CUETmessageData.CUETRequest.CUETRequestForEntering = new CUETmessageCUETRequestCUETRequestForEntering();
            CUETmessageData.CUETRequest.CUETRequestForEntering.Publishers = dto.NaseUriadresa;




            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument = new CUETmessageCUETRequestCUETRequestForEnteringCUETDocument();
            // The sender mailbox doubles as the author id, matching Publishers above.
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.IdAuthor = dto.NaseUriadresa;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.IdByAuthor = dto.IdByAuthor;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.DocumentName = dto.DocumentName;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.RegistrySymbol = dto.RegistrySymbol;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.RegistryCase = dto.RegistryCase;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.DocumentAbstract = dto.DocumentAbstract;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.PublishedFrom = dto.PublishedFrom;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.TimeOfPublication = dto.TimeOfPublication;

            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationType = dto.AlternativePublicationType;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationTypeCode = dto.AlternativePublicationTypeCode;

            // XmlSerializer writes an optional value only when its matching Specified flag is
            // true, so a null or IsNull date is left out of the XML instead of being written as a
            // default.
            if (dto.AlternativePublicationFrom != null && !dto.AlternativePublicationFrom.IsNull)
            {
                CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationFrom = dto.AlternativePublicationFrom;
                CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationFromSpecified = true;
            }

            if (dto.AlternativePublicationTo != null && !dto.AlternativePublicationTo.IsNull)
            {
                CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationTo = dto.AlternativePublicationTo;
                CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.AlternativePublicationToSpecified = true;
            }
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.DocumentType = dto.DocumentType;
            CUETmessageData.CUETRequest.CUETRequestForEntering.CUETDocument.DocumentTypeCode = dto.DocumentTypeCode;
            // CUETId is copied straight from the DTO; the preparation step does not set it.
            CUETmessageData.CUETId = dto.CUETId;


            GWflUPSR workanceUPSR = new GWflUPSR();

            SKTalkMessage talkMessage = new SKTalkMessage();
            var containerMessage = new MessageContainer();
            List<@object> objects = new List<@object>();


            // These constants fix the SKTalk header's subagenda, class and version; the
            // container's messageType below is a separate value.
            string subAgendaType = "CUET_REQUEST_ENTERING";
            string type = "CUET.RequestForEnteringAlternativePublication";
            string version = "1.5";
            Guid message = dto.MessageID;
            Guid correlationid = dto.CorrelationID;
            // An empty conversation id and no InReplyTo mark the message as a new request, not a
            // reply.
            Guid conversation = Guid.Empty;
            GString inReplayTo = GString.Null;
            string to = PevnyAdresat;
            string from = dto.NaseUriadresa;
            // Fills talkMessage in place through ref; it is later combined with the container and
            // the parts.
            workanceUPSR.DSNaplnSkTalkZpravy(subAgendaType, type, version, message, correlationid, conversation, inReplayTo, to, from, ref talkMessage);

            string idMessage = message.ToString();
            string directionText = dto.NaseUriadresa;
            string identificationText = to;
            string messageType = "CUET.RequestForEntering";
            string messageDescription = "Žiadosť o publikovanie dokumentu na CUET";
            string date1Name = "nasecj";
            string date2Name = "vasecj";
            // Fills containerMessage in place with the message id, direction, recipient,
            // description and the two date names.
            workanceUPSR.DSNaplnMessagekonteiner(idMessage, directionText, identificationText, messageType, messageDescription, date1Name, date2Name, ref containerMessage);

            using (var messageMemoryStream = new MemoryStream())
            {
                // The serialized request becomes the first part, added as the unsigned FORM object
                // with the eform XML type.
                GPsrSerializer.SerializeToMemoryStream(CUETmessageData, messageMemoryStream);
                workanceUPSR.DSPridejSoubor(ref objects, messageMemoryStream, "RequestForEntering.xml", "RequestForEntering", "", "FORM", false, "application/x-eform-xml");
            }

            // The file is added as the second part under the DTO's name, description, signed flag
            // and MIME type; MemoryStream throws if FileData is null.
            using (var messageMemoryStreamAttachmen = new MemoryStream(dto.FileData))
            {
                workanceUPSR.DSPridejSoubor(ref objects, messageMemoryStreamAttachmen, dto.FileName, dto.FileDescription, "", "ATTACHMENT", dto.FileIsSigned, dto.MemieType);
            }

            Log.Debug("GWflUPSRCUET- Zadost na odeslani zverejneni soouboru");
            // Joins header, container and both parts into the single message that is sent; the
            // last argument is passed as null.
            SKTalkMessage messageToSend = workanceUPSR.CreateMessageFromParts(talkMessage, containerMessage, objects, null);

            Log.Debug($"ZverejnitSouborCall- Konec");
            return SendCallToCUET(messageToSend, dto.NaseUriadresa);



        }


        /// <summary>
        /// A non-zero response code is returned to the caller, not thrown; only an exception during
        /// sending or logging is wrapped in a GException with fixed codes.
        /// </summary>
        public GInt32 SendCallToCUET(SKTalkMessage messageTOSend, GString mailbox)
        {
            try
            {
                Log.Debug($"SendCallToCUET- Konec");

                GWflUPSR workanceUPSR = new GWflUPSR();

                Log.Debug("GWflUPSRCUET- Odeslani dotazu NA CUET");
                GPsrG2GResponseDto vysledek = workanceUPSR.SendSKTalkMessage(messageTOSend, mailbox);

                // 0 counts as success; any other value is logged and returned unchanged.
                if (vysledek.G2GResponse == 0)
                {
                    Log.Debug("GWflUPSRCUET- Odeslani dotazu na CUET dopadlo úpěšně");
                }
                else
                {
                    Log.Debug($"GWflUPSRCUET- Odeslani dotazu na CUET dopadlo śpěšně: kód je: {vysledek.G2GResponse}");
                }

                Log.Debug($"SendCallToCUET- Konec");

                return vysledek.G2GResponse;
            }
            catch (Exception ex)
            {
                throw new GException(31958096, 31956070, ex);
            }
        }

        /// <summary>
        /// Builds a complete DTO by hand and calls ZverejnitSouborCall directly, skipping the
        /// mailbox lookup and document load; File.ReadAllBytes throws if the fixed local file is
        /// missing.
        /// </summary>
        public void ZverejnitSouborTestInternal()
        {

            CUETRequestForEnteringDto dto = new CUETRequestForEnteringDto();
            dto.NaseUriadresa = "ico://sk/83369648";
            dto.IdByAuthor = "InterniIdentifikator";
            dto.DocumentName = "Testovaci Dokument";
            dto.RegistrySymbol = "RegistracniZnacka";
            dto.RegistryCase = @"číslo záznamu";
            dto.DocumentAbstract = "anotace dokumentu";
            dto.PublishedFrom = DateTime.Now;
            dto.TimeOfPublication = "100";

            dto.AlternativePublicationType = "Úradná tabuľa orgánu verejnej moci";
            dto.AlternativePublicationTypeCode = CUETRequestForEntering_Document_Publication_Type.OFFICE_BOARD.ToString();
            dto.AlternativePublicationFrom = DateTime.Now;

            dto.DocumentType = "Iný elektronický dokument";
            dto.DocumentTypeCode = CUETRequestForEntering_DocumentType_For_Publicaton.OTHER_DOCUMENT.ToString();
            //file attachment
            dto.FileData = File.ReadAllBytes(@"C:\Windows\Temp\PSR\TestFile\TestPDF.pdf");
            dto.FileName = "TestPDF2.pdf";
            dto.FileDescription = "TestPDF";
            dto.MemieType = "application/pdf";
            dto.FileIsSigned = false;

            ZverejnitSouborCall(dto);
        }



    }




}
