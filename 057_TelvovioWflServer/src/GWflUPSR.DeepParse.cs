/*
 * Fetches one message from a mailbox through GPsrEks, reads typed payload objects out of that
 * message's SkTalk XML, and looks up, transforms or stores electronic forms. The DeepParse methods
 * share one contract: they take the downloaded message, set their out parameters to null or
 * GString.Null/GDateTime.Null first, and return true only when the expected element is found. Some
 * parsers search the whole document by local name. The others examine only the element returned by
 * VratPrvniObjekt and compare its local name. The GetForm overloads differ only in how they fill
 * GetFormRowRequestDto before handing it to GPsrEFormProvaider.GetFormRow, and
 * VygenerujPDFZFormulare turns form XML into a PDF and inserts it as a document through GWflEle.
 */
#region Includes

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Esu.Server;
using Telvovio.Ids2.Server;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Server;
using Telvovio.Support.Database;
using Telvovio.Support.DocumentEngine;
// using Telvovio.Support.DocumentEngine.Parser; (a namespace no part holds)
// using Telvovio.Support.DocumentEngine.Storage; (a namespace no part holds)
using Telvovio.Support.Mail;
using Telvovio.Support.Sign;
using Telvovio.ToPDF.Support;
// using Telvovio.Zud.BaseProviders; (a namespace no part holds)
using Newtonsoft.Json;
// using Telvovio.Documents.Write; (a namespace no part holds)
// using Telvovio.Documents.Read; (a namespace no part holds)
// using Telvovio.DocConv.Engine; (a namespace no part holds)
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.GemBox.Licenser;
// using Telvovio.Report.Server.BaseDataSource; (a namespace no part holds)

#endregion

namespace Telvovio.Wfl.Server
{
    public partial class GWflUPSR : GAppLogic, IGWflUPSR
    {
        #region public Telvovio.Psr.Interface.UPVSRefEKSService.Message UPSRStahniZpravu(Int64 iDmessage, String mailbox)

        /// <summary>
        /// Builds a single GetMessage request from the message id and mailbox name and returns the
        /// message from the response, or null when any level of the response is missing. No
        /// exception escapes unwrapped.
        /// </summary>
        public Psr.Interface.UPVSRefEKSService.Message UPSRStahniZpravu(Int64 iDmessage, String mailbox)
        {
            // Stays null unless the whole response chain checked below is present.
            Psr.Interface.UPVSRefEKSService.Message prijataZprava = null;
            try
            {
                Log.Debug("UPSRStahniZpravu - Start | iDmessage " + iDmessage + " | mailbox " + mailbox);

                GPsrEks psrEks = new GPsrEks();

                // The action request wraps a PSR request DTO that carries both the payload (the
                // message id) and the configuration. Ws_Mailbox is the only configuration value
                // set here.
                GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageDto>> dto =
                    new GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageDto>>(
                        new GPsrRequestDto<GPsrEksGetMessageDto>()
                        {
                            UPsrRequest = new GPsrEksGetMessageDto
                            {
                                IdMessage = iDmessage
                            },
                            Configuration = new PsrConfiguration { Ws_Mailbox = mailbox }
                        }
                );
                
                GServiceActionResponse<Psr.Interface.GPsrResponseDto<Psr.Interface.UPVSRefEKSService.Message>> dto2 =
                    psrEks.GetMessage(dto);
                
                // Each level is tested before the next is read, so an empty or partial response
                // yields null instead of a NullReferenceException.
                if (dto2 != null && dto2.Result != null  && dto2.Result.Data != null && dto2.Result.Data.UPsrResponse != null)
                {
                    prijataZprava = dto2.Result.Data.UPsrResponse;
                    Log.Debug("UPSRStahniZpravu - MessageDownload po" + prijataZprava.IdMessage + " messageID " + prijataZprava.MessageId);
                }
            }
            catch (Exception e)
            {
                // Covers failures from GetMessage and from the logging alike. The original
                // exception is kept as the inner exception, the message id is passed as the single
                // text parameter, and the two numeric codes are passed through unchanged.
                throw new GWflServerException(31958004, 31956013, e, new string[] { iDmessage.ToString() });
            }

            // Reached only on the non-throwing path, which includes the case where null is
            // returned.
            Log.Debug("End");
            return prijataZprava;
        }

        #endregion
        #region public Boolean DeepParseMessageContainer(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.MessageContainer messageContainer)

        /// <summary>
        /// Does not catch anything. A null SkTalk makes StringReader throw ArgumentNullException,
        /// and malformed XML makes XDocument.Load throw XmlException, so both reach the caller.
        /// </summary>
        public Boolean DeepParseMessageContainer(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.MessageContainer messageContainer)
        {
            // The out parameter is assigned before any other work because C# requires it on every
            // path, including the path where nothing matches.
            messageContainer = null; Log.Debug("DeepParseMessageContainer - Start"); Boolean ret = false; String xmlZpravy = message.SkTalk;
            using (System.IO.TextReader reader = new System.IO.StringReader(xmlZpravy))
            {
                var docError = System.Xml.Linq.XDocument.Load(reader);
                // Descendants() walks every element at any depth, the root included, in document
                // order. Matching is on local name only, so the namespace is ignored.
                // FirstOrDefault takes the first match and tolerates duplicates, unlike the
                // SingleOrDefault lookups below.
                var xmlDatovaZprava = docError.Descendants().FirstOrDefault(p => p.Name.LocalName == "MessageContainer");
                if (xmlDatovaZprava != null)
                {
                    // Only the matched element subtree is deserialized, so content outside it has
                    // no effect on the result.
                    messageContainer = GPsrSerializer.FromXElement<Psr.Interface.MessageContainer>(xmlDatovaZprava);
                    ret = true;
                }
            }

            Log.Debug("DeepParseMessageContainer - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseMessageInformation(Telvovio.Psr.Interface.UPVSRefEKSService.Message message, out Telvovio.Psr.Interface.InformationMessage informationMessage)

        /// <summary>
        /// Uses the same whole-document local-name search as DeepParseMessageContainer, but with
        /// stricter handling of duplicates.
        /// </summary>
        public Boolean DeepParseMessageInformation(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.InformationMessage informationMessage)
        {
            informationMessage = null; Log.Debug("DeepParseMessageInformation - Start"); Boolean ret = false;
            using (System.IO.TextReader reader = new System.IO.StringReader(message.SkTalk))
            {
                var docError = System.Xml.Linq.XDocument.Load(reader);
                // SingleOrDefault throws InvalidOperationException when two or more
                // InformationMessage elements appear anywhere in the document, and that exception
                // is not caught here.
                var xmlInformationMessage = docError.Descendants().SingleOrDefault(p => p.Name.LocalName == "InformationMessage");
                if (xmlInformationMessage != null)
                {
                    informationMessage = GPsrSerializer.FromXElement<Psr.Interface.InformationMessage>(xmlInformationMessage);
                    ret = true;
                }
            }

            Log.Debug("DeepParseMessageInformation - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseErrorMessage(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.Error error)

        /// <summary>
        /// Any element whose local name is Error counts, at any depth, so an Error nested inside
        /// another payload also matches.
        /// </summary>
        public Boolean DeepParseErrorMessage(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.Error error)
        {
            Log.Debug("DeepParseErrorMessage - Start"); error = null; Boolean ret = false;
            using (System.IO.TextReader reader = new System.IO.StringReader(message.SkTalk))
            {
                var docError = System.Xml.Linq.XDocument.Load(reader);
                // As with InformationMessage, a second Error element anywhere in the document
                // makes SingleOrDefault throw instead of returning false.
                var xmlErrorMessage = docError.Descendants().SingleOrDefault(p => p.Name.LocalName == "Error");
                if (xmlErrorMessage != null)
                {
                    error = GPsrSerializer.FromXElement<Psr.Interface.Error>(xmlErrorMessage);
                    ret = true;
                }
            }

            Log.Debug("DeepParseErrorMessage - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseDeliveryResult(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.DeliveryResult deliveryResult)

        /// <summary>
        /// Unlike the descendant searches above, only the single element returned by
        /// VratPrvniObjekt is examined. A DeliveryResult located elsewhere in the document is not
        /// looked for.
        /// </summary>
        public Boolean DeepParseDeliveryResult(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.DeliveryResult deliveryResult)
        {
            Log.Debug("DeepParseDeliveryResult - Start"); deliveryResult = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            // The null check comes first so that an absent element gives false instead of a
            // NullReferenceException on Name.
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "DeliveryResult")
            {
                deliveryResult = GPsrSerializer.FromXElement<Psr.Interface.DeliveryResult>(xmlInformationMessage);
                ret = true;
            }

            Log.Debug("DeepParseDeliveryResult - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParsePostalDeliveryAddress(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.PostalDeliveryAddress postalDeliveryAddress)

        /// <summary>
        /// Uses the whole-document SingleOrDefault search rather than VratPrvniObjekt, so a
        /// PostalDeliveryAddress at any depth is found, and two of them make the call throw.
        /// </summary>
        public Boolean DeepParsePostalDeliveryAddress(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.PostalDeliveryAddress postalDeliveryAddress)
        {
            Log.Debug("DeepParsePostalDeliveryAddress - Start"); postalDeliveryAddress = null; Boolean ret = false;
            using (System.IO.TextReader reader = new System.IO.StringReader(message.SkTalk))
            {
                var docError = System.Xml.Linq.XDocument.Load(reader);
                var xmlInformationMessage = docError.Descendants().SingleOrDefault(p => p.Name.LocalName == "PostalDeliveryAddress");
                if (xmlInformationMessage != null)
                {
                    postalDeliveryAddress = GPsrSerializer.FromXElement<Psr.Interface.PostalDeliveryAddress>(xmlInformationMessage);
                    ret = true;
                }
            }
            Log.Debug("DeepParsePostalDeliveryAddress - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParsepostalAcceptedNotification(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.PostalAcceptedNotification postalAcceptedNotification)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and accepts only an element named
        /// PostalAcceptedNotification, compared case-sensitively.
        /// </summary>
        public Boolean DeepParsepostalAcceptedNotification(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.PostalAcceptedNotification postalAcceptedNotification)
        {
            Log.Debug("DeepParsepostalAcceptedNotification - Start"); postalAcceptedNotification = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "PostalAcceptedNotification")
            {
                postalAcceptedNotification = GPsrSerializer.FromXElement<Psr.Interface.PostalAcceptedNotification>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParsepostalAcceptedNotification - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseReceiveReport(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.ReceiveReport receiveReport)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// ReceiveReport.
        /// </summary>
        public Boolean DeepParseReceiveReport(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.ReceiveReport receiveReport)
        {
            Log.Debug("DeepParseReceiveReport - Start"); receiveReport = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "ReceiveReport")
            {
                receiveReport = GPsrSerializer.FromXElement<Psr.Interface.ReceiveReport>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseReceiveReport - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseSendingConfirmation(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.SendingConfirmation sendingConfirmation)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// SendingConfirmation.
        /// </summary>
        public Boolean DeepParseSendingConfirmation(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.SendingConfirmation sendingConfirmation)
        {
            Log.Debug("DeepParseSendingConfirmation - Start"); sendingConfirmation = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "SendingConfirmation")
            {
                sendingConfirmation = GPsrSerializer.FromXElement<Psr.Interface.SendingConfirmation>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseSendingConfirmation - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Boolean DeepParseDeliveryReportManual(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.General.GString refferenceID,out Telvovio.General.GDateTime cas)

        /// <summary>
        /// Reads two values by hand instead of deserializing the element. The method returns true
        /// as soon as the element is named DeliveryReport, even if MessageID and DeliveryDate are
        /// both absent; the missing values then stay GString.Null and GDateTime.Null.
        /// </summary>
        public Boolean DeepParseDeliveryReportManual(Psr.Interface.UPVSRefEKSService.Message message, out GString refferenceID, out GDateTime cas)
        {
            Log.Debug("DeepParseDeliveryReportManual - Start"); refferenceID = GString.Null; cas = GDateTime.Null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "DeliveryReport")
            {
                // Set before the child lookups, so a later parse failure still throws instead of
                // returning false.
                ret = true;
                var refferenceXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "MessageID");
                if (refferenceXML != null)
                    refferenceID = refferenceXML.Value;
                // DateTime.Parse follows the current thread culture and throws FormatException on
                // unreadable text. That exception propagates out of the method.
                var casXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "DeliveryDate");
                if (casXML != null)
                    cas = DateTime.Parse(casXML.Value);
            }

            Log.Debug("DeepParseDeliveryReportManual - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Boolean DeepParseDeliveryChangeInformationManual(Telvovio.Psr.Interface.UPVSRefEKSService.Message message, out Telvovio.General.GString refferenceID, out Telvovio.General.GDateTime cas, out Telvovio.General.GString textZmeny)

        /// <summary>
        /// Works like DeepParseDeliveryReportManual but reads three optional children. Each child
        /// fills its own output only when the child is found, so any subset of the three values may
        /// come back set.
        /// </summary>
        public Boolean DeepParseDeliveryChangeInformationManual(Psr.Interface.UPVSRefEKSService.Message message, out GString refferenceID, out GDateTime cas, out GString textZmeny)
        {
            Log.Debug("DeepParseDeliveryChangeInformationManual - Start"); refferenceID = GString.Null; cas = GDateTime.Null; textZmeny = GString.Null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "DeliveryChangeInformation")
            {
                ret = true;
                var refferenceXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "MessageID");
                if (refferenceXML != null)
                    refferenceID = refferenceXML.Value;

                // The element name differs from the delivery report's: here the time comes from
                // DateOfChange. It is parsed with DateTime.Parse, which uses the current culture
                // and throws on unreadable text.
                var casXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "DateOfChange");
                if (casXML != null)
                    cas = DateTime.Parse(casXML.Value);

                // The change text is copied as the node's raw Value, which means all descendant
                // text of that node joined together.
                var textZmenyXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "DeliveryChange");
                if (textZmenyXML != null)
                    textZmeny = textZmenyXML.Value;
            }

            Log.Debug("DeepParseDeliveryChangeInformationManual - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Boolean DeepParseNotDeliveredManual(Telvovio.Psr.Interface.UPVSRefEKSService.Message message, out Telvovio.General.GString refferenceID)

        /// <summary>
        /// Extracts only MessageID. A ConsignmentNotDelivered element without that child still
        /// gives true with refferenceID left as GString.Null.
        /// </summary>
        public Boolean DeepParseNotDeliveredManual(Psr.Interface.UPVSRefEKSService.Message message, out GString refferenceID)
        {
            Log.Debug("DeepParseNotDeliveredManual - Start"); refferenceID = GString.Null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "ConsignmentNotDelivered")
            {
                ret = true;
                var refferenceXML = GPsrEFormXmlUtils.FindNodeInXML(xmlInformationMessage, "MessageID");
                if (refferenceXML != null)
                    refferenceID = refferenceXML.Value;
            }

            Log.Debug("DeepParseNotDeliveredManual - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseNotificationRequestForEntering(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.NotificationRequestForEntering notificationRequestForEntering)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// NotificationRequestForEntering.
        /// </summary>
        public Boolean DeepParseNotificationRequestForEntering(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.NotificationRequestForEntering notificationRequestForEntering)
        {
            Log.Debug("DeepParseNotificationRequestForEntering - Start"); notificationRequestForEntering = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "NotificationRequestForEntering")
            {
                notificationRequestForEntering = GPsrSerializer.FromXElement<Psr.Interface.NotificationRequestForEntering>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseNotificationRequestForEntering - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Boolean DeepParseNotificationDocumentPublished(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.NotificationDocumentPublished notificationDocumentPublished)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// NotificationDocumentPublished.
        /// </summary>
        public Boolean DeepParseNotificationDocumentPublished(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.NotificationDocumentPublished notificationDocumentPublished)
        {
            Log.Debug("DeepParseNotificationDocumentPublished - Start"); notificationDocumentPublished = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "NotificationDocumentPublished")
            {
                notificationDocumentPublished = GPsrSerializer.FromXElement<Psr.Interface.NotificationDocumentPublished>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseNotificationDocumentPublished - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Boolean DeepParseNotificationDocumentEnd(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.NotificationDocumentEnd notificationDocumentEnd)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// NotificationDocumentEnd.
        /// </summary>
        public Boolean DeepParseNotificationDocumentEnd(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.NotificationDocumentEnd notificationDocumentEnd)
        {
            Log.Debug("DeepParseNotificationDocumentEnd - Start"); notificationDocumentEnd = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "NotificationDocumentEnd")
            {
                notificationDocumentEnd = GPsrSerializer.FromXElement<Psr.Interface.NotificationDocumentEnd>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseNotificationDocumentEnd - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseNotificationRequestForRevocation(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.NotificationRequestForRevocation notificationRequestForRevocation)

        /// <summary>
        /// Uses the VratPrvniObjekt lookup and deserializes the element only when its local name is
        /// NotificationRequestForRevocation.
        /// </summary>
        public Boolean DeepParseNotificationRequestForRevocation(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.NotificationRequestForRevocation notificationRequestForRevocation)
        {
            Log.Debug("DeepParseNotificationRequestForRevocation - Start"); notificationRequestForRevocation = null; Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "NotificationRequestForRevocation")
            {
                notificationRequestForRevocation = GPsrSerializer.FromXElement<Psr.Interface.NotificationRequestForRevocation>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseNotificationRequestForRevocation - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region public Boolean DeepParseRequestReject(Telvovio.Psr.Interface.UPVSRefEKSService.Message message,out Telvovio.Psr.Interface.RequestReject.CUETmessage requestReject)

        /// <summary>
        /// The expected element is named CUETmessage rather than after the method. It is
        /// deserialized into the RequestReject.CUETmessage type.
        /// </summary>
        public Boolean DeepParseRequestReject(Psr.Interface.UPVSRefEKSService.Message message, out Psr.Interface.RequestReject.CUETmessage requestReject)
        {
            Log.Debug("DeepParseRequestReject - Start");
            requestReject = null;
            Boolean ret = false;
            var xmlInformationMessage = VratPrvniObjekt(message);
            if (xmlInformationMessage != null && xmlInformationMessage.Name.LocalName == "CUETmessage")
            {
                requestReject = GPsrSerializer.FromXElement<Psr.Interface.RequestReject.CUETmessage>(xmlInformationMessage);
                ret = true;
            }
            Log.Debug("DeepParseRequestReject - end | vysledek: " + ret.ToString());
            return ret;
        }

        #endregion
        #region  public Telvovio.Adm.Interface.GWflsfskDto GetForm(Telvovio.General.GString pospID, Telvovio.General.GString pospVersion)

        /// <summary>
        /// Looks up a form row by POSP id and version. StahovatPokudNeni is not set here, so it
        /// keeps whatever value GetFormRowRequestDto gives it by default.
        /// </summary>
        public Adm.Interface.GWflsfskDto GetForm(GString pospID, GString pospVersion)
        {
            Log.Debug("GetForm - start | pospID: {0} | pospVersion: [1]", pospID, pospVersion);
            GPsrEFormProvaider provider = new GPsrEFormProvaider();
            var dto = new GServiceReadRequest<GetFormRowRequestDto>(new GetFormRowRequestDto() { PospID = pospID, PospVersion = pospVersion });

            // Returns the response's Data unchanged, so a missing row comes back as whatever the
            // provider puts there.
            return provider.GetFormRow(dto).Data;
        }

        #endregion
        #region  public Telvovio.Adm.Interface.GWflsfskDto GetForm(Telvovio.General.GString pospID, Telvovio.General.GString pospVersion, Boolean stahovatPokudNeni)

        /// <summary>
        /// Same lookup as the two-argument overload, but the caller's flag is forwarded unchanged
        /// in StahovatPokudNeni. The provider decides what the flag does.
        /// </summary>
        public Adm.Interface.GWflsfskDto GetForm(GString pospID, GString pospVersion, Boolean stahovatPokudNeni)
        {
            Log.Debug("GetForm - start | pospID: {0} | pospVersion: [1]", pospID, pospVersion);
            GPsrEFormProvaider provider = new GPsrEFormProvaider();
            var dto = new GServiceReadRequest<GetFormRowRequestDto>(new GetFormRowRequestDto()
            {
                PospID = pospID,
                PospVersion = pospVersion,
                StahovatPokudNeni = stahovatPokudNeni
            });
            return provider.GetFormRow(dto).Data;
        }

        #endregion
        #region public Telvovio.Adm.Interface.GWflsfskDto GetForm(Telvovio.General.GString ixsFsk)

        /// <summary>
        /// Looks up by ixs_fsk alone. PospID and PospVersion are left unset in the request.
        /// </summary>
        public Adm.Interface.GWflsfskDto GetForm(GString ixsFsk)
        {
            Log.Debug("GetForm - start | ixsFsk: {0} ", ixsFsk);
            GPsrEFormProvaider provider = new GPsrEFormProvaider();
            var dto = new GServiceReadRequest<GetFormRowRequestDto>(new GetFormRowRequestDto() { ixs_fsk = ixsFsk });
            return provider.GetFormRow(dto).Data;
        }

        #endregion
        #region public Telvovio.Adm.Interface.GWflsfskDto GetForm(GetFormRowRequestDto dto)
        /// <summary>
        /// The caller's DTO is wrapped as-is, so every field the caller filled in reaches the
        /// provider. The log reads PospID and PospVersion, so a null dto throws here before any
        /// lookup.
        /// </summary>
        public Adm.Interface.GWflsfskDto GetForm(GetFormRowRequestDto dto)
        {
            Log.Debug("GetForm - start | pospID: {0} | pospVersion: [1]", dto.PospID, dto.PospVersion);
            GPsrEFormProvaider provider = new GPsrEFormProvaider();
            var dt = new GServiceReadRequest<GetFormRowRequestDto>(dto);
            return provider.GetFormRow(dt).Data;
        }
        #endregion

        #region public Telvovio.Adm.Interface.GWflsfskDto GetForm(Byte[] data)

        /// <summary>
        /// Finds the form that a filled-in form document belongs to. The POSP id and version are
        /// read from the root element's namespace declarations, and the lookup runs only when an id
        /// was found; otherwise the method returns null. XML parse errors are not caught.
        /// </summary>
        public Adm.Interface.GWflsfskDto GetForm(Byte[] data)
        {
            Log.Debug("GetForm From Data- start ");
            GPsrEFormProvaider provider = new GPsrEFormProvaider();
            // Both values start as GString.Null so that, if the helper finds nothing, the check
            // below sees no id and the lookup is skipped.
            GString pospId = GString.Null;
            GString pospVersion = GString.Null;
            // The bytes are always decoded as UTF-8, and a leading byte-order mark is dropped.
            // Other encodings are misread before parsing.
            String strXMLData = Encoding.UTF8.GetString(data).TrimStart('\uFEFF');
            Adm.Interface.GWflsfskDto result = null;
            using (System.IO.TextReader reader = new System.IO.StringReader(strXMLData))
            {
                // The document is loaded only to reach its root; the reader is disposed before the
                // lookup.
                var xmldoc = XDocument.Load(reader);
                // Passed by ref so that the helper can replace both values. Only pospId decides
                // whether a lookup follows.
                GPsrEFormXmlUtils.FindPospIdAndPospVersionFromXmlnsNode(xmldoc.Root, ref pospId, ref pospVersion);
            }
            // Guards against both a null reference and an empty value. pospVersion is not checked
            // and may still be GString.Null when sent.
            if (pospId != null && !pospId.IsNullOrEmpty)
            {
                var dto = new GServiceReadRequest<GetFormRowRequestDto>(new GetFormRowRequestDto() { PospID = pospId, PospVersion = pospVersion });
                result = provider.GetFormRow(dto).Data;
            }
            else
            {
                Log.Debug("GetForm nepodařilo se vyhledat ID a version formuláře z pole bytu");
            }
            return result;
        }

        #endregion
        #region  public Telvovio.Psr.Interface.PsrEFoemTransformResponse GetEditableEform(Telvovio.General.GString pospID, Telvovio.General.GString pospVersion)
       

        /// <summary>
        /// Builds a transform request from the POSP id and version and returns the Data of
        /// CreateEditableEform's response without further processing.
        /// </summary>
        public PsrEFoemTransformResponse GetEditableEform(GString pospID, GString pospVersion)
        {
            Log.Debug("GetEditableEform - start | pospID: {0} | pospVersion: [1]", pospID, pospVersion);
            GPsrEFormTransform provider = new GPsrEFormTransform();
            GServiceReadRequest<PsrEFoemTransformRequest> dto = new GServiceReadRequest<PsrEFoemTransformRequest>(new PsrEFoemTransformRequest() { PospID = pospID, PospVersion = pospVersion });

            return provider.CreateEditableEform(dto).Data;
        }

        #endregion
        #region  public Boolean IsFormDoVlastnichRuk(Telvovio.General.GString PospID, Telvovio.General.GString PospVersion)
        /// <summary>
        /// Returns true only for the two fixed POSP ids compared below. The version is logged but
        /// never compared. For example, Doc.GeneralAgendaReport with any version gives true, and
        /// every other id gives false.
        /// </summary>
        public Boolean IsFormDoVlastnichRuk(GString PospID, GString PospVersion)
        {
            Log.Debug("IsFormDoVlastnichRuk - start | PospID: {0} | PospVersion: {1}", PospID, PospVersion);
            Boolean ret = false;
            if (PospID == (GString)"Doc.GeneralAgendaFiction" || PospID == (GString)"Doc.GeneralAgendaReport")
                ret = true;
            Log.Debug("IsFormDoVlastnichRuk - end | PospID: " + PospID + " | PospVersion: " + PospVersion + " | ret: " + ret);
            return ret;
        }

        #endregion
        #region public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GGenerujPdfSkFormResDto> VygenerujPDFZFormulare(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GGenerujPdfSkFormDto> islReq)

        /// <summary>
        /// Turns form XML into a PDF and stores it as an electronic document. The steps are:
        /// transform with the PDF form type, decode the Base64 result, build an insert
        /// configuration, and insert. No exception is caught, so a failure propagates instead of
        /// returning Probehlo false.
        /// </summary>
        public GServiceActionResponse<GGenerujPdfSkFormResDto> VygenerujPDFZFormulare(GServiceActionRequest<GGenerujPdfSkFormDto> islReq)
        {
            Log.Debug("VygenerujPDFZFormulare - srart ");
            Telvovio.Wfl.Interface.GGenerujPdfSkFormResDto result = new Interface.GGenerujPdfSkFormResDto();
            // Probehlo becomes true only after the insert returns. Any failure before that throws,
            // so the false value never reaches the caller.
            result.Probehlo = false;
            GPsrEFormTransform pt = new GPsrEFormTransform();
            PsrEFoemTransformRequest psrEFoemTransformRequest = new PsrEFoemTransformRequest();
            psrEFoemTransformRequest.Ixs_fsk = islReq.Data.Ixs_fsk;
            // Selects the PDF output type of the transform. The form id and the Base64 XML data
            // come straight from the request.
            psrEFoemTransformRequest.TypeOfEform = CreateEfromEnumType.E_TYPE_PDF_NIA_EKM;
            psrEFoemTransformRequest.XmlDataBase64 = islReq.Data.XmlDataBase64;
            // The transform's Base64Data is decoded into the raw file bytes. Invalid Base64 makes
            // Convert.FromBase64String throw FormatException.
            Byte[] pdfData = Convert.FromBase64String(pt.CreateEForm(psrEFoemTransformRequest).Data.Base64Data);
            GWflEle wflEle = new GWflEle();
            TypElpEpxEnum typ = TypElpEpxEnum.PDF;
            // The title is taken from the file name without its extension, while the full
            // FileName, extension included, is kept as the stored file name.
            String filename = Path.GetFileNameWithoutExtension(islReq.Data.FileName);
            // Takes the target from Ixp, passes GString.Null as the second argument, and sets the
            // type to PDF, along with the full file name and the decoded PDF bytes.
            GFileInsertConfig fImportConfig = new GFileInsertConfig(islReq.Data.Ixp, GString.Null, typ, islReq.Data.FileName, pdfData);
            fImportConfig.SignVerifyConfig = null;
            // The title is cut to at most 50 characters. For example, a 62-character name keeps
            // its first 50 characters, and a 20-character name is kept whole.
            fImportConfig.Titulek = filename.Length > 50 ? filename.Substring(0, 50) : filename;
            fImportConfig.Popis = new GString("");
            fImportConfig.PorCisloPrilohy = GInt32.Null;
            // Passed by ref, so VlozEDokument may replace the configuration object. Nothing reads
            // it afterwards.
            wflEle.VlozEDokument(ref fImportConfig);   
            result.Probehlo = true;
            // The result is wrapped in a success response, which is the only outcome this method
            // returns without throwing.
            return GOperationResult.Success(result);
        }

        #endregion
    }
}
