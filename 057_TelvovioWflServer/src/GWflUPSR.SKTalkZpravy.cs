using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefG2GService;
using Telvovio.Psr.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Telvovio.Wfl.Server
{
   /// <summary>
   /// contains methods, which are used for prepare DS
   /// </summary>
   public partial class GWflUPSR : GAppLogic, IGWflUPSR, ELDENIAServerGenerator482
   {

      /// <summary> prepare skTalkMessage header </summary>
      /// <param name="skTalkMessage">  message to prepare </param>
      /// <param name="class_"> message classification</param>
      /// <param name="pospID"> Id for sender </param>
      /// <param name="pospVersion"> Client DS info </param>
      /// <param name="messageID"> message guid </param>
      /// <param name="correlationID">correlation ID</param>
      /// <param name="referenceID"> reference ID </param>
      /// <param name="businessID"> businessID </param>
      /// <param name="channelInfo"> Odesílatel </param>
      /// <param name="channelInfoReply">Adresát</param>
      public void DSNaplnSkTalkZpravy
      (
           string class_
         , string pospID
         , string pospVersion
         , Guid messageID
         , Guid correlationID
         , Guid referenceID
         , GString businessID
         , string channelInfo
         , string channelInfoReply
         , ref SKTalkMessage skTalkMessage
      )
      {
         try
         {
            //doplna dle zadane struktury
            if (skTalkMessage.Header == null)
            {
               skTalkMessage.Header = new SKTalkMessageHeader();
            }
            if (skTalkMessage.Header.MessageInfo == null)
            {
               skTalkMessage.Header.MessageInfo = new SKTalkMessageHeaderMessageInfo();
            }
            // The envelope version is fixed. Only the header fields below come from the caller.
            skTalkMessage.EnvelopeVersion = "3.0";
            skTalkMessage.Header.MessageInfo.Class = class_;
            skTalkMessage.Header.MessageInfo.PospID = pospID;
            skTalkMessage.Header.MessageInfo.PospVersion = pospVersion;
            skTalkMessage.Header.MessageInfo.MessageID = messageID;
            skTalkMessage.Header.MessageInfo.CorrelationID = correlationID;
            skTalkMessage.Header.MessageInfo.ReferenceID = referenceID;
            skTalkMessage.Header.MessageInfo.BusinessID = (string)businessID;

            // The sender and reply channels each hold exactly one URI.
            ArrayOfChannelInfoTypeChannelChannel l_oChannelInfo = new ArrayOfChannelInfoTypeChannelChannel();
            l_oChannelInfo.ChannelInfoURI = channelInfo;
            List<ArrayOfChannelInfoTypeChannelChannel> l_ListChannelInfo = new List<ArrayOfChannelInfoTypeChannelChannel>();
            l_ListChannelInfo.Add(l_oChannelInfo);
            skTalkMessage.Header.MessageInfo.ChannelInfo = l_ListChannelInfo.ToArray();

            ArrayOfChannelInfoTypeChannelChannel childChlInfoReply = new ArrayOfChannelInfoTypeChannelChannel();
            childChlInfoReply.ChannelInfoURI = channelInfoReply;
            List<ArrayOfChannelInfoTypeChannelChannel> l_ListChannelInfoReply = new List<ArrayOfChannelInfoTypeChannelChannel>();
            l_ListChannelInfoReply.Add(childChlInfoReply);
            skTalkMessage.Header.MessageInfo.ChannelInfoReply = l_ListChannelInfoReply.ToArray();

            Log.Debug("Class: " + skTalkMessage.Header.MessageInfo.Class);
            Log.Debug("PospID: " + skTalkMessage.Header.MessageInfo.PospID);
            Log.Debug("PospVersion: " + skTalkMessage.Header.MessageInfo.PospVersion);
            Log.Debug("MessageID: " + skTalkMessage.Header.MessageInfo.MessageID.ToString());
            Log.Debug("CorrelationID: " + skTalkMessage.Header.MessageInfo.CorrelationID.ToString());
            Log.Debug("ReferenceID: " + skTalkMessage.Header.MessageInfo.ReferenceID.ToString());
            Log.Debug("BusinessID: " + skTalkMessage.Header.MessageInfo.BusinessID);
         }
         catch (Exception e)
         {
            // Any failure while filling the header is wrapped in one workflow error.
            throw new Telvovio.Wfl.Server.GWflServerException(31958008, 31956014, e);
         }
      } //DSNaplnSkTalkZpravy


      /// <summary> prepare messge containrt and fill in all nedeed data</summary>
      /// <param name="messageId"> id zpravy </param>
      /// <param name="senderId">  sender </param>
      /// <param name="recipientId"> recepient </param>
      /// <param name="messageType"> message type </param>
      /// <param name="messageSubject" > message subject  </param>
      /// <param name="senderBusinessReference"> business reference of sender </param>
      /// <param name="recipientBusinessReference"> business reference of recipient </param>
      /// <param name="messageContainer"> message containter</param>
      internal void DSNaplnMessagekonteiner
      (
           string messageId
         , string senderId
         , string recipientId
         , string messageType
         , string messageSubject
         , string senderBusinessReference
         , string recipientBusinessReference
         , ref MessageContainer messageContainer
      )
      {
         try
         {
            messageContainer.MessageId = messageId;
            messageContainer.SenderId = senderId;
            messageContainer.RecipientId = recipientId;
            messageContainer.MessageType = messageType;
            messageContainer.MessageSubject = messageSubject;
            messageContainer.SenderBusinessReference = senderBusinessReference;
            messageContainer.RecipientBusinessReference = recipientBusinessReference;

            Log.Debug("MessageId: " + messageContainer.MessageId);
            Log.Debug("SenderId: " + messageContainer.SenderId);
            Log.Debug("RecipientId: " + messageContainer.RecipientId);
            Log.Debug("MessageType: " + messageContainer.MessageType);
            Log.Debug("MessageSubject: " + messageContainer.MessageSubject);
            Log.Debug("SenderBusinessReference: " + messageContainer.SenderBusinessReference);
            Log.Debug("RecipientBusinessReference: " + messageContainer.RecipientBusinessReference);
         }
         catch (Exception e)
         {
            throw new GWflServerException(31958009, 23100153, e);
         }
      } //DSNaplnMessagekonteiner

      /// <summary>  enrry in array attachment containers ( objects with items to deliver)</summary>
      /// <param name="l_oFileArray"> list of containet objects in sent message</param>
      /// <param name="ixp"> id items</param>
      /// <param name="licMail"> license of mail</param>
      /// <param name="porCisloMail"> order number of mail</param>
      /// <param name="pridatElObraz"> add el image true,false</param>
      /// <param name="jePostoupeni"> whether it's a fwd, 
      ///                             then add all related documents and their attachments </param>
      /// <param name="class_"> message classification</param>
      internal void DSPridejElPrilohy
   (
        ref List<Psr.Interface.@object> l_oFileArray
      , GString ixp
      , GString licMail
      , GInt32 porCisloMail
      , bool pridatElObraz
      , bool jePostoupeni
      , GString class_
   )
      {
         /* GWfl objects */
         GWflEle l_oGWflEle = new GWflEle();
         GWfllmai l_oGWfllmai = new GWfllmai();
         GWflspri l_oGWflspri = new GWflspri();
         /* .Net objects */
         string l_sIxb = "";
         string l_sIxsUlo = "";
         Stream l_oStreamSoubor = Stream.Null;
         GString l_sPuvodniNazevSouboru = new GString(254, true);
         string l_sCreatingApp = "";
         /* Live server objects */
         SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable l_oDtSeznamPrilohEmail;
         DataTable l_oDtSeznamPrilohEmailCopy;
         /* live vars */
         GInt16 l_iTypElp;
         string l_sPriznakElektronickehoVzoru;
         GInt32 l_iVerzeDokumentu = GInt32.Null;
         bool l_bIsOneFormInMessage = false;
         bool l_bSignFormAndPreviousIsSet = false;
         GInt32 mndatoryNumberOfElectronObrazSignatures;
         try
         {
            Log.Debug("DSPridejElPrilohy-start");

            l_oDtSeznamPrilohEmail = l_oGWfllmai.SeznamPrilohEMailu(licMail, porCisloMail).SeznamPrilohEMailu;
            l_oDtSeznamPrilohEmailCopy = (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable)l_oDtSeznamPrilohEmail.Copy();
            // The pre-scan sets this when any listed document has no electronic form type (null or
            // 0). It is checked at the FORM/ATTACHMENT choice further down.
            bool typElpProArtifNotFound = false;
            /* zjisti, zda nektery dokument nema prirazen typ elektronicke podoby */
            if (!jePostoupeni)
            {
               foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow row in l_oDtSeznamPrilohEmail.Rows)
               {
                  l_sIxb = row["ixb"].ToString();
                  l_iTypElp = l_oGWflEle.GetTypElpDleIxb(ixp, l_sIxb);

                  // One untyped document is enough, so the scan stops at the first one.
                  if (l_iTypElp == null || l_iTypElp.IsNull || l_iTypElp == 0)
                  {
                     typElpProArtifNotFound = true;
                     break;
                  }
               }
            }
            foreach (DataRow row in l_oDtSeznamPrilohEmail.Rows)
            {
               l_sIxb = row["ixb"].ToString();
               Log.Debug("DSPridejElPrilohy-ixb:" + l_sIxb);
               Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow l_oRowIxb = l_oGWflEle.DetailEDokumentu2(l_sIxb, GInt32.Null, true);


               // On a forward the type is always treated as 0, so every row passes the filters
               // below and the signature type lookup is skipped.
               if (jePostoupeni)
               {
                  l_iTypElp = 0;
               }
               else
               {
                  l_iTypElp = l_oGWflEle.GetTypElpDleIxb(ixp, l_sIxb);
               }
               if (l_iTypElp == null || l_iTypElp.IsNull)
               {
                  l_iTypElp = 0;
               }
               // This is reset for each row, so linked attachments get the id of their own parent
               // FORM, or an empty parent id when this row added no file.
               l_sCreatingApp = "";
               Log.Debug("DSPridejElPrilohy-priz_elp, typ_elp:" + (l_oRowIxb.PRIZ_ELP == null || l_oRowIxb.PRIZ_ELP.IsNull ? "" : l_oRowIxb.PRIZ_ELP.ToString()) + "," + (l_iTypElp == null || l_iTypElp.IsNull ? "" : l_iTypElp.ToString()));
               // A row is sent only when its PRIZ_ELP is 0 or 1, its electronic form type is 0 or
               // 20, or the message is a forward. Other rows still reach the linked-document step
               // below.
               if (l_oRowIxb.PRIZ_ELP == 0 || l_oRowIxb.PRIZ_ELP == 1 || l_iTypElp == 0 || l_iTypElp == 20 || jePostoupeni)
               {
                  Log.Debug("DSPridejElPrilohy - po if");
                  l_oStreamSoubor = Stream.Null;

                  try
                  {
                     string previusFileMimeType = null;
                     l_sIxsUlo = row["ixs_ulo"].ToString();

                     /**
                     * otevreni souboru - byl zaslan zprostredkovane vysilajicim
                     * spolu s dalsimi daty pro vypravu dokumentu */
                     if (l_sIxsUlo == null || l_sIxsUlo == "")
                     {
                        Log.Debug("DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-start");

                        l_oStreamSoubor = l_oGWflspri.OtevreniNavazanehoEDokumentu(l_sIxb, out l_sPuvodniNazevSouboru);

                        Log.Debug("DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-stop");

                        previusFileMimeType = l_oGWflEle.GetMimeType(l_oStreamSoubor, Path.GetExtension(l_sPuvodniNazevSouboru), l_sIxb, GInt32.Null);
                     }
                     else
                     /**
                      * otevreni vybrane verze dokumentu */
                     {
                        l_iVerzeDokumentu = l_oGWflEle.GetVerzeDleIxsUlo(l_sIxb, l_sIxsUlo);
                        Log.Debug("DSPridejElPrilohy-ixb, verze:" + l_sIxb + " " + l_iVerzeDokumentu);

                        l_oStreamSoubor = l_oGWflEle.OtevriEDokument(l_sIxb, l_iVerzeDokumentu, out l_sPuvodniNazevSouboru);
                        previusFileMimeType = l_oGWflEle.GetMimeType(l_oStreamSoubor, Path.GetExtension(l_sPuvodniNazevSouboru), l_sIxb, l_iVerzeDokumentu);
                     }

                     Log.Debug("DSPridejElPrilohy-l_oStreamSoubor.Length: " + (l_oStreamSoubor != null ? l_oStreamSoubor.Length.ToString() : ""));

                     /* pridat el obraz?*/

                     l_sPriznakElektronickehoVzoru = "FORM";
                     // When at least one document has no type, documents that do have a type go
                     // out as ATTACHMENT instead of FORM.
                     if (l_iTypElp != 0 & typElpProArtifNotFound)
                     {
                        l_sPriznakElektronickehoVzoru = "ATTACHMENT";
                     }
                     // Types 30 and 50 cannot be sent in this message, and the whole message fails
                     // on them.
                     if (l_iTypElp == 30 || l_iTypElp == 50)
                     {
                        throw new GException(31958013, 23100003, l_sIxb);
                     }
                     // This reads as (pridatElObraz && type 0) || type not 0 || forward. A
                     // document with a type is always added. An untyped one is added only when the
                     // electronic image is requested or the message is a forward.
                     if ((pridatElObraz && l_iTypElp == 0 || l_iTypElp != 0) || jePostoupeni)
                     {
                        if (jePostoupeni)
                        {
                           // On a forward, a file whose extension matches the configured message
                           // extension is renamed to .zfo. A file that already ends in .zfo keeps
                           // its name.
                           string currentFileExterntension = Path.GetExtension(l_sPuvodniNazevSouboru).Trim().ToLower();
                           string zfoFileExterntension = "." + Configuration.GetDatabaseParameter("gin_upsr_fext", "edesk").Trim().ToLower();
                           if (currentFileExterntension == zfoFileExterntension && currentFileExterntension != ".zfo")
                           {
                              string newFileName = l_sPuvodniNazevSouboru.ToString().Replace(currentFileExterntension, ".zfo");
                              l_sPuvodniNazevSouboru.Value = newFileName;
                           }
                        }
                        if (l_sPriznakElektronickehoVzoru == "FORM")
                        {
                           // The message holds at most one FORM. Every later form candidate
                           // becomes an ATTACHMENT.
                           if (l_bIsOneFormInMessage)
                           {
                              //pokud uz nejaky FORM v datove obalce byl, tak ho prilozime pouze jako ATTACHMENT  
                              l_sPriznakElektronickehoVzoru = "ATTACHMENT";
                           }
                           else
                           {
                              //pokud obalka obsahuje drive jinou verzi tehoz dokumentu, prilozime ho pouze jako ATTACHMENT
                              foreach (DataRow rowDSFiles in l_oDtSeznamPrilohEmail.Rows)
                              {
                                 // If an earlier row (lower pri_cislo) carries another version of
                                 // the same document, this version goes only as an ATTACHMENT.
                                 // That keeps a single version as the FORM.
                                 if (rowDSFiles["ixb"].ToString() == l_sIxb && rowDSFiles["ixs_ulo"].ToString() != l_sIxsUlo && Convert.ToInt32(rowDSFiles["pri_cislo"]) < Convert.ToInt32(row["pri_cislo"]))
                                 {
                                    l_sPriznakElektronickehoVzoru = "ATTACHMENT";
                                 }
                              }
                           }
                        }

                        var signDoc = false;
                        if (l_oRowIxb.PRIZ_ELP == 1)
                        {
                           signDoc = true;
                        }

                        // pro kontrolu elektronickych podpisu zjistim, zda se pro vypraveni dokumentu nastavuje v odchazejici DS FORM 
                        if (l_sPriznakElektronickehoVzoru == "FORM")
                        {
                           // These flags are set only for files actually added as FORM. The
                           // signature check after the loop depends on them.
                           l_bIsOneFormInMessage = true;
                           if (signDoc)
                           {
                              l_bSignFormAndPreviousIsSet = true;
                           }
                        }
                        // The returned object id becomes the parent id of the linked attachments
                        // added below.
                        l_sCreatingApp = DSPridejSoubor(ref l_oFileArray, l_oStreamSoubor, l_sPuvodniNazevSouboru, null, "", l_sPriznakElektronickehoVzoru, signDoc, previusFileMimeType);
                     }
                  }
                  catch (GWflServerException)
                  {
                     throw;
                  }
                  catch (Exception e)
                  {
                     throw new GException(31958014, 23100154, e);
                  }
                  finally
                  {
                     // The stream is closed even when adding the file fails. It starts as
                     // Stream.Null, so nothing is left open when no file was opened.
                     if (l_oStreamSoubor != null)
                     {
                        l_oStreamSoubor.Close();
                     }
                  }
               }

               /**
               * prida k elektronickemu obrazu navazane dokumenty */
               if (l_oRowIxb.PRIZ_ELP == 1)
               {
                  // Linked documents of a signed electronic image are added only when they are
                  // also on the mail's attachment list. Each match is always sent as an
                  // ATTACHMENT.
                  foreach (DataRow item in l_oGWflEle.SeznamNavazanychEDokumentu(l_sIxb).SeznamNavazanychEDokumentu.Rows)
                  {
                     /* navazane dokumenty s priznakem 2 nebo 3 se posilaji jako ATTACHMENT */
                     if (item["priz_elp"].ToString().Equals("2") || item["priz_elp"].ToString().Equals("3"))
                     {
                        var ixbElp = item["ixb_elp"].ToString();

                        // This uses the copy of the attachment table, so the lookup does not walk
                        // the table that the outer loop is enumerating.
                        foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow rowDSFiles in l_oDtSeznamPrilohEmailCopy.Rows)
                        {
                           if (rowDSFiles["ixb"].ToString() == ixbElp)
                           {
                              GString puvodniNazevSouboru = new GString(254, true);
                              using (Stream oStreamSoubor = l_oGWflspri.OtevreniNavazanehoEDokumentu(ixbElp, out puvodniNazevSouboru))
                              {
                                 var oripginalnimimetype = l_oGWflEle.GetMimeType(oStreamSoubor, Path.GetExtension(puvodniNazevSouboru), ixbElp, GInt32.Null);
                                 DSPridejSoubor(ref l_oFileArray, oStreamSoubor, puvodniNazevSouboru, null, l_sCreatingApp, "ATTACHMENT", false, oripginalnimimetype);
                              }
                           }
                        }
                     }
                  }
               }
            }

            /*Kontrola na počet elektronických podpisů elektronického obrazu v odchozí komunikaci*/
            mndatoryNumberOfElectronObrazSignatures = Configuration.GetDatabaseParameter("gin_odes_sgn_cr", 0);

            // The signature check applies only to these two classes, and only when gin_odes_sgn_cr
            // is above 0. The default of 0 turns it off.
            if (class_ == "EGOV_APPLICATION" || class_ == "EGOV_DOCUMENT")
            {
               if (mndatoryNumberOfElectronObrazSignatures > 0)
               {
                  // nemá podepsaný elektronický obraz
                  if (false == l_bSignFormAndPreviousIsSet)
                  {
                     // The message fails when no signed electronic image went out as FORM.
                     throw new GException(31958131, 31956109);
                  }
               }
            }
         }
         catch (GWflServerException)
         {
            throw;
         }
         catch (Exception e)
         {
            // Errors already of the workflow type pass through unchanged. All others are wrapped
            // with the item id.
            throw new GWflServerException(31958017, 23421368, e, ixp);
         }
      }

      /// <summary> read and prepare one document together with object</summary>
      /// <param name="l_oFileArray">  container of objects </param>
      /// <param name="l_oStream"> stream to file</param>
      /// <param name="l_sFileName"> file name </param>
      /// <param name="description"> description in DS, as in DZ</param>
      /// <param name="dmFileParentGuid"> parent file guid</param>
      /// <param name="typ">type of document</param>
      /// <param name="isSigned"> whether the document is signed</param>
      /// <param name="ginisMimetype"> mime type of the document</param>
      /// <returns> id of the new object</returns>
      internal string DSPridejSoubor
      (
          ref List<Psr.Interface.@object> l_oFileArray
         , Stream l_oStream
         , string l_sFileName
         , string description
         , string dmFileParentGuid
         , string typ
         , bool isSigned
         , string ginisMimetype
      )
      {
         Psr.Interface.@object l_oFile = new Psr.Interface.@object();
         // The MIME type is worked out before the bytes are read for the content, and both steps
         // use the same stream.
         string mimeType = GetMimeTypeEDesk(l_oStream, l_sFileName, ginisMimetype);

         // Each object gets a fresh id. That id is what callers return and use as the parent link
         // of attachments.
         l_oFile.Id = Guid.NewGuid().ToString();
         l_oFile.Class = typ;
         l_oFile.MimeType = mimeType;
         l_oFile.Name = l_sFileName;
         l_oFile.IsSigned = isSigned;
         l_oFile.IsSignedSpecified = true;

         // Without an explicit description, the file name without its extension is used. For
         // example, "smlouva.pdf" gives "smlouva".
         if (description != null)
         {
            l_oFile.Description = description; /* WEB_29935 */
         }
         else
         {
            l_oFile.Description = Path.GetFileNameWithoutExtension(l_sFileName); /* WEB_29935 */
         }

         /* make xml node one line */
         XmlDocument objDoc = new XmlDocument();
         XmlNode node = null;
         // All bytes are read into memory, so large files are held in full while the object is
         // built.
         byte[] bytes = GWflDs.GetBytes(l_oStream);
         // A FORM object must really contain a form, either plain or inside an ASiC container. If
         // none is found, sending stops. Other parse messages are only logged.
         if (typ == "FORM")
         {
            ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto dto = new ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto();
            dto.fileName = l_sFileName;
            dto.data = bytes;
            dto = GPsrUtilsStatic.ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem(dto);
            if (dto.nalezeneFormulare == null || dto.nalezeneFormulare.Count == 0)
            {
               Log.Debug("Při kontrole zda odesílaný Object == \"FORM\" obsahuje formulář se žádný formulář nenašel.");
               throw new GWflServerException(31958123, 31956100);
            }
            else
            {
               if (dto.chybovaHlaska != null && !dto.chybovaHlaska.IsNullOrEmpty)
               {
                  Log.Debug($"Při kontrole zda odesílaný Object == \"FORM\" obsahuje formulář se vyhodnotila s touto chybou: {dto.chybovaHlaska}");
               }
            }
         }

         string l_sExt = Path.GetExtension(l_sFileName);

         // XML files are embedded as an element, decoded as UTF-8. LoadXml throws on malformed
         // content, and that aborts adding the file. All other files go as one base64 text node.
         if (l_sExt != null && l_sExt.ToLower() == ".xml")
         {
            l_oFile.Encoding = encoding.XML;

            string sXML = System.Text.Encoding.UTF8.GetString(bytes);
            objDoc.LoadXml(sXML);

            node = objDoc.DocumentElement;
         }
         else
         {
            l_oFile.Encoding = encoding.Base64;
            node = objDoc.CreateTextNode(Convert.ToBase64String(bytes));
         }

         List<XmlNode> l_oNodeList = new List<XmlNode>();
         l_oNodeList.Add(node);
         l_oFile.Any = l_oNodeList.ToArray();

         l_oFileArray.Add(l_oFile);

         return l_oFile.Id;
      }

      /// <summary> get mime type; for xml files containing an electronic form, set the form mime type </summary>
      /// <param name="l_oStream"> stream</param>
      /// <param name="l_sFileName"> file name</param>
      /// <param name="ginisMimetype"> mime type of the document</param>
      /// <returns></returns>
      public string GetMimeTypeEDesk(Stream l_oStream, string l_sFileName, string ginisMimetype)
      {
         GString l_sMimeTypeForCZ = GString.Null;
         string ext = Path.GetExtension(l_sFileName);

         l_sMimeTypeForCZ = ginisMimetype;

         // Only .xml files are read here. An XML file recognised as an electronic form gets the
         // form MIME type, and every other file keeps the type passed in.
         if (ext.Trim(new[] { '.', }).ToLower() == "xml")
         {
            var l_xml = System.Text.Encoding.UTF8.GetString(GWflDs.GetBytes(l_oStream));
            if (GPsrEFormXmlUtils.IsXmlSkForm(l_xml))
            {
               l_sMimeTypeForCZ = GPsrMimeType.GetEFormMimeType();
            }

         }

         return l_sMimeTypeForCZ;
      }

      /// <summary>
      /// Kontrola limitu velikosti zpravy pro poslani do ISDS
      /// </summary>
      /// <param name="prilohyDZ"></param>
      /// <returns></returns>
      private bool KontrolaLimitu(List<Psr.Interface.@object> prilohyDZ)
      {
         int velikostExternihoLimitu;
         // A missing or non-numeric gin_isds_size means no external limit, so only the fixed cap
         // applies.
         if (!int.TryParse(Configuration.GetDatabaseParameter("gin_isds_size", "").Trim(), out velikostExternihoLimitu))
         {
            velikostExternihoLimitu = int.MaxValue;
         }
         // The cap is 52428800 bytes, which is 50 × 1024 × 1024 (50 MiB), or the configured value
         // when that is smaller.
         int limitProSoucetPriloh = Math.Min(52428800, velikostExternihoLimitu);
         int soucetVelikostiPriloh = 0;
         foreach (Psr.Interface.@object info in prilohyDZ)
         {
            // Only the first node of each object is counted, and it is measured as UTF-8 text. For
            // base64 files that is the encoded size: a 30 MiB file counts as about 40 MiB.
            XmlNode xmlNode = info.Any[0];
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xmlNode.InnerText);
            soucetVelikostiPriloh += xmlBytes.Length;
         }

         // Exactly reaching the limit still passes.
         if (soucetVelikostiPriloh > limitProSoucetPriloh)
         {
            return false;
         }
         return true;
      }

      ///<summary> Create skTalkMessage from message parts</summary>
      ///<param name="skTalk">Message to fill.</param>
      ///<param name="msgContainer">Prepared container for message.</param>
      ///<param name="poleObjectu">Objects of the message.</param>
      ///<param name="metaDataContainer">Metadata container.</param>
      public SKTalkMessage CreateMessageFromParts
   (
       SKTalkMessage skTalk
      , MessageContainer msgContainer
      , List<Psr.Interface.@object> poleObjectu
      , MetadataContainerType metaDataContainer
   )
      {
         // With a null list, the container keeps whatever objects it already had.
         if (poleObjectu != null)
         {
            msgContainer.Object = poleObjectu.ToArray();
         }

         List<XmlElement> xmlElements = new List<XmlElement>();
         xmlElements.Add(Psr.Interface.GPsrSerializer.ToXmlElement<MessageContainer>(msgContainer));
         // The metadata container goes into the body only when it has at least one item. The
         // message container is always the first body element.
         if (metaDataContainer != null && metaDataContainer.MetadataItem != null && metaDataContainer.MetadataItem.Length > 0)
         {
            xmlElements.Add(Psr.Interface.GPsrSerializer.ToXmlElement<MetadataContainerType>(metaDataContainer));
         }

         if (skTalk.Body == null)
         {
            skTalk.Body = new SKTalkMessageBody();
         }
         skTalk.Body.Any = xmlElements.ToArray();

         return skTalk;
      }

      /// <summary> send skTalkMessage to the given mailbox </summary>
      public GPsrG2GResponseDto SendSKTalkMessage(Psr.Interface.UPVSRefG2GService.SKTalkMessage skTalkMessage, GString mailbox)
      {
         GPsrG2G gPsrG2G = new GPsrG2G();
         GPsrRequestDto<SKTalkMessage> dto = new GPsrRequestDto<SKTalkMessage>
         {
            UPsrRequest = skTalkMessage,
            Configuration = new PsrConfiguration { Ws_Mailbox = mailbox }
         };
         // The call blocks on the asynchronous result.
         var gpsrg2gResult = gPsrG2G.Receive(dto).Result;
         return gpsrg2gResult.Data.UPsrResponse;
      }

      /// <summary>
      ///    Is message sent OK
      /// </summary>
      /// <param name="vypravStatus">   Error message text for user.</param>
      /// <param name="g2gvysledek">   returned error code.</param>
      /// <returns>
      ///    Status -
      /// </returns>
      private bool IsDSVypravOK(ref string vypravStatus, GInt32 g2gvysledek)
      {
         // Any code other than 0 counts as a failure, and the code is put into the text shown to
         // the user.
         if (g2gvysledek != 0)
         {
            vypravStatus = string.Format("Zprávu se nepodařilo odeslat. Vrácený kód chyby je: {0}", g2gvysledek.ToString());
            return false;
         }
         else { return true; }
      } /* IsDSVypravOK */

      /// <summary> evaluate the status of message sent and throw an error if it failed</summary>
      /// <param name="status">  status of message sent</param>
      /// <exception cref="GException"> status is not zero</exception>
      private void ZpracujInfoONepodarenemVypravení(GInt32 status)
      {
         if (status != 0)
         {
            throw new GException(31958010, 23100155, status.ToString());
         }
      }

      /// <summary> evaluate the status of saving to outbox and throw an error if it failed</summary>
      /// <param name="status">  status of saving.</param>
      /// <exception cref="GException"> status is not zero</exception>
      private void ZpracujInfoONepodarenemUlozeniDoOutbox(GInt32 status)
      {
         if (status != 0)
         {
            throw new GException(31958047, 31956016);
         }
      }

      /// <summary> update mail record with information about the sent data message</summary>
      /// <param name="lic">  license of mail</param>
      /// <param name="por_cislo">   order number in license</param>
      /// <param name="id_ds">    identifier of data box</param>
      /// <param name="nazev">    DS message subject</param>
      /// <param name="vase_cj">  your file no</param>
      /// <param name="nase_cj">  our file no</param>
      /// <param name="id_dz">    identifier of DS message</param>
      /// <param name="correlation_id">   correlation id</param>
      /// <param name="business_id">  business id</param>
      /// <param name="reference_id">    reference id</param>
      /// <param name="message_type">  message type</param>
      /// <param name="ixs_fsk"> ixs of form </param>
      /// <param name="newTransaction"> call Database.Commit on end</param>
      /// <exception cref="GArgumentNullException"> license or order number is NULL</exception>
      public void UlozeniZmenDZ(GString lic, GInt32 por_cislo, GString id_ds, GString nazev, GString vase_cj
         , GString nase_cj, GString id_dz, GString correlation_id, GString business_id, GString reference_id
         , GString message_type, GString ixs_fsk, bool newTransaction)
      {

         // Both key parts are required, because the UPDATE matches on lic and por_cislo.
         if (lic.IsNullOrEmpty)
         {
            throw new GArgumentNullException(31958011);
         }

         if (por_cislo.IsNull)
         {
            throw new GArgumentNullException(31958012);
         }

         try
         {
            // With its own transaction, the server context is reinitialised, then committed and
            // disconnected here. Otherwise the caller commits.
            if (newTransaction)
            {
               this.ReinitServerContext();
            }
            Database.SQL.Execute("UPDATE vas.wfllmai SET mail_to = ?, predmet = ?, vase_cj = ?, nase_cj = ?, id_dz = ?, correlation_id = ?, business_id = ?, reference_id = ?, message_type = ?, ixs_fsk = ? WHERE lic = ? AND por_cislo = ?"
               , id_ds, nazev, vase_cj, nase_cj, id_dz, correlation_id, business_id, reference_id, message_type, ixs_fsk, lic, por_cislo);
            if (newTransaction)
            {
               Database.Commit();
            }

         }
         catch (Exception e)
         {
            // The rollback runs on any failure, including when the transaction belongs to the
            // caller.
            Database.Rollback();
            throw new GException(31958015, 23100009, e);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }

      /// <summary> Save the sent message</summary>
      /// <param name="skTalkMessage"> container of sended message</param>
      /// <param name="ixp"> item the message is saved to</param>
      /// <returns> ixb  new document</returns>
      internal GString DSUlozOdeslanouDatovouZpravu
      (
            Psr.Interface.UPVSRefG2GService.SKTalkMessage skTalkMessage
         , string ixp
      )
      {
         // On a failed save an exception is thrown, so this default is never returned.
         GString ixb = new GString("", 12);
         try
         {
            XmlElement xmlElement = Psr.Interface.GPsrSerializer.ToXmlElement<Psr.Interface.UPVSRefG2GService.SKTalkMessage>(skTalkMessage);
            // The serialized XML is encoded with the system default code page, not UTF-8.
            byte[] bytes = Encoding.Default.GetBytes(xmlElement.OuterXml);

            Log.Debug("Start ukládání odesílaného tvaru zprávy");

            using (MemoryStream stream = new MemoryStream(bytes))
            {
               GWflDs l_oDs = new GWflDs();

               Log.Debug("DSNovaPrilohaZeStreamu stream.length: " + (stream != null ? stream.Length.ToString().Trim() : ""));

               // The stored file extension comes from gin_upsr_fext, and defaults to xml.
               ixb = l_oDs.DSNovaPrilohaZeStreamu(ixp, stream, "eDesk", "odeslaná dat. zpráva", "odeslanaZprava." + Configuration.GetDatabaseParameter("gin_upsr_fext", "xml"));

               Log.Debug("DSNovaPrilohaZeStreamu stop ixb: " + (ixb.IsNullOrEmpty ? "" : ixb.ToString()));
            }
         }
         catch (Exception e)
         {
            throw new GWflServerException(31958016, 23421369, e);
         }
         return ixb;
      } /* DSUlozOdeslanouDatovouZpravu */

      ///<summary>Send message to outbox</summary>
      public GPsrG2GResponseDto SaveMessageToOutBox(Psr.Interface.UPVSRefG2GService.SKTalkMessage skTalkMessage, GString mailbox)
      {
         var isdsClassMessage = "EDESK_SAVE_APPLICATION_TO_OUTBOX";
         // This changes the class on the caller's message object before sending it.
         skTalkMessage.Header.MessageInfo.Class = isdsClassMessage;
         return SendSKTalkMessage(skTalkMessage, mailbox);
      }

      /// <summary> fill in meta data container</summary>
      /// <param name="messageId">   message identifier</param>
      /// <param name="metaDataContainer">    metadataitem container</param>
      /// <param name="pouzitAdresuGinis"> whether the postal delivery address is added</param>
      /// <param name="testovaciScenare">test scenario.</param>
      ///<param name="kodChyby">error code for the test scenario</param>
      ///<param name="ixsEsu"> ixs of envelope</param>
      ///<param name="sxs"> ixs of message</param>
      /// <param name="retDto">  data about delivery of attachments</param>
      internal void DSNaplnMetaDatakonteiner(string messageId, ref MetadataContainerType metaDataContainer, GBoolean pouzitAdresuGinis, GString testovaciScenare, GString kodChyby, GString ixsEsu, GString sxs, EDeskVypravReturnDto retDto)
      {
         try
         {
            metaDataContainer.Id = Guid.NewGuid().ToString();
            metaDataContainer.ReferenceId = messageId;
            List<MetadataItemType> ListMetadatItemType = new List<MetadataItemType>();
            // Sandbox scenario metadata is added only when a test scenario is given.
            if (testovaciScenare != null && !testovaciScenare.IsNullOrEmpty)
            {//Pouze v případě, když se jedná o testovací scénář, zaneseme do metadat informace o tomto scénáři.
               DSPridejSendBoxScenare(ref ListMetadatItemType, testovaciScenare, kodChyby);
            }
            // The postal delivery address is added only when the flag is set and true. Otherwise
            // the envelope address is cleared.
            if (pouzitAdresuGinis != null && !pouzitAdresuGinis.IsNull && (bool)pouzitAdresuGinis)
            {
               DSPridejPostalDeliveryAddress(ref ListMetadatItemType, ixsEsu, sxs, retDto);
            }
            else
            {
               VymazObalkovouAdresu(sxs, retDto);
            }

            // This replaces any items already in the container.
            DSPridejItemyDoMetaDataContaineru(ref metaDataContainer, ListMetadatItemType);
         }
         catch (Exception e)
         {
            throw new GWflServerException(31958053, 31956015, e);
         }
      }

      /// <summary>
      /// Doplní jednotlivé metadata itemy do celkového metadatového kontejneru.
      /// </summary>
      /// <param name="metaDataContainer">Chystaný MetaDataContainer, do kterého doplňujeme MetaData Itemy</param>
      /// <param name="ListMetadatItemType"> naplněný seznam MetaData Itemů </param>
      internal void DSPridejItemyDoMetaDataContaineru(ref MetadataContainerType metaDataContainer, List<MetadataItemType> ListMetadatItemType)
      {
         metaDataContainer.MetadataItem = ListMetadatItemType.ToArray();
      }

      /// <summary>
      /// Doplnění sendbox scénáře, který určuje, jak má DS v testovacím prostředí zacházet s přijatou datovou zprávou.
      /// </summary>
      /// <param name="ListMetadatItemType"> seznam MetaData Itemů, do kterého doplňujeme nový item se scénářem</param>
      /// <param name="testovaciScenare"> testovací scénář </param>
      /// <param name="kodChyby">kód chyby, kterou má DS v testovacím scénáři vrátit</param>
      internal void DSPridejSendBoxScenare(ref List<MetadataItemType> ListMetadatItemType, GString testovaciScenare, GString kodChyby)
      {
         //creating main container
         MetadataItemType metadataItemOfMessageCUDScenario = new MetadataItemType();
         metadataItemOfMessageCUDScenario.Id = Guid.NewGuid().ToString();
         CudDevSandbox dsCudSandbox = new CudDevSandbox();
         GPsrCudDevSendBox.SetCUDDevSendboxPodleTestovacihoScenare(ref dsCudSandbox, testovaciScenare, kodChyby);
         metadataItemOfMessageCUDScenario.Any = Psr.Interface.GPsrSerializer.ToXmlElement<CudDevSandbox>(dsCudSandbox);
         ListMetadatItemType.Add(metadataItemOfMessageCUDScenario);
      }

   }
}
