/*
 * Part of the GWflUPSR server class, covering document sealing, XML validation and mailbox
 * bookkeeping. For sealing, it gathers a document's attachments and its electronic image as
 * GAttachmentDto items and hands them to PridatPecetStaraSUlozenim. It validates e-form XML
 * against the XSD fetched for the form the XML belongs to, and throws if validation fails. It also
 * builds an SKTalk notification telling a sender that their submission was forwarded, and collects
 * the clause forms, skipping any whose download fails. Thin wrappers run Trans_* methods,
 * optionally inside their own transaction, and a small private node class walks a folder tree.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
// using Telvovio.General.GeneratedBy.PasswordSaver; (no type of it is used)
// using Telvovio.General.GeneratedBy.SpecialData; (no type of it is used)
using Telvovio.Wfl.Interface;
// using Telvovio.Wfl.Interface.GeneratedBy; (a namespace no part holds)
using Telvovio.Gin.Interface;
using System.Data;
using Telvovio.Psr.Interface;
using Telvovio.Gin.Server;
using Telvovio.Psr.Server;
// using Documents = Telvovio.Gin.Interface.Documents; (a namespace no part holds; not used)
// using GStringUtils = Telvovio.General.GeneratedBy.SpecialData.GStringUtils; (not used)
using Telvovio.Psr.Interface.UPVSRefG2GService;
using Telvovio.Esu.Server;
using Telvovio.Esu.Interface;
using System.IO.Compression;
using System.Web;
using GemBox.Pdf;
using System.Drawing;
// using Image = GemBox.Pdf.Content.Image; (a namespace no part holds; not used)
using Telvovio.Report.Interface;
// using Telvovio.DocConv.ToPDF.Support; (a namespace no part holds)
using System.Linq.Expressions;
// using Telvovio.Support.SignVerify.SignVerifyClasses; (a namespace no part holds)
// using Telvovio.Support.DocumentEngine.DocEngClasses; (a namespace no part holds)
using System.Xml;
using Telvovio.DocConv.WSClient;
using eSAT = Telvovio.Tools.eSAT;
using Telvovio.Adm.Interface;
using Newtonsoft.Json.Linq;
using Telvovio.Ele.Interface;
// using Telvovio.Psr.Server.ZEPUtils; (a namespace no part holds)
// using Telvovio.Psr.Interface.BarCodeFactory; (a namespace no part holds)
// using Telvovio.Psr.Interface.CkRadca; (a namespace no part holds)
// using Telvovio.Ele.Interface.Zelective; (a namespace no part holds)
using System.Diagnostics;
// using Telvovio.Adm.Interface.GeneratedBy; (a namespace no part holds)

namespace Telvovio.Wfl.Server
{
    public partial class GWflUPSR
    {
        private GWflLog wflLog = new GWflLog();
        private GMimeTypesDz mimeTypeDz = new GMimeTypesDz();
        private GString m_sPosta = new GString((ushort)50, true);

        public GWflUPSR()
        {
        }

        /// <summary>
        /// Returns the result of PridatPecetStaraSUlozenim on a freshly created server instance.
        /// The list passed in holds every attachment that is not an electronic image, followed by
        /// the image itself as the last item. If the image record has no IXB,
        /// GetProvizorniAttachmentDtoObrazu throws and nothing is sealed.
        /// </summary>
        public bool OpecetitObrazSPrilohamiKazdyZvlastSKHromadne(GString ixp)
        {
            List<GAttachmentDto> prilohy = NactiVsechnyPrilohyKPodpisu(ixp);

            GAttachmentDto obraz = GetProvizorniAttachmentDtoObrazu(ixp);
            prilohy.Add(obraz);

            bool pecet = CreateServer<GWflUPSR>().PridatPecetStaraSUlozenim(prilohy);

            return pecet;
        }

        /// <summary>
        /// Copies every attachment row of the document except those in the SpisovyElektronickyObraz
        /// category into a new list, keeping the rows' order. Leaving these out stops the image
        /// from appearing twice, because OpecetitObrazSPrilohamiKazdyZvlastSKHromadne appends it
        /// separately. Each item gets IsFavorite false, which sets it apart from the image DTO. If
        /// there are no other rows, the list is empty.
        /// </summary>
        private List<GAttachmentDto> NactiVsechnyPrilohyKPodpisu(GString ixp)
        {
            List<GAttachmentDto> prilohy = new List<GAttachmentDto>();

            GWflEle ele = CreateServer<GWflEle>();

            Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet seznamPrilohTable = CreateServer<GWflspri>().SeznamPrilohPisemnosti(ixp, true, false);
            foreach (Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in seznamPrilohTable.SeznamPrilohPisemnosti)
            {
                if (row.ktg_typ_pri != (short)GWflKategoriePriloha.SpisovyElektronickyObraz)
                {
                    GAttachmentDto attach = new GAttachmentDto();
                    attach.Ixp = ixp;
                    attach.PorCislo = (int)row.por_cislo;
                    attach.IsFavorite = false;
                    attach.Description = row.poznamka;
                    attach.Name = row.obsah_text;
                    // The file part carries the stored blob key (ixb), the file name and the file
                    // type taken from the row.
                    attach.File = new GAttachmentFileDto() { Ixb = row.ixb, Name = row.soubor, Type = row.soubor_pri };
                    prilohy.Add(attach);
                }
            }

            return prilohy;
        }

        /// <summary>
        /// Builds a reply addressed to the original sender (puvodniMessageContainer.SenderId) over
        /// channelInfoReply. The subject and text reuse the original subject and name the
        /// institution returned by ginsesu.GetEsuTxt for ixs_esu. The GeneralAgenda body is
        /// serialized to XML and attached as the single FORM attachment. The SKTalk header and the
        /// container then get the same new GUID and are joined by CreateMessageFromParts.
        /// </summary>
        private SKTalkMessage CreateForwardNotification(Telvovio.Psr.Interface.MessageContainer puvodniMessageContainer, SKTalkMessage puvodniPodaniSKtalk, GString channelInfoReply, GDetGinsesu ginsesu, GString ixs_esu)
        {
            SKTalkMessage prepostujiciPodaniSKTalk = new SKTalkMessage();
            MessageContainer prepostujiciPodaniMc = new MessageContainer();
            Telvovio.Psr.Interface.NotifyGeneralAGenda.GeneralAgenda aGenda = new Telvovio.Psr.Interface.NotifyGeneralAGenda.GeneralAgenda();
            aGenda.subject = $@"Informácia o postúpení podania: " + puvodniMessageContainer.MessageSubject;

            GString destinationName = ginsesu.GetEsuTxt(ixs_esu);
            aGenda.text = $@"Dobrý deň, Vaše podanie '" + puvodniMessageContainer.MessageSubject + "' bolo postúpené na inštitúciu: " + destinationName;

            List<Telvovio.Psr.Interface.@object> priloha = new List<Telvovio.Psr.Interface.@object>();
            // DSPridejSoubor is called inside the using block, so it reads the serialized XML
            // while the stream is still open.
            using (MemoryStream msPredtiskopis = new MemoryStream())
            {
                GPsrSerializer.SerializeToMemoryStream<Telvovio.Psr.Interface.NotifyGeneralAGenda.GeneralAgenda>(aGenda, msPredtiskopis);
                DSPridejSoubor(ref priloha, msPredtiskopis, "Vseobecna_agenda_-_oznamenie.xml", "Informácia o postúpení podania", String.Empty, "FORM", false, "application/x-eform-xml");
            }
            {
                // One GUID is used for both the SKTalk header and the container id, so the two
                // parts of the message share the same identifier.
                Guid newGuid = Guid.NewGuid();
                // The original message's CorrelationID, MessageID and BusinessID are passed on, so
                // the notification carries these values from the submission it reports on.
                DSNaplnSkTalkZpravy("EGOV_NOTIFICATION", "Notify.GeneralAgenda", "1.1", newGuid
                    , puvodniPodaniSKtalk.Header.MessageInfo.CorrelationID
                    , puvodniPodaniSKtalk.Header.MessageInfo.MessageID
                    , (GString)puvodniPodaniSKtalk.Header.MessageInfo.BusinessID
                    , puvodniMessageContainer.SenderId
                    , channelInfoReply
                    , ref prepostujiciPodaniSKTalk);

                DSNaplnMessagekonteiner(newGuid.ToString(), channelInfoReply, puvodniMessageContainer.SenderId, "VPI.Oznamenie", "Informácia o postúpení podania: " + puvodniMessageContainer.MessageSubject, null, null, ref prepostujiciPodaniMc);

                prepostujiciPodaniSKTalk = CreateMessageFromParts(prepostujiciPodaniSKTalk, prepostujiciPodaniMc, priloha, null);
            }

            return prepostujiciPodaniSKTalk;
        }

        /// <summary>
        /// Loads the attachment's content by its Ixb, with GInt32.Null as the second argument, and
        /// validates it. The error text is discarded. Because the byte overload throws when
        /// validation fails, this method either returns true or throws.
        /// </summary>
        public bool ValidovatSKSchemaXML(GAttachmentDto priloha)
        {
            GWflEle gWflEle = new GWflEle();
            GString ret_cestaVOut;

            byte[] data;
            using (Stream stream = gWflEle.OtevriEDokument((GString)priloha.File.Ixb, GInt32.Null, out ret_cestaVOut))
            {
                data = GWflDs.GetBytes(stream);
            }

            string chyba = null;
            return ValidaceXMLvsXSD(data, out chyba);
        }

        /// <summary>
        /// Like the attachment overload, it either returns true or throws a GNonFatalException
        /// carrying the validation error. The out text is not exposed.
        /// </summary>
        public bool ValidovatSKSchemaXML(byte[] data)
        {
            string chyba = null;
            return ValidaceXMLvsXSD(data, out chyba);
        }

        /// <summary>
        /// Passes the input through OTestujZdaJdeOAsicAVratData and uses the returned bytes in two
        /// places: GetForm finds the form they belong to, and they are the document that gets
        /// validated. The XSD comes from the element store for that form (template kind
        /// CLS_F_XSD_EDOC) and is cleaned by RemoveFirstBadCharFromBytes before use. A failed check
        /// is turned into a GNonFatalException whose message is chyba, so a false result never
        /// reaches the caller.
        /// </summary>
        public bool ValidaceXMLvsXSD(byte[] xmlData, out string chyba)
        {
            GPsrEFormTransform transformer = new GPsrEFormTransform();
            byte[] plainEFormData = transformer.OTestujZdaJdeOAsicAVratData(xmlData);

            GWflsfskDto answerSheet = GetForm(plainEFormData);
            byte[] xsdData = CreateServer<GPsrEFormProvaider>().GetEformFileFromEle(answerSheet, GEformTemplaFileteUPVSEnum.CLS_F_XSD_EDOC);

            xsdData = Telvovio.Psr.Interface.GPsrUtilsStatic.RemoveFirstBadCharFromBytes(xsdData);

            bool isValid = ValidaceXMLvsXSD(plainEFormData, xsdData, out chyba);
            if (!isValid)
            {
                throw new GNonFatalException(31958093, 31956068, chyba);
            }
            else
            {
                return isValid;
            }
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 and strips any leading U+FEFF characters, so no byte-order
        /// mark comes before the root element in the string given to LoadXml. PreserveWhitespace
        /// keeps whitespace nodes exactly as loaded, so the schema sees the document unchanged. The
        /// XSD stream is disposed once validation returns.
        /// </summary>
        public bool ValidaceXMLvsXSD(byte[] xmlData, byte[] xsdData, out string chyba)
        {
            XmlDocument xmlDoc = new XmlDocument()
            {
                PreserveWhitespace = true
            };

            xmlDoc.LoadXml(System.Text.UTF8Encoding.UTF8.GetString(xmlData).TrimStart('\uFEFF'));
            using (MemoryStream ms = new MemoryStream(xsdData))
            {
                return ValidaceXMLvsXSD(xmlDoc, ms, out chyba);
            }
        }

        /// <summary>
        /// Wraps the schema bytes in a stream for the stream-based overload and disposes it after
        /// the call.
        /// </summary>
        public bool ValidaceXMLvsXSD(XmlDocument xmlDoc, byte[] xsdData, out string chyba)
        {
            using (MemoryStream ms = new MemoryStream(xsdData))
            {
                return ValidaceXMLvsXSD(xmlDoc, ms, out chyba);
            }
        }

        /// <summary>
        /// All validation overloads end here, and GXmlWorker.ValidateXml does the actual check. Its
        /// boolean is returned, and its message goes out through chyba.
        /// </summary>
        public bool ValidaceXMLvsXSD(XmlDocument xmlDoc, Stream xsdStream, out string chyba)
        {
            return new GXmlWorker().ValidateXml(xmlDoc, xsdStream, out chyba);
        }

        /// <summary>
        /// Builds a DTO for the document's electronic image from the IXB record returned by
        /// NactiInfoOElektronickemObrazu. It throws a GNonFatalException when there is no record or
        /// its IXB is null or empty. The DTO is marked IsFavorite true, unlike the attachments
        /// gathered by NactiVsechnyPrilohyKPodpisu.
        /// </summary>
        public GAttachmentDto GetProvizorniAttachmentDtoObrazu(GString ixp)
        {
            GAttachmentDto result = new GAttachmentDto();
            GWflElObraz gWflElObraz = CreateServer<Telvovio.Wfl.Server.GWflElObraz>();
            GFileIXBGorDatasetDataSet.WFL_IXBRow rowInfoObraz = gWflElObraz.NactiInfoOElektronickemObrazu(ixp, GInt32.Null);

            if (rowInfoObraz == null || rowInfoObraz.IXB == null || rowInfoObraz.IXB.IsNullOrEmpty)
            {
                throw new GNonFatalException(31958077, 31956071);
            }

            result.Ixp = ixp;
            result.IsFavorite = true;
            result.Description = rowInfoObraz.POPIS_DMS;
            result.Name = rowInfoObraz.POPIS;
            result.File = new GAttachmentFileDto();
            result.File.Ixb = rowInfoObraz.IXB;
            result.File.Name = rowInfoObraz.SOUBOR;
            result.File.Type = rowInfoObraz.SOUBOR_PRI;
            return result;
        }

        /// <summary>
        /// Vrátí formuláře pro doložku: elektronický úradný denník a doložky pravoplatnosti a vykonatelnosti.
        /// </summary>
        public List<GWflsfskDto> GetFormulareProDolozku()
        {
            // Each of the four forms is fetched in its own try block. A GException from one is
            // logged at debug and error level and the loop of fetches carries on, so the list can
            // hold from zero to four forms. For example, if the second fetch throws, up to three
            // forms are returned. Exceptions of other types are not caught and stop the method.
            List<GWflsfskDto> formulare = new List<GWflsfskDto>();

            GWflUPSR wflupsr = CreateServer<GWflUPSR>();
            try
            {
                // GetForm takes an identifier and a version. Null results are skipped, so the list
                // holds only forms that were found.
                GWflsfskDto eudForm = wflupsr.GetForm((GString)"42156424_eud.sk", (GString)"1.31", false);  // Elektronický úradný denník
                if (eudForm != null) formulare.Add(eudForm);
            }
            catch (GException ex)
            {
                GLogEngineExtensions.Debug(Log, (GLogString)"Nedopadlo stažení formuláře 42156424_eud.sk 1.31");
                GLogEngineExtensions.Error(Log, ex, (GLogString)"Stažení formuláře 42156424_eud.sk 1.31");
            }

            try
            {
                GWflsfskDto answerSheet = wflupsr.GetForm((GString)"50349287.DolozkaPravoplatnostiAVykonatelnosti.sk", (GString)"1.4", false);  // Doložka pravoplatnosti a vykonatelnosti
                if (answerSheet != null) formulare.Add(answerSheet);
            }
            catch (GException ex)
            {
                GLogEngineExtensions.Debug(Log, (GLogString)"Nedopadlo stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnosti.sk 1.4");
                GLogEngineExtensions.Error(Log, ex, (GLogString)"Stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnosti.sk 1.4");
            }

            try
            {
                GWflsfskDto answerSheet = wflupsr.GetForm((GString)"50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRuk.sk", (GString)"1.4", false);  // Doložka pravoplatnosti a vykonatelnosti
                if (answerSheet != null) formulare.Add(answerSheet);
            }
            catch (GException ex)
            {
                GLogEngineExtensions.Debug(Log, (GLogString)"Nedopadlo stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRuk.sk 1.4");
                GLogEngineExtensions.Error(Log, ex, (GLogString)"Stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRuk.sk 1.4");
            }

            try
            {
                GWflsfskDto answerSheet = wflupsr.GetForm((GString)"50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRukSFikciouDorucenia.sk", (GString)"1.4", false);  // Doložka pravoplatnosti a vykonatelnosti
                if (answerSheet != null) formulare.Add(answerSheet);
            }
            catch (GException ex)
            {
                GLogEngineExtensions.Debug(Log, (GLogString)"Nedopadlo stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRukSFikciouDorucenia.sk 1.4");
                GLogEngineExtensions.Error(Log, ex, (GLogString)"Stažení formuláře 50349287.DolozkaPravoplatnostiAVykonatelnostiDoVlastnychRukSFikciouDorucenia.sk 1.4");
            }

            return formulare;
        }


        /// <summary>
        /// Hands GemBox.Pdf the license from GemBoxLicenser. GemBox.Pdf expects this call before
        /// its other APIs are used in the process.
        /// </summary>
        private void SetLicenseGemboxPDF()
        {
            global::GemBox.Pdf.ComponentInfo.SetLicense(new Telvovio.GemBox.Licenser.GemBoxLicenser().Pdf);
        }

    //isNewTransactionSupported
        public void ZalozitInbox(GString mailbox, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                Trans_Commit_ZalozitInbox(mailbox);
                if (newTransaction) { Commit(); }
            }
            catch(GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch(Exception exc)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        //isNewTransactionSupported
        public List<GWflssskDto> NactiZDBRadkyZWflsssk(GString mailbox, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_NactiZDBRadkyZWflsssk(mailbox);
            }
            catch(GException)
            {
                throw;
            }
            catch(Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        //isNewTransactionSupported
        public bool UlozIDDoDB(List<GWflssskDto> slozky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                bool ret = Trans_Commit_UlozIDDoDB(slozky);
                if (newTransaction) { Commit(); }
                return ret;
            }
            catch(GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch(Exception exc)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        //isNewTransactionSupported
        public void ZapisAutomatickeZpracovani(GString id, GInt16 hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                Trans_Commit_ZapisAutomatickeZpracovani(id, hodnota);
                if (newTransaction) { Commit(); }
            }
            catch(GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch(Exception exc)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        //isNewTransactionSupported
        public void UlozeniIxsDzDoruc(GString lic, GInt32 por_cislo, GString id_dz_doruc, GInt16 priz_el_doruc, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                Trans_Commit_UlozeniIxsDzDoruc(lic, por_cislo, id_dz_doruc, priz_el_doruc);
                if (newTransaction) { Commit(); }
            }
            catch(GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch(Exception exc)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// Folder tree node: ID and ParentID identify it, Nazev is its name and SystemFolder is a
        /// flag. Children starts as an empty list, so the recursive walks below never find it null
        /// unless a caller replaces it.
        /// </summary>
        private class ThreeMamberClass
        {
            public int ID;
            public int ParentID;
            public string Nazev;
            public bool SystemFolder;
            public List<ThreeMamberClass> Children = new List<ThreeMamberClass>();

            public ThreeMamberClass(int id, int parent_id, string nazev, bool systemFolder)
            {
                ID = id;
                ParentID = parent_id;
                Nazev = nazev;
                SystemFolder = systemFolder;
            }

            /// <summary>
            /// Appends to listOfIdFolders, depth first, the ID of the Node argument and then of
            /// each descendant. The instance the method is called on plays no part. Example: root 1
            /// with children 2 (which has child 4) and 3 yields 1, 2, 4, 3. Existing entries are
            /// kept and no duplicate check is made.
            /// </summary>
            public void readIDFoldersInChild(ThreeMamberClass Node, List<GInt32> listOfIdFolders)
            {
                listOfIdFolders.Add((GInt32)Node.ID);
                foreach (ThreeMamberClass child in Node.Children)
                {
                    child.readIDFoldersInChild(child, listOfIdFolders);
                }
            }

            /// <summary>
            /// Searches Nodes and their descendants for a node whose Nazev equals nazev, using
            /// ordinal string equality. The search does not stop at a match, so the last match in
            /// traversal order wins. For example, with A named "x" and a sibling B whose child C is
            /// named "x", nalezen ends as C. A matching node's own children are not searched, and
            /// if nothing matches, nalezen keeps the value it came in with.
            /// </summary>
            public static void FindChild(List<ThreeMamberClass> Nodes, string nazev, ref ThreeMamberClass nalezen)
            {
                foreach (ThreeMamberClass node in Nodes)
                {
                    if (node.Nazev == nazev)
                    {
                        nalezen = node;
                    }
                    else if (node.Children != null && node.Children.Count > 0)
                    {
                        FindChild(node.Children, nazev, ref nalezen);
                    }
                }
            }
        }
    }
}
