/*
 * Verifies electronic signatures, timestamps and signer certificates for data messages, form files
 * (ZFO), detached or enveloped signatures and signed e-mails, and reports each result as a
 * GWflOverInfoItem. Data-message checking parses the message and then verifies its qualified
 * timestamp and envelope signature; input that is not a data message is handed to the form-version
 * path. Signature paths reach OverCertifikaty2 for certificate checking, whose revocation setup is
 * built by Trans_GetVerifyConfig from database parameters, vault secrets and licence certificates.
 * When asked to, OverPodpis opens its own transaction (reinit, commit, rollback, disconnect). The
 * remaining helpers read licence switches, trusted-authority flags, stored CRLs and extra OCSP
 * URLs from the database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Licence; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Mail;
using Telvovio.Wfl.Interface;
using GSecService = Telvovio.Security.Service.GSecServiceCommon;

using nsoftware.SecureBlackbox;

namespace Telvovio.Wfl.Server {
	/// <summary>
	/// Summary description for GWflSecurity.
	/// </summary>
	public partial class GWflSecurity : GWflCommon, IGWflSecurity, IGAppLogic
    {
        /// <summary>
        /// Returns true when the message's timestamp item is completely valid, and folds in the
        /// envelope result only when no envelope signature was found; the items it collects go out
        /// through overInfoItems. Any failure outside the two inner try blocks, including a parse
        /// failure, is rethrown as a GException that wraps the original exception and its message.
        /// </summary>
        private bool OverDatovouZpravu(Stream fileStream, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem[] overInfoItems)
        {
            List<GWflOverInfoItem> overInfoItemOut = new List<GWflOverInfoItem>();

            // Starts as false, so the method returns false unless the timestamp check succeeds and
            // sets it.
            bool allGood = false;

            // Input that is not a data message goes to the form check with no file name, and only
            // the newest version is verified.
            if (!IsDataMessage(fileStream))
            {
                return OverFO_ZFO(fileStream, "", verifyToTime, verifyToTimeType, true, out overInfoItems);
            }

            {

                try
                {
                    tReturnedMessage returnedMessage = new tReturnedMessage();

                    string mode = string.Empty;
                    XmlDocument recivedMessageZfoXmlDoc = null;
                    GMsgSecurityInfo securityInfo = null;

                    string msgKeys = string.Empty;

                    GDataMessageSupport.DmFileType dmfiletype = default(GDataMessageSupport.DmFileType);

                    // The whole stream is read into bytes and parsed. On success the ref arguments
                    // receive the returned message (which carries dmQTimestamp), security info,
                    // mode, the ZFO XML and msgKeys, the string the timestamp is checked against.
                    if (!GDataMessageSupport.ParseMessage(GIOSupport.StreamToBytes(fileStream), false, ServerContext.Log, ref dmfiletype, ref returnedMessage, ref securityInfo, 
                                                            ref mode, ref recivedMessageZfoXmlDoc, ref msgKeys))
                    {
                        // A parse failure is raised here and then wrapped again by the outer catch
                        // below.
                        throw new GException(29500749, 29350041);
                    }

                    // The timestamp is verified over the UTF-8 bytes of msgKeys, so changing this
                    // encoding changes the data the timestamp hash is compared with.
                    byte[] encoded = System.Text.Encoding.UTF8.GetBytes(msgKeys);

                    // Verif razitka
                    GWflOverInfoItem retOIItem1 = new GWflOverInfoItem();

                    try
                    {
                        // Preset values on the item. OverTimeStampTst returns its result through
                        // the same variable as an out argument.
                        retOIItem1.SetStartUpValues(ElpCasRazitkoEnum.CasoveRazitko, verifyToTime, SignatureType.DmTimestamp);

                        OverTimeStampTst(encoded, returnedMessage.dmQTimestamp, verifyToTime, revFlag, revMode, out retOIItem1);

                        // Type code 5 marks the item as the data-message timestamp. OverPodpisEML
                        // and OverFO_ZFOVerzi use 2, and OverPodpis uses 1, 2 or 4.
                        retOIItem1.Typ_Sgn = new GInt16((short)5);
                        // A null validity counts as invalid.
                        allGood = retOIItem1.IsCompletelyValid.GetValueOrDefault();
                        overInfoItemOut.Add(retOIItem1);
                    }
                    catch (Exception ex)
                    {
                        // The exception text and the verification time are put into a resource
                        // message.
                        retOIItem1.SetStatusError(string.Format(GResources.GetResourceText(29350024), ex.Message, verifyToTime), verifyToTime);
                    }

                    //Verif podpisu obalky
                    GWflOverInfoItem retOIItem2 = new GWflOverInfoItem();

                    try
                    {
                        // A null signature stream makes OverPodpis read the signature from inside
                        // the data (enveloped) and open its own transaction, with the revocation
                        // flag and mode given by the caller.
                        OverPodpis(fileStream, null, verifyToTime, verifyToTimeType, revFlag, revMode, out retOIItem2);

                        retOIItem2.SignType = SignatureType.MessageDM;

                        // An envelope result is added to the output only when a signature was
                        // found in it.
                        if (retOIItem2.StavOvereni != StavVerif.PodpisNenalezen)
                        {
                            // When the envelope carries a timestamp, the type code is raised from
                            // OverPodpis's value to 4.
                            if (retOIItem2.HasTimestamp())
                                retOIItem2.Typ_Sgn = new GInt16(4);

                            overInfoItemOut.Add(retOIItem2);
                        }
                        else
                            allGood = allGood && retOIItem2.IsCompletelyValid.GetValueOrDefault();
                    }
                    catch (Exception ex)
                    {
                        retOIItem2.SetStatusError(string.Format(GResources.GetResourceText(29350024), ex.Message, verifyToTime), verifyToTime);
                    }

                    overInfoItems = overInfoItemOut.ToArray(); ;
                }
                catch (Exception ex)
                {
                    throw new GException(29500748, 29550279, ex, new object[] { ex.Message });
                }
            }

            return allGood;
        }

        /// <summary>
        /// Verifies the signed versions of a form file. It returns true only if every collected
        /// item is completely valid. Every branch below adds at least one item, so an empty or
        /// broken form returns false and never an empty array.
        /// </summary>
        private bool OverFO_ZFO(Stream fileStream, string fileName, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, bool pouzePosledniVerzi, out GWflOverInfoItem[] overZfoInfa)
        {
            GWflOverInfo zfoInfo = new GWflOverInfo();
            bool isCompeltelyValid = true;

            try
            {
                // The stream is rewound because the caller may already have read it to the end.
                // For example, the data-message check reads it while testing the format.
                fileStream.Seek(0, SeekOrigin.Begin);
                fileStream.Position = 0;

                // Parses the form and its version list from the rewound stream. The file name goes
                // along with it.
                G602XmlForms res = new G602XmlForms(fileStream, fileName);

                GXmlSignature xmlSignature = new GXmlSignature();
                if (res.VersionItemList.Count > 0)
                {
                    // Only index 0 is checked, but it is labelled with the version count. So with
                    // three versions the item is named after version 3, matching the loop below,
                    // where index 0 also gets the highest number.
                    if (pouzePosledniVerzi)
                    {
                        WflLog.Log(this, "Ověřuji verzi " + res.VersionItemList.Count.ToString());

                        GWflOverInfoItem addInfa = null;

                        addInfa = OverFO_ZFOVerzi(res, 0, verifyToTime, verifyToTimeType);
                        addInfa.SigFileName = GResources.GetResourceText(29350043) + res.VersionItemList.Count.ToString();

                        zfoInfo.Signatures.Add(addInfa);
                    }
                    else
                    {
                        // Versions are numbered from the count down. With 3 versions, i = 0, 1, 2
                        // are labelled 3, 2 and 1.
                        int pocVerzi = res.VersionItemList.Count;

                        for (int i = 0; i < res.VersionItemList.Count; i++)
                        {
                            WflLog.Log(this, "Ověřuji verzi " + (pocVerzi - i).ToString());

                            GWflOverInfoItem addInfa = null;

                            addInfa = OverFO_ZFOVerzi(res, i, verifyToTime, verifyToTimeType);
                            addInfa.SigFileName = GResources.GetResourceText(29350043) + (pocVerzi - i).ToString();

                            zfoInfo.Signatures.Add(addInfa);
                        }
                    }
                }
                else
                {
                    // A form with no versions yields one invalid-signature item, so the overall
                    // result is false.
                    WflLog.Log(this, "Nenalezeny zadne verze");
                    GWflOverInfoItem addInfa = new GWflOverInfoItem();
                    addInfa.SetStatusSignatureNotVallid(GResources.GetResourceText(29350044));
                    zfoInfo.Signatures.Add(addInfa);
                }
            }
            catch (Exception ex)
            {
                // A parse or read failure becomes one error item carrying the exception message.
                // Items added before the failure stay in the list.
                GWflOverInfoItem addInfa = new GWflOverInfoItem();

                addInfa.SetStatusError(string.Format(GResources.GetResourceText(29350045), ex.Message), verifyToTime);
                zfoInfo.Signatures.Add(addInfa);
            }

            foreach (GWflOverInfoItem item in zfoInfo.Signatures)
            {
                // A null validity counts as invalid, and the first such item decides the result.
                if (!item.IsCompletelyValid.GetValueOrDefault())
                {
                    isCompeltelyValid = false;
                    break;
                }
            }

            overZfoInfa = zfoInfo.Signatures.ToArray(); ;
            return isCompeltelyValid;
        }

        // Overi jednu verzi dokumentu FO
        private GWflOverInfoItem OverFO_ZFOVerzi(G602XmlForms form, int verze, GDateTime verifyToTime, GVerifiedToTimeType verifiedToTimeType)
        {
            // The item starts out as signed. The branches below change its status to not signed,
            // invalid or error where needed.
            GWflOverInfoItem zfoInfoItem = new GWflOverInfoItem();
            zfoInfoItem.SetStartUpValues(ElpCasRazitkoEnum.Podpis, verifyToTime, SignatureType.MessageDM);
            zfoInfoItem.VerifDateType = verifiedToTimeType;
            zfoInfoItem.IsSigned = true;

            try
            {
                WflLog.Log(this, string.Format("Overuji platnost podpisu dokumentu FO, verze {0}.", verze));
                GCertificate[] sgnCertificates = null;
                
                GSecService.XmlSignMethodEnum methodEnum = GSecService.XmlSignMethodEnum.Unknown;

                // A version counts as signed when it has signed data or a filled-data node;
                // otherwise it is reported as not signed.
                if (form.VersionItemList[verze].SignedData || form.VersionItemList[verze].FilledDataNode != null)
                {
                    // On success, sgnCertificates and methodEnum are filled by reference.
                    if (form.VerifySign(verze, ref sgnCertificates, ref methodEnum))
                    {
                        WflLog.Log(this, "Podpis OK");

                        zfoInfoItem.SigValid = true;

                        if (sgnCertificates.Length > 0)
                        {
                            // The certificate check needs the database, so the server context is
                            // reinitialised if the connection is closed.
                            if (!Database.Connected)
                                ReinitServerContext();

                            // All signing certificates are recorded on the item, but only the last
                            // one in the array is checked below.
                            zfoInfoItem.AllSignatureCerts.AddRange(sgnCertificates);

                            // The certificate is checked at the current UTC database time with no
                            // signing time, using the configured revocation flag and mode. The
                            // verifyToTime passed to this method is not used here.
                            OverCertifikaty2(    new GCertificate[] { sgnCertificates[sgnCertificates.Length - 1] }, 
                                                    GDatabaseDateTime.UtcNow,
                                                    null,
                                                    GetRevocationFlag(), 
                                                    GetRevocationMode(),
                                                    ref zfoInfoItem,
                                                    true);
                        }
                        else
                        {
                            WflLog.Log(this, "Nepodařilo se získat certifikáty podpisu.");
                            zfoInfoItem.SetStatusNotSigned(verifyToTime);
                        }
                    }
                    else
                    {
                        WflLog.Log(this, "Nepodařilo se ověřit el.podpis.");
                        zfoInfoItem.SetStatusSignatureNotVallid(GResources.GetResourceText(29350047));
                    }
                }
                else
                {
                    zfoInfoItem.SetStatusNotSigned(verifyToTime);
                }
            }
            catch (Exception ex)
            {
                WflLog.Log(this, "Chyba v metodě OverFO_ZFOVerzi" + ex.Message);

                // The exception text is appended to a resource message, and verifyToTime is
                // recorded as the check time.
                zfoInfoItem.SetStatusError(GResources.GetResourceText(29350046) + ex.Message, verifyToTime);
            }

            // Type code 2 is set on every outcome, including errors and unsigned versions.
            zfoInfoItem.Typ_Sgn = new GInt16(2);

            return zfoInfoItem;
        }
 
		/// <summary>
		/// Uses the configured revocation flag and mode, and runs the check in a new transaction.
		/// </summary>
		private bool OverPodpis(Stream fileStream, Stream signatureStream, GDateTime verifyToTime, GVerifiedToTimeType verifyToTmeType, out GWflOverInfoItem overInfoItem)
		{
            return OverPodpis(fileStream, signatureStream, verifyToTime, verifyToTmeType , out overInfoItem, true);
        }

        /// <summary>
        /// Fills in the revocation flag and mode from configuration, and lets the caller decide
        /// about the transaction.
        /// </summary>
        private bool OverPodpis(Stream fileStream, Stream signatureStream, GDateTime verifyToTime, GVerifiedToTimeType verifyToTmeType, out GWflOverInfoItem overInfoItem, bool newTransaction)
        {
            return OverPodpis(fileStream, signatureStream, verifyToTime, verifyToTmeType, GetRevocationFlag(), GetRevocationMode(), out overInfoItem, newTransaction);
        }

        /// <summary>
        /// Called with the caller's revocation settings, and always in a new transaction.
        /// </summary>
        internal bool OverPodpis(Stream fileStream, Stream signatureStream, GDateTime verifyToTime, GVerifiedToTimeType verifyToTmeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem overInfoItem)
        {
            return OverPodpis(fileStream, signatureStream, verifyToTime, verifyToTmeType, revFlag, revMode, out overInfoItem, true);
        }

        /// <summary>
        /// Overi valitost podpisu. Pokud je signatureStream null pouzije se vnitrni podpis (envelope)
        /// </summary>
        /// <param name="fileStream"> Stream s daty pro overeni</param>
        /// <param name="signatureStream">Stream s podpisem. Null pokud je podpis v datech(envelope)</param>
        /// <param name="overInfoItem">Vystupni informace o overeni podpisu.</param>
        /// <param name="newTransaction"> Oveřování má probíhat v nové transakci.</param>
        private bool OverPodpis(Stream fileStream, Stream signatureStream, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem overInfoItem, bool newTransaction)
		{
			// Only logs here. The length and position are read before the stream is consumed.
			WflLog.Log(this, "Velikost stream pro overeni: " + fileStream.Length.ToString());
			WflLog.Log(this, "Pozice ve streamu : " + fileStream.Position.ToString());
						
			// Everything the check finds is recorded on this item. Its validity is the return
			// value, with null counted as false.
			GWflOverInfoItem retOIItem = new GWflOverInfoItem();
			retOIItem.SetStartUpValues(ElpCasRazitkoEnum.Podpis, verifyToTime, SignatureType.Signature);

            // The type code ends as 2 for an enveloped signature and 1 for a detached one. A
            // successful check changes it to 4 with a timestamp or 2 without one, so a valid
            // detached P7S without a timestamp also ends with 2.
            GInt16 typSgn = new GInt16();

			try
			{
                if (newTransaction)
                {
                    // A new transaction starts by reinitialising the server context. The finally
                    // block disconnects again only in this case.
                    ReinitServerContext();
                }
					
				WflLog.Log(this, "Overuji Podpis");

				//zformatuje data do streamu
				byte[] fileBytes = GIOSupport.StreamToBytes(fileStream);

				// Stays null for an enveloped signature, and Verify is then told to look inside
				// the data.
				byte[] signatureBytes = null;

				bool inline = false;

				if (signatureStream == null)
				{
                    inline = true;
					WflLog.Log(this, "Overuji Podpis jako vnitrni (envelope)");
                    typSgn = new GInt16((short)2);
				}
				else
				{
					signatureBytes = GIOSupport.StreamToBytes(signatureStream);
					WflLog.Log(this, "Overuji Podpis jako vnejsi P7S");
                    typSgn = new GInt16((short)1);                    
				}

                retOIItem.IsSigned = true;

				//provede overeni
                byte[] contentsBytes;
                GCertificate[] sgnCertificates;
                GTimeStampInfo[] tsInfos;
                
                GSecService.HashAlgEnum usedSgnAlg;
                DateTime softwareSignDate;
                int xpError = 0;

                // A new GSignature verifies the data and the optional detached signature. Through
                // out arguments it returns the content, signing certificates, timestamp infos, the
                // hash algorithm, the signing time the software recorded, and an error code.
                if (new GSignature().Verify(fileBytes, signatureBytes, inline, out contentsBytes, out sgnCertificates, out tsInfos, out usedSgnAlg, out softwareSignDate, out xpError))
                {
                    // podepis je validni. 

                    WflLog.Log(this, "Podpis OK");
                    retOIItem.SigValid = true;

                    retOIItem.AllSignatureCerts.AddRange(sgnCertificates);

                    // Info o Casovem razitku (pokud je)
                    GWflOverInfoItem[] tsOvInfo = null;

                    // Timestamps are only checked when Verify returned at least one.
                    if (tsInfos != null && tsInfos.Length != 0)
                    {
                        DateTime? timestampTime = null;

                        WflLog.Log(this, "Overuji casova razitka");
                        typSgn = new GInt16((short)4);

                        // Each timestamp gets its own item, and the result goes out through
                        // timestampTime. These items are attached to the signature item and then
                        // marked as the Timestamp type.
                        tsOvInfo = OverTimeStampInfos(tsInfos.ToArray(), null, null, revFlag, revMode, out timestampTime, false);

                        AddTsInfosToSignInfo(retOIItem, tsOvInfo);

                        if (tsOvInfo != null)
                        {
                            foreach (var tmpItm in tsOvInfo)
                            {
                                tmpItm.SignType = SignatureType.Timestamp;
                            }
                        }

                        //pokud je casove razitko v budoucnosti (odolano proti offline) -> overuj CRL k teto dobe
                        if (timestampTime.HasValue)
                        {
                            // A timestamp time replaces verifyToTime, and the time type becomes
                            // AttachedTimestamp. The new type is written to VerifDateType below,
                            // and the new time is used by the error status in the catch.
                            verifyToTime = (GDateTime)timestampTime;
                            verifyToTimeType = GVerifiedToTimeType.AttachedTimestamp;
                        }
                    }
                    else
                    {
                        typSgn = new GInt16((short)2);
                    }

                    // The signing time comes from the software, not from a timestamp.
                    retOIItem.SignDate = softwareSignDate;

                    if (sgnCertificates != null && sgnCertificates.Length > 0)
                    {
						// [P1307] [29424934] Uprava odlisnych chovani Firefoxu, IE, Chrome a SBB Konektoru
                        retOIItem.VerifDateType = verifyToTimeType;

                        // Info o certifikatu
                        OverCertifikaty2(sgnCertificates, GDatabaseDateTime.Now, softwareSignDate, revFlag, revMode, ref retOIItem, false);

                        // Timestamp results can change the item's final status, so this runs after
                        // the certificate check, which sets that status first.
                        SetStatusByTimestamps(retOIItem, tsOvInfo);

                        if (newTransaction)
                        {
                            WflLog.Log(this, "Commit");
                            // The commit happens only in this path: a valid signature with
                            // certificates, in a new transaction.
                            Database.Commit();
                        }
                    }
                    else
                    {
                        WflLog.Log(this, "Certifikat nenalezen");
                        retOIItem.SetStatusCertifikateNotFound();
                    }
				}
				else
				{
                    // Error code 8198 on an enveloped check means the data has no signature, so it
                    // is reported as unsigned rather than invalid. With a detached stream the same
                    // code counts as an invalid signature.
                    if (xpError == 8198 && signatureStream == null)
                    {
                        WflLog.Log(this, "Nepodepsany dokument");
                        retOIItem.SetStatusNotSigned(verifyToTime);
                        retOIItem.IsSigned = false;
                    }
                    else
                    {
                        WflLog.Log(this, "Neplatný podpis " + xpError.ToString());

                        if (sgnCertificates != null && sgnCertificates.Length > 0)
                        {
                            // Even for an invalid signature, the item shows the first certificate
                            // that FindSgnCertifikate picks from those returned.
                            retOIItem.Certificate = new GCertificateInfoDTO(FindSgnCertifikate(sgnCertificates)[0]);
                        }

                        retOIItem.SetStatusSignatureNotVallid(GResources.GetResourceText(29350025));
                    }
				}
			}
			catch (Exception ex)
			{
                // The error status uses verifyToTime, which a timestamp may already have replaced.
                retOIItem.SetStatusError(string.Format(GResources.GetResourceText(29350026), ex.Message), verifyToTime);

                // Rolls back only a transaction this call opened, and only while still connected.
                if (newTransaction && Database.Connected)
                    Rollback();
            }
            finally
			{
                if (newTransaction)
				    CondDbDisconnect();
			}

            overInfoItem = retOIItem;
            // The type code is set on the returned item after all status changes, so it overwrites
            // any earlier value.
            overInfoItem.Typ_Sgn = typSgn;
			
			return retOIItem.IsCompletelyValid.GetValueOrDefault();
		}

        /// <summary>
        /// Vaaliduje podpis stream
        /// </summary>
        /// <param name="fileStream"> Stream s daty dotkazdd pro overeni</param>
        /// <param name="signatureStream">Stream s podpisem</param>
        public bool IsValidSignature(Stream fileStream, Stream signatureStream)
        {
            bool isValid = false;

            WflLog.Log(this, "Velikost stream pro overeni: " + fileStream.Length.ToString());
            WflLog.Log(this, "Pozice ve streamu : " + fileStream.Position.ToString());

            try
            {
                 WflLog.Log(this, "Validuji Podpis");

                //zformatuje data do streamu
                byte[] fileBytes = GIOSupport.StreamToBytes(fileStream);

                byte[] signatureBytes = GIOSupport.StreamToBytes(signatureStream);

                // Always verified as a detached signature.
                bool inline = false;

                //provede overeni
                byte[] contentsBytes;
                GCertificate[] sgnCertificates;
                GTimeStampInfo[] tsInfos;
                
                GSecService.HashAlgEnum usedSgnAlg;
                DateTime softwareSignDate;
                int xpError = 0;

                if (new GSignature().Verify(fileBytes, signatureBytes, inline, out contentsBytes, out sgnCertificates, out tsInfos, out usedSgnAlg, out softwareSignDate, out xpError))
                {
                    WflLog.Log(this, "Podpis OK");
                    isValid = true;
                }
                else
                {
                    // With a detached stream given, this first case does not apply, and the
                    // failure is logged as an invalid signature with its code.
                    if (xpError == 8198 && signatureStream == null)
                    {
                        WflLog.Log(this, "Nepodepsany dokument");
                    }
                    else
                    {
                        WflLog.Log(this, "Neplatný podpis " + xpError.ToString());
                    }
                }

                return isValid;
            }
            catch(Exception ex)
            {
                WflLog.Log(this, "Validace podpisu chyba: " + ex.Message.ToString());
                throw new GException("Chyba při validaci podpisu.",ex);
            }
        }

		/// <summary>
		/// Verifies the S/MIME signature of raw e-mail bytes through GMimeDecoder. It returns the
		/// item's complete validity, with null counted as false, and sets type code 2 on every
		/// outcome.
		/// </summary>
		private bool OverPodpisEML(byte[] emailFileBytes, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem overInfoItem)
		{
			GWflOverInfoItem retOIItem = new GWflOverInfoItem();
            retOIItem.SetStartUpValues(ElpCasRazitkoEnum.Podpis, verifyToTime, SignatureType.Signature);
            retOIItem.VerifDateType = verifyToTimeType;

			try
			{
				//prevod na zpravu
			  	GMimeDecoder messageReader = new GMimeDecoder(emailFileBytes);

				// Unsigned mail is reported as not signed and skips certificate checking.
				if ((bool)messageReader.MailSignature.IsSignedMail)
				{
					retOIItem.IsSigned = true;

					if ((bool)messageReader.MailSignature.VerifyStatus)
					{
						retOIItem.SigValid = true;

						// The signing time comes from the mail signature and is passed on to the
						// certificate check.
						retOIItem.SignDate = messageReader.MailSignature.SignatureDate;

						// Info o certifikatu
						if (messageReader.MailSignature.Certificates != null && messageReader.MailSignature.Certificates.Length > 0)
						{
                            retOIItem.AllSignatureCerts.AddRange(messageReader.MailSignature.Certificates);

							// Certificates are checked at the current UTC database time together
							// with the mail's signing time.
							OverCertifikaty2(messageReader.MailSignature.Certificates, GDatabaseDateTime.UtcNow, messageReader.MailSignature.SignatureDate, revFlag, revMode, ref retOIItem, true);
						}
						else
						{
							retOIItem.SetStatusCertifikateNotFound();
						}
					}
					else
					{
						// The decoder's status text is appended to a resource message to explain
						// why the signature failed.
						retOIItem.SetStatusSignatureNotVallid(GResources.GetResourceText(29350027) + messageReader.MailSignature.VerifyStatusText);
					}
				}
				else
				{
					retOIItem.SetStatusNotSigned(verifyToTime);
				}
			}
			catch (Exception ex)
			{
                // Decoding and verification errors become an error item, so the method does not
                // throw.
                retOIItem.SetStatusError(string.Format(GResources.GetResourceText(29350028), ex.Message), verifyToTime);
            }

			overInfoItem = retOIItem;
			overInfoItem.Typ_Sgn = new GInt16((short)2);
			
			return retOIItem.IsCompletelyValid.GetValueOrDefault();
		}

        [Obsolete("Pouzijte druhe pretizeni - nutno predat i cas podpisu")]
        public bool OverCertifikaty2(GCertificate[] certs, GDateTime verifyToTime, X509RevocationFlag revFlag, X509RevocationMode revMode, ref GWflOverInfoItem oii)
        {
            // The verifyToTime argument is not passed on. Both the check time and the signing time
            // become the current database time, and a new transaction is requested.
            return OverCertifikaty2(certs, GDatabaseDateTime.Now, GDatabaseDateTime.Now, revFlag, revMode, ref oii, true);
        }

        /// <summary>
        /// Metoda ověření certifikátu dle parametru gin_cer_typval (0 .NET, 1 SBB, 2 vlastní, jak je čte Trans_GetVerifyConfig);
        /// jiný kód je kód metody (7 DKS).
        /// </summary>
        private GVerifyCertConfig.VerifyMethodEnum GetVerificationMethodFromParam()
        {
            // The parameter defaults to 1 when it is not set, so SecureBlackBox is the default.
            int typValidace = Configuration.GetDatabaseParameter("gin_cer_typval", 1);
            switch (typValidace)
            {
                case 0: return GVerifyCertConfig.VerifyMethodEnum.DotNet;
                case 1: return GVerifyCertConfig.VerifyMethodEnum.SecureBlackBox;
                case 2: return GVerifyCertConfig.VerifyMethodEnum.CustomValidator;
                // Any other value is cast to the enum as it is, so a code that has no enum member
                // passes through unchecked.
                default: return (GVerifyCertConfig.VerifyMethodEnum)typValidace;
            }
        }

        // Vrati konfiguraci verifikace. 
        // [P1307] [29424934] Uprava odlisnych chovani Firefoxu, IE, Chrome a SBB Konektoru
        private GVerifyCertConfig Trans_GetVerifyConfig(X509RevocationFlag revFlag, X509RevocationMode revMode, GCRL crlToVerif)
        {
            // A non-empty AIB URL switches the non-DKS methods to their AIB variants. An empty one
            // selects the internet variants.
            string crlBaseUrl = Configuration.GetDatabaseParameter("crl_aib_url", "");
            WflLog.Log(this, "AIB url: " + crlBaseUrl);

            string crlUserName = Configuration.GetDatabaseParameter("crl_aib_user", "");
            WflLog.Log(this, "AIB user: " + crlUserName);

            IPasswordSecret crlPassword = null;
            // The vault password is only read when an AIB URL is set.
            if (!crlBaseUrl.IsNullOrEmpty())
            {
                crlPassword = Vault.GetPasswordSecret("crl_aib_psw");
                WflLog.Log(this, "AIB psw: " + (crlPassword?.Exists.ToString() ?? "NULL"));
            }

            // The raw value read here decides the non-DKS branch below, while the DKS test uses
            // the mapped enum from a second read of the same parameter.
            int typValidace = Configuration.GetDatabaseParameter("gin_cer_typval", 1);

            // overeni licence na DKS
            if (GetVerificationMethodFromParam() == GVerifyCertConfig.VerifyMethodEnum.DKS)
            {
                // Overim ze je DKS licencovano (v LIc adresari je pozadovando certifikat)
                if (!SharedLogic.LicencniCertifikatExists(new GString("1723"), new GString("303")) && SessionInfo.LicAdr != "DEMO")
                    throw new GNonFatalException(29500818, 29550324);

                string dksUrl = Configuration.GetDatabaseParameter("gin_dks_url", "");
                IPasswordSecret dksUserSecret = null;
                if (!dksUrl.IsNullOrEmpty())
                {
                    // The secret is looked up under the same name as the URL parameter, and only
                    // when a URL is set.
                    dksUserSecret = Vault.GetPasswordSecret("gin_dks_url");
                }

				// The DKS configuration is returned at once, so the database-version override and
				// the trusted-store setting further down are never applied to it.
				return new GVerifyCertConfig
				{
					ApplicantName = SessionInfo.NazevRef,
					ApplicantMachineName = Environment.MachineName,
					ApplicationName = ServerContext.GetApplicationInfo().Faze.Value.ToUpper(),
					VerifyMethod = GVerifyCertConfig.VerifyMethodEnum.DKS,
					RevocationMode = revMode,
					RevocationFlag = revFlag,
					URL = dksUrl,
					RevocationType = SharedLogic.LicencniCertifikatExists(new GString("1100"), new GString("316"))
									&& Configuration.GetDatabaseParameter("gin_povocsp", true)
						? GVerifyCertConfig.RevocationCheckTypeEnum.UseOCSP
						: GVerifyCertConfig.RevocationCheckTypeEnum.UseCRL,
					DksUseSingleRequest = Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0) == 1,
					User = Configuration.GetDatabaseParameter("gin_pdf_servu", ""),
					Password = dksUserSecret,
					SbbDnsEnabled = Configuration.GetDatabaseParameter("gin_sgn_sbbdns", true)
				};
			}

			// On databases at version 380.0.0 or later, the custom validator is forced. A stored
			// value of 0 or 1 then still ends in branch 2.
			if (ServerContext.TestMinDbVersion(380, 0, 0))
                typValidace = 2;

            WflLog.Log(this, $"Typ validace: {typValidace}, 0-MSFRAMEWORK   1-SBB   2-Vlastni GINIS");

            // The proxy configured for SBB verification is passed to every non-DotNet variant
            // below.
            GHTTPProxy proxy = GetProxy(TypProxyConfig.overeniSBB);

            GVerifyCertConfig configValid = new GVerifyCertConfig();

            if (typValidace == 0)
            {
                configValid.SetDotNet(revFlag, revMode);
            }
            else if (typValidace == 2)
            {
                // Online CRL fetching is turned on exactly when revocation mode is NoCheck.
                bool crlEnabled = false;
                if (revMode == X509RevocationMode.NoCheck)
                    crlEnabled = true;

                if (String.IsNullOrEmpty(crlBaseUrl))
                {
                    GCertificate crlIssuer = null;
                    
                    WflLog.Log(this, "Overuji pomoci Vlastni GINIS - internet");
                    // The caller's CRL (crlToVerif) is only attached in this internet branch of
                    // the custom validator; the AIB branch does not use it.
                    configValid = GVerifyCertConfig.UseCustomValidateINet(proxy, crlEnabled, crlIssuer, GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.ROOT, null, false, GVerifyCertConfig.VerifCRLTimeMethodEnum.VerCRLCurOverUpOrgCert);
                    configValid.CRLToVerif = crlToVerif;
                    configValid.RevocationFlag = revFlag;
                }
                else
                {
                    WflLog.Log(this, "Overuji pomoci Vlastni GINIS - AIB");
                    configValid = GVerifyCertConfig.UseCustomValidateAIB(crlBaseUrl,
                                                                          crlUserName, crlPassword,
                                                                          0, proxy,
                                                                          crlEnabled, null /* nepouziva se */,
                                                                          GCertStoreStorageAccessType.LocalMachine,
                                                                          GCertStoreIdEnum.ROOT,
                                                                          false,
                                                                          GVerifyCertConfig.VerifCRLTimeMethodEnum.VerCRLCurOverUpOrgCert);
                }
                // Both custom-validator variants end with the caller's revocation flag and mode,
                // overwriting whatever the factory methods set.
                configValid.RevocationFlag = revFlag;
                configValid.RevocationMode = revMode;
            }
            else
            {
                // Reached for value 1 and for any other non-DKS value that was not overridden by
                // the database version.
                if (String.IsNullOrEmpty(crlBaseUrl))
                {
                    WflLog.Log(this, "Overuji pomoci SBB internet");
                    bool vytahuciCrlZInternetu = false;
                    if (revMode == X509RevocationMode.NoCheck)
                        vytahuciCrlZInternetu = true;

                    configValid.SetSbbInternet(proxy, vytahuciCrlZInternetu);
                }
                else
                {
                    WflLog.Log(this, "Overuji pomoci SBB pres AIB");
                    // Trailing '/' characters are removed before the base URL is passed to the SBB
                    // AIB configuration.
                    crlBaseUrl = crlBaseUrl.TrimEnd('/');
                    configValid.SetSbbAIB(crlBaseUrl, crlUserName, crlPassword, 0, proxy);
                }
            }

            // Both settings apply to every non-DKS configuration. The trusted-store setting
            // defaults to false and the SBB DNS setting defaults to true.
            configValid.LoadCertificatesFromStoreUsingDotNet = Configuration.GetDatabaseParameter("gin_sgn_tnc", false);

            configValid.SbbDnsEnabled = Configuration.GetDatabaseParameter("gin_sgn_sbbdns", true);

			return configValid;
        }

        // Vrati informaci o tom jestli je na klientovi povolen el. podpis.
        private bool Trans_IsSigningEnabledByLicense()
        {
            // Signing is allowed if either of two licence certificates exists, or if the
            // application phase in upper case is GINBUC01.
            return
                //povoleni pro upgrade starsi nez GO 3.2
                SharedLogic.LicencniCertifikatExists(new GString("1110"), new GString("312")) ||
                //povoleni pro verzi 3.5 resp. 3.7
                SharedLogic.LicencniCertifikatExists(new GString("1110"), new GString("313")) ||
                //povoleni pro bucoveho demo klienta, ktery resi podepisovani jinak
                ApplicationInfo.Faze.ToString().ToUpper() == "GINBUC01";
        }

        // Vrati informaci o tom jestli je na klientovi povolen cas. razitko
        private bool Trans_IsTimestampEnabledByLicense()
        {
            //povoleno pouze pokud je platna licence pro verzi 3.5 resp. 3.7
            return SharedLogic.LicencniCertifikatExists(new GString("1110"), new GString("313"));
        }

        /// <summary>
        /// Visual signing depends on one licence certificate only.
        /// </summary>
        private bool Trans_IsVisualSignEnabledByLicense()
        { 
            return SharedLogic.LicencniCertifikatExists(new GString("1100"), new GString("326"));
        }
        /// <summary>
        ///  Otestuje, zda jsou podporovany dusveryhodne overovani
        /// </summary>
        /// <param name="allways">Preferovat vzdy dusveryhodne certifikaty. Pouze pokud je verifikace preferovana</param>
        /// <returns>na existenci podporu Dusveryhodne overovani.</returns>
        private bool Trans_IsTrustedVerificationEnabled(out bool allways)
        {
            // The parameter defaults to 0, which turns trusted verification off.
            int trustedVerification = Configuration.GetDatabaseParameter("gin_sgn_poduvov", 0);

            // allways is set from the parameter alone. With a value of 2 and no licence it is true
            // even though the method returns false.
            allways = (trustedVerification == 2);

            // Needs a positive parameter and either one of two licence certificates or the DEMO
            // licence address.
            return trustedVerification > 0  &&  (
                        SharedLogic.LicencniCertifikatExists(new GString("1723"), new GString("303")) ||
                        SharedLogic.LicencniCertifikatExists(new GString("1161"), new GString("001")) ||
                        SessionInfo.LicAdr == "DEMO"
                   );
        }

        private bool IsAuthorityTrusted(string issuerThumbprint, out bool isInEuTrustedList)
        {
            // Je nutne zamykat, protoze vnorena transakce pouziva stejne databazove spojeni jako hlavni.
            lock (m_Lock)
            {
                // The query runs on a cloned database object. The clone is disposed in finally
                // whether the query succeeds or fails.
                GDatabase database = Database.CloneDatabase(false, null, null, null, null);
                try
                {
                    GInt16 pca = new GInt16();
                    GInt16 eu = new GInt16();
                    // Reads the two flags from the authority row with the highest ixs_cau among
                    // rows that have this thumbprint and aktivita 100.
                    database.SQL.SelectImmediate("SELECT priz_akr, priz_eu_tsl " +
                        "FROM vas.wflscau " +
                        "WHERE ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)",
                        new IGDbType[] { new GString(issuerThumbprint) },
                        new IGDbType[] { pca, eu });

                    // An authority counts as trusted only when priz_akr is exactly 10. It counts
                    // as being in the EU list only when priz_eu_tsl is exactly 1.
                    bool trusted = pca == 10;
                    isInEuTrustedList = eu == 1;
                    
                    WflLog.Log(this, string.Format("Authority trusted: {0}, in EU TSL {1}: ", trusted, isInEuTrustedList));
                    return trusted;
                }
                finally
                {
                    database?.Dispose();
				}
			}
		}

        /// <summary>
        /// Looks up a stored CRL for the issuer's thumbprint that fits both the verification time
        /// and the certificate's expiry, and loads it from the document store. It returns null when
        /// no CRL matches or when any step throws, so callers must handle null either way.
        /// </summary>
        internal GCRL GetCrlFromDatabase(string issuerThumbprint, DateTime verifyToTime, DateTime certNotAfter)
        {
            try
            {
                WflLog.Log(this, "Searching for CRLs stored in database");
                
                // pripojit db
                if (!Database.Connected)
                    ReinitServerContext();

                // Converts the thumbprint into the issuer key that the CRL lookup needs.
                GWflscer wflscer = new GWflscer();
                GString cauSer = wflscer.GetIxsCauFromThumbprint(issuerThumbprint, false);

                GWflscrl wflscrl = new GWflscrl();
                GString docId = wflscrl.GetIxbCrl(cauSer, verifyToTime, certNotAfter);

                if (docId != null && !docId.IsNullOrEmpty)
                {
                    WflLog.Log(this, "Apropriate CRL found");
                    GWflEle wflEle = new GWflEle();

                    GString remSuc = "";

                    // The document stream is read completely into the CRL and disposed by the
                    // using block, even when GCRL throws.
                    using (Stream fs = wflEle.OtevriEDokument(docId, GInt32.Null, out remSuc))
                    {
                        return new GCRL(GIOSupport.StreamToBytes(fs), null);
                    }
                }
            }
            catch (Exception ex)
            {
                WflLog.Log(this, "Failed to download CRL from storage: " + ex.Message);
                return null;
            }

            return null;
        }

        /// <summary>
        /// Returns extra OCSP URLs stored for the issuer thumbprint. It returns null for an empty
        /// thumbprint and on any failure, and makes sure the database is connected before the
        /// query.
        /// </summary>
        private string[] GetAdditionalOcspUrls(string issuerThumbprint)
        {		
            try
            {
                if (!String.IsNullOrEmpty(issuerThumbprint))
                {
                    WflLog.Log(this,"GetUrlOcspForAuthorityThumbprint");
                    
                    if (!Database.Connected)
                        ReinitServerContext();

                    return new GWflvocs().GetUrlOcspForAuthorityThumbprint(issuerThumbprint, false);
                }
            }
            catch (Exception ex)
            {
                WflLog.Log(this,"chyba: GetUrlOcspForAuthorityThumbprint failed " + ex.Message);
                // Logs the message of the exception and of each inner exception in turn, so the
                // outer message appears twice: once in the prefixed line and again as the first
                // item.
                Exception innerExc = ex;
                do
                {
                    WflLog.Log(this,innerExc.Message);
                    innerExc = innerExc.InnerException;
                }
                while (innerExc != null);
            }
            return null;
		}				
	}
}
