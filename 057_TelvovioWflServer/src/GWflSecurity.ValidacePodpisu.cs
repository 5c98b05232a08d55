/*
 * Checks the electronic signatures of a PDF stream, or of a single CAdES signature, and turns each
 * one into a GWflOverInfoItem result. OverPodpisPdf reads the signature info from the stream,
 * either inline or on a background thread that returns its result through the shared fields
 * m_oSignInfo and m_oOverException. It then passes signatures, from the last index to the first,
 * to OverPdfSignature. OverPdfSignature and OverCAdESSignature first check the signature, then its
 * embedded timestamps via OverTimeStampInfos, then choose the verification time in
 * CheckVerifyToTime, then check the certificate chain in OverCertifikaty2, and finally let
 * SetStatusByTimestamps adjust the status. When newTransaction is true, a method reinitialises the
 * server context, commits or rolls back, and disconnects on its own; the per-signature calls pass
 * false so that the outer method keeps control of the transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.DocumentEngine;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Support.SignVerify;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using SBPDFCore;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sprava bezpecnosti - overovani podpisu v poskytovaném rozsahu
    /// </summary>
    public partial class GWflSecurity : GWflCommon, Interface.IGWflSecurity
	{
		/// <summary>
		/// Overeni podpisu v PDF souboru.
		/// </summary>
		/// <param name="fileToVerifyStream"></param>
		/// <param name="pouzePosledni">Urcuje jestli se ma overi pouze posledni podpis</param>
		/// <param name="verifyToTimeType">Vlastnost, ktere je predana v metode OverPodpisPdf</param>
		/// <param name="OverInfa">Vysledek overeni certifikatu</param>
		/// <returns>True - pokud je podpis s vhodnym retezcem a neni nikdo logovany</returns>
		internal bool OverPodpisPdf(Stream fileToVerifyStream, bool pouzePosledni, DateTime? verifyToTimeUtc /*datum do kdy se ma overovat*/, GVerifiedToTimeType verifyToTimeType , X509RevocationFlag revFlag, X509RevocationMode revMode, out Telvovio.Wfl.Interface.GWflOverInfoItem[] OverInfa, bool newTransaction)
		{
			// The initial true is changed in three ways: in last-only mode it is taken from the
			// verified signature, in all-signatures mode the loop after the branches clears it,
			// and either catch block sets it to false.
			bool returnValue = true;
 
			// Collects every result item: one item per signature, or a single not-signed or error
			// item; its list is copied to OverInfa at the end.
			GWflOverInfo retValue = new GWflOverInfo();

			WflLog.Log(this, "Zacatek metody");

			#region VALIDACE PODPISU
			GPdfSgnInfo completeSignInfo = null;

			try
			{
				// Must run before any database work here; it is paired with the CondDbDisconnect
				// in the finally block, which also depends on newTransaction.
				if
 (newTransaction)
					ReinitServerContext();

				WflLog.Log(this, "Nacteni signInfo");
				// The helper is disposed when this block ends, which is before the signatures are
				// evaluated, so only the parsed GPdfSgnInfo is used afterwards.
				using (GPdfSignSupport pdfSignSupport = new GPdfSignSupport(null, SecServiceLog))
				{
					// The database parameter gin_ele_overthr, which defaults to false, selects
					// background parsing with a bounded wait instead of parsing inline.
					if (Configuration.GetDatabaseParameter("gin_ele_overthr", false))
					{
						// m_oSignInfo is cleared first so that a value left over from an earlier
						// call is not read as this call's result. The stream is handed over
						// through a field rather than as an argument to Start.
						this.m_oSignInfo = null;
						this.m_oFileToVerifyStream = fileToVerifyStream;
						
						WflLog.Log(this, "Thread creating");
						Thread overPodpisBackgroundThread = new Thread(this.OverPodpisBackground);
						WflLog.Log(this, "Thread start");

						overPodpisBackgroundThread.Start();

						WflLog.Log(this, "Thread join");
						// Waits up to 20 seconds. The Join result is ignored, and the shared field
						// is read either way.
						overPodpisBackgroundThread.Join(20000);

					    completeSignInfo = this.m_oSignInfo;

                        WflLog.Log(this, "signInfo" + (completeSignInfo == null ? " NULL" : " NOT NULL"));

                        // An exception that the background thread stored is rethrown here so that
                        // the catch blocks below turn it into an error item.
                        if (m_oOverException != null)
							throw m_oOverException;

						// If the result is not ready after the join, this polls once a second for
						// up to 60 more seconds, so the total wait is about 20 + 60 = 80 seconds.
						// Polling stops early when the result appears or when the thread stores an
						// exception.
						if (completeSignInfo == null)
						{
							// GetPdfSgnInfo se nestacil provest, cekame dalsi interval
							for (int i = 0; i < 60; i++)
							{
								WflLog.Log(this, "Thread sleep start " + i.ToString());
								Thread.Sleep(1000);
								WflLog.Log(this, "Thread sleep end");

								if (this.m_oSignInfo != null)
									break;

								if (m_oOverException != null)
									throw m_oOverException;
							}

							// prekroceni casoveho limitu
							if (this.m_oSignInfo == null)
							{
								// If parsing has still not finished after polling, a
								// GNonFatalException is thrown; the first catch block puts its
								// message into the error item.
								throw new GNonFatalException(29500622, 29550207, new object[0]);
							}

							completeSignInfo = this.m_oSignInfo;

						}
					}
					else
					{
						// The inline path rewinds to the start before parsing, so the stream must
						// be seekable; a position left by an earlier reader would otherwise make
						// parsing start in the middle.
						fileToVerifyStream.Seek(0, SeekOrigin.Begin);
						fileToVerifyStream.Position = 0;

						WflLog.Log(this, "Pamet pred GetPdfSgnInfo: " + GC.GetTotalMemory(false));
						completeSignInfo = pdfSignSupport.GetPdfSgnInfo(fileToVerifyStream, false);
						WflLog.Log(this, "Pamet po GetPdfSgnInfo: " + GC.GetTotalMemory(false));
					}
				}

				// Both the Signed flag and at least one parsed signature are required; otherwise
				// the result is a single not-signed item.
				if (completeSignInfo.Signed && completeSignInfo.Signatures.Count > 0)
				{
					WflLog.Log(this, "Dokument je podepsany");
					WflLog.Log(this, string.Format("Pocet podpisu {0}", completeSignInfo.Signatures.Count.ToString()));

					if (pouzePosledni)
					{
						WflLog.Log(this, "Overuji pouze posledni podpis");

						// Runs from the highest index to the lowest, so the result list starts
						// with the last signature. Only index Count-1 is fully verified. For
						// example, with 3 signatures, index 2 is verified and indexes 1 and 0 get
						// not-performed items, in the order [2, 1, 0].
						for (int i = completeSignInfo.Signatures.Count - 1; i >= 0; i--)
						{
							GWflOverInfoItem signInfo = null;
							GPdfSign firsOrLastSignature = completeSignInfo.Signatures.ElementAt(i).Value;

							if (i == completeSignInfo.Signatures.Count - 1)
							{
								// Passes null for youngerTimestamps and false for newTransaction,
								// so the inner call neither reinitialises nor disconnects; this
								// method keeps the transaction.
								signInfo = OverPdfSignature(firsOrLastSignature, null, verifyToTimeUtc, verifyToTimeType, revFlag, revMode, false);
                                
                                // pokud context available neumi spravne poskytnout VerifiedToTime
                                if (signInfo.VerifDateType == GVerifiedToTimeType.AvailableContext
                                    && CompareTimes(signInfo.VerifiedToTime, verifyToTimeUtc))
                                {
                                    // When CompareTimes returns true for an AvailableContext
                                    // result and the requested time, the caller's time type is
                                    // reported instead of AvailableContext.
                                    signInfo.VerifDateType = verifyToTimeType;
                                }

								// In last-only mode, the return value depends only on this
								// signature; a null IsCompletelyValid counts as invalid.
								returnValue = signInfo.IsCompletelyValid.GetValueOrDefault();

								// Commits straight after the verified signature so that the
								// database work it did is kept even if a later step fails and
								// rolls back.
								if (newTransaction)
									Database.Commit();
							}
							else
								signInfo = GetNotPerformed(firsOrLastSignature, false);

							retValue.Signatures.Add(signInfo);
						}
					}
					else
					{
						// neni mozne prochazet youngerTimestamps ze sign info
						// ve starsich dokumentech mohlo dojit k duplikaci timestampu v distributed sign infu
						WflLog.Log(this, "Overuji vsechny podpisy uvnitr PDF");

						GWflOverInfoItem signInfoBuffer;

						// Every signature is verified, again from the last index to the first, and
						// the transaction is committed after each one.
						for (int i = completeSignInfo.Signatures.Count - 1; i >= 0; i--)
						{
							signInfoBuffer = OverPdfSignature(completeSignInfo.Signatures.ElementAt(i).Value, null, verifyToTimeUtc, verifyToTimeType, revFlag, revMode, false);

							WflLog.Log(this, "OverPdfSignature end");
							
                            // pokud context available neumi spravne poskytnout VerifiedToTime
                            if (signInfoBuffer.VerifDateType == GVerifiedToTimeType.AvailableContext
                                && CompareTimes(signInfoBuffer.VerifiedToTime, verifyToTimeUtc))
                            {
                                signInfoBuffer.VerifDateType = verifyToTimeType;
                            }

							if (newTransaction)
								Database.Commit();

							retValue.Signatures.Add(signInfoBuffer);
						}
					}
				}
				else
				{
					WflLog.Log(this, "Dokument neni podepsany");
					// pokud neni dokument podepsany
					GWflOverInfoItem signInfo = new GWflOverInfoItem();
					// The not-signed item carries the requested verification time.
					signInfo.SetStatusNotSigned(verifyToTimeUtc);
					retValue.Signatures.Add(signInfo);
				}

				// zjisteni jestli jsou vsechny overeni uspesne
				if (!pouzePosledni)
				{
					// In all-signatures mode, any item whose IsCompletelyValid is false or null
					// makes the overall result false.
					foreach (GWflOverInfoItem signInfo in retValue.Signatures)
						if (!signInfo.IsCompletelyValid.GetValueOrDefault())
							returnValue = false;
				}

				if (newTransaction)
					Database.Commit();
				#endregion // VALIDACE PODPISU
			}
			catch (GNonFatalException oE)
			{
				// A non-fatal error uses its message unchanged as the item status; rollback
				// happens only when this call owns the transaction.
				WflLog.Log(this, "Chyba v metodě OverPodpisPdf " + oE.Message);
				if (newTransaction)
				{
					WflLog.Log(this, "Rollback");
					Database.Rollback();
				}

				GWflOverInfoItem signInfo = new GWflOverInfoItem();
				signInfo.SetStatusError(oE.Message, verifyToTimeUtc);
				retValue.Signatures.Add(signInfo);
				returnValue = false;
			}
			catch (Exception oE)
			{
				// Any other failure is prefixed with resource text 29350021.
				WflLog.Log(this, "Chyba v metodě OverPodpisPdf " + oE.Message);
				if (newTransaction)
				{
					WflLog.Log(this, "Rollback");
					Database.Rollback();
				}

				GWflOverInfoItem signInfo = new GWflOverInfoItem();
				signInfo.SetStatusError(GResources.GetResourceText(29350021) + oE.Message, verifyToTimeUtc);
				// When the inner exception is EElPDFParseError, the item is marked as a data error
				// (ChybaDat). If the outer exception's type is exactly GException, and not a
				// subclass, because GetType is compared, its ShortMessage replaces the status.
				if (oE.InnerException != null && oE.InnerException.GetType() == typeof(EElPDFParseError))
				{
					if (oE.GetType() == typeof(GException))
					{
						signInfo.Status = ((GException)oE).ShortMessage;
					}
					signInfo.StavOvereni = Telvovio.Wfl.Interface.StavVerif.ChybaDat;
				}
				retValue.Signatures.Add(signInfo);
				returnValue = false;
			}
			finally
			{
				// Runs on every path: it logs memory, waits for pending finalizers and then forces
				// a full collection before the disconnect.
				long pamet = GC.GetTotalMemory(false);
				WflLog.Log(this, "Pamet pred dispose GPdfSgnInfo: " + pamet);

				pamet = GC.GetTotalMemory(false);
				WflLog.Log(this, "Pamet pred WaitForPendingFinalizers: " + pamet);
				GC.WaitForPendingFinalizers();
				GC.Collect();

				pamet = GC.GetTotalMemory(false);
				WflLog.Log(this, "Pamet po GC.Collect: " + pamet);

				if (newTransaction)
				{
					WflLog.Log(this, "CondDbDisconnect");
					CondDbDisconnect();
				}
			}

			//// predani vysledku do out parametru
			WflLog.Log(this, "nastaveni over info");
			// OverInfa is assigned only here, after the try; because both catch blocks add an
			// error item, a caught failure still returns a non-empty array.
			OverInfa = retValue.Signatures.ToArray();

			WflLog.Log(this, "OverPodpisPdf end");

			return returnValue;
		}

		/// <summary>
		/// Collects the timestamps of every signature whose SigningTimeUTC is strictly later than
		/// the given one. The given signature, and any signature with an equal signing time, add
		/// nothing.
		/// </summary>
		private static List<GTimeStampInfo> GetYoungerSignaturesTimestamps(GPdfSign signature, GPdfSgnInfo completeSignInfo)
		{
			List<GTimeStampInfo> youngerTimestamps = new List<GTimeStampInfo>();
			foreach (GPdfSign currentSignature in completeSignInfo.Signatures.Values)
			{
				if (currentSignature.SigningTimeUTC > signature.SigningTimeUTC)
				{
					youngerTimestamps.AddRange(currentSignature.TimeStamps.Values);
				}
			}
			return youngerTimestamps;

		}

		/// <summary>
		/// Keyed by CRL Number, so two CRLs with the same number make Add throw ArgumentException,
		/// which the caller's catch turns into an error result. crlset must not be null.
		/// </summary>
		private Dictionary<long, GCRL> GetCrlDictionary(GCRL[] crlset)
		{
			Dictionary<long, GCRL> dictionary = new Dictionary<long, GCRL>();
			for (int i = 0; i < crlset.Length; i++)
			{
				dictionary.Add(crlset[i].Number, crlset[i]);
			}
			
			return dictionary;
		}

		/// <summary>
		/// Keyed by array position 0..n-1, so keys never collide, whatever the responses contain.
		/// </summary>
		private Dictionary<int, GOCSP> GetOcspDictionary(GOCSP[] ocspSet)
		{
			Dictionary<int, GOCSP> dictionary = new Dictionary<int, GOCSP>();
			for (int i = 0; i < ocspSet.Length; i++)
			{
				dictionary.Add(i, ocspSet[i]);
			}
			
			return dictionary;
		}

		/// <summary>
		/// Links each timestamp item to the signature item in both directions; expects a non-null
		/// array.
		/// </summary>
		private void AddTsInfosToSignInfo(GWflOverInfoItem signInfo, GWflOverInfoItem[] tsInfos)
		{
            foreach (GWflOverInfoItem item in tsInfos)
            {
                item.Parent = signInfo;
                signInfo.Child.Add(item);
            }
		}

	

		/// <summary>
		/// A null or empty array leaves the status unchanged. If any timestamp is fully valid, the
		/// status is also left unchanged. Otherwise the statuses of the invalid timestamps are
		/// joined. For example, statuses A and B give ", A, B", which is trimmed to "A, B"; this is
		/// appended to an existing status "X" as "X, A, B" when CertValid is false, and replaces
		/// the status when CertValid is true.
		/// </summary>
		private void SetStatusByTimestamps(GWflOverInfoItem signInfo, GWflOverInfoItem[] tsInfos)
		{
			if (tsInfos == null || tsInfos.Length == 0)
				return;

			string chybovySTampTxt = "";
			bool nalezenPlatnyTstamp = false;
            foreach (GWflOverInfoItem signInfoIem in tsInfos)
			{
				if (!signInfoIem.IsCompletelyValid.GetValueOrDefault())
				{         
                    chybovySTampTxt = chybovySTampTxt + ", " + signInfoIem.Status;
				}
				else
				{
					nalezenPlatnyTstamp = true;
				}
			}

			if (!nalezenPlatnyTstamp)
			{
				chybovySTampTxt = chybovySTampTxt.TrimStart(' ', ',');
			}
            else
            {
                chybovySTampTxt = "";
            }
            if (!signInfo.CertValid && !nalezenPlatnyTstamp)
				signInfo.Status += ", " + chybovySTampTxt;
			else if (signInfo.CertValid && !nalezenPlatnyTstamp)
				signInfo.Status = chybovySTampTxt;
		}

		/// <summary>
		///  funkce zjisti z pole overeni  rozhodny okamzik, ke kteremu se ma prijimat kazde overeni v komplikovanych podpisech 
		/// </summary>
		internal DateTime RozhodnyOkamzikPodpisu(List<GWflOverInfoItem> overeni)
		{
			WflLog.Log(this, "GetOldestValidTimestampTime");
			// Falls back to the server time when no valid timestamp is found, so the result always
			// has a value.
			DateTime? rozhodnyOkamzikPodpisu = this.GetOldestValidTimestampTime(overeni);
			WflLog.Log(this, "OverTimeStampInfos end");

			if (rozhodnyOkamzikPodpisu == null)
				rozhodnyOkamzikPodpisu = this.GetServerDateTime();

			return (DateTime)rozhodnyOkamzikPodpisu;
		}

		/// <summary>
		///  rozhodny okamzik podpisu dokumentu dle vlozeni do systemu: cas ulozeni verze (GWflEle.GetDatMpd, jako GWflEle pri
		///  RozhodnyOkamzikPodpisuDleVlozeni); zdroj je InsertedToSystem
		/// </summary>
		internal GDateTime RozhodnyOkamzikPodpisu(GString ixb, GInt32 verze, out GVerifiedToTimeType zdroj, bool newTransaction)
		{
			zdroj = GVerifiedToTimeType.InsertedToSystem;
			return new GWflEle().GetDatMpd(ixb, verze, newTransaction);
		}

		private GWflOverInfoItem OverCAdESSignature(GCAdESSign signatureToVerify, GCAdESSignInfo signInfo, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, bool newTransaction)
		{
			GWflOverInfoItem over = new GWflOverInfoItem();
			over.SetStartUpValues(Interface.ElpCasRazitkoEnum.Podpis, verifyToTime, SignatureType.CAdES);
			over.IsSigned = true;
			over.VerifDateType = verifyToTimeType;
			
			// The signature type code is 2 without timestamps and 4 with them. It is written to
			// the result after the try, so an error keeps whatever value had been reached.
			GInt16 typSgn = new GInt16(2); //typ podpisu
			
			try
			{
				//Pri volani nove OverPodpisDokument se vzdy forcne databazove pripojeni
				if (newTransaction)
					ReinitServerContext();

				WflLog.Log(this, "Overuji platnost CAdES podpisu");
				// Accepts the signature either when IsValid is set, or when the validator reports
				// result 0 together with exactly that text.
				if (signatureToVerify.IsValid || (signatureToVerify.ValidateResult == 0 && signatureToVerify.ValidateErrorText == "Signature is valid"))
				{
					WflLog.Log(this, "Podpis OK");
					over.SigValid = true;

					WflLog.Log(this, "Overuji casova razitka");
					// overim casove razitka uvnitr podpisu
					GTimeStampInfo[] timestamps = GSignatureVerifier.GetTimeStampInfos(signatureToVerify);

					GWflOverInfoItem[] tsInfos = null;
					if (timestamps != null && timestamps.Length > 0)
					{	// pokud se v podpisu nachazi casove razitka
						WflLog.Log(this, "Podpis obsahuje casova razitka");
						typSgn = new GInt16(4);
                      
                        DateTime? oldestValidTimestampTime;
                        // Timestamps are checked against the CRLs and OCSP responses embedded in
                        // this signature, inside the current transaction (false).
                        tsInfos = this.OverTimeStampInfos(timestamps.ToArray(), signatureToVerify.CRLs, signatureToVerify.OCSPs, revFlag, revMode, out oldestValidTimestampTime, false);
                        this.AddTsInfosToSignInfo(over, tsInfos);
                        if (tsInfos != null)
                        {
                            foreach (GWflOverInfoItem item in tsInfos)
                            {
                                item.SignType = SignatureType.Timestamp;
                            }
                        }
                            
                        // pokud zde je oldestValidTimestampTimeUtc neni null tak je platny nejstarsi timestamp v overovanem podpisu
                                                
                        if (oldestValidTimestampTime != null)
                        {
                            // The oldest valid timestamp becomes the verification time, together
                            // with the AttachedTimestamp type.
                            over.VerifiedToTime = oldestValidTimestampTime;
                            over.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
                        }
					}
					else
					{
						WflLog.Log(this, "Podpis neobsahuje casova razitka");
						typSgn = new GInt16(2);
					}


					over.SignDate = signatureToVerify.SigningTime;

					WflLog.Log(this, "Overeni CAdES SigDate [UTC]..." + over.SignDate);
					over.CRLSet = this.GetCrlDictionary(signatureToVerify.CRLs);
					over.OCSPResponseSet = this.GetOcspDictionary(signatureToVerify.OCSPs);
					#region overeni certifikatu
					// The signing certificate may come from the signature info even when the
					// signature carries no certificates; either source allows the chain check.
					GCertificate signingCertificate = GetSigningCert(signatureToVerify, signInfo);
					if (signatureToVerify.Certificates != null && signatureToVerify.Certificates.Length > 0 || signingCertificate != null) //certifikat je znamy
					{
						WflLog.Log(this, "Pocet certifikatu :" + (signatureToVerify.Certificates == null ? "0" : signatureToVerify.Certificates.Length.ToString()));

						List<GCertificate> certs = new List<GCertificate>();
						if (signatureToVerify.Certificates != null)
						{
							foreach (GCertificate cert in signatureToVerify.Certificates)
							{
								certs.Add(cert);
							}
						}

						List<GCertificate> certsOfSign = new List<GCertificate>();
						// The signing certificate is added only if the filtered list does not
						// already contain it (Contains compares using Equals).
						certsOfSign.AddRange(GCertChainSupport.GetCrtsOfSign(certs.ToArray()));
						if (signingCertificate != null && !certsOfSign.Contains(signingCertificate))
							certsOfSign.Add(signingCertificate);							

						GCertificate[] certarray = FindSgnCertifikate(certsOfSign);
						over.AllSignatureCerts.AddRange(certsOfSign);
						
						// The certificate shown is the first one returned by FindSgnCertifikate;
						// an empty result throws here, and the catch below records it as an error.
						over.Certificate = new GCertificateInfoDTO(certarray[0]);

                        DateTime currentTimeUtc = GDatabaseDateTime.Now.ToUniversalTime();

                        // overi se, jestli je na casovem razitku, jinak se nastavi na cas podpisu
                        this.CheckVerifyToTime(ref over, signatureToVerify.SigningTime, currentTimeUtc);

                        this.OverCertifikaty2(certsOfSign.ToArray(), this.GetServerDateTime(), signatureToVerify.SigningTime, revFlag, revMode, ref over, false);

						//prepsat stavy uvnitr pokud jsou v tom timestampy
						SetStatusByTimestamps(over, tsInfos);

					}
					else
					{
						WflLog.Log(this, "Certifikat nenalezen");
						// pokud se nepodarilo certifikat najit
						over.SetStatusCertifikateNotFound();
					}
					#endregion //overeni certifikatu  
				}
				else
				{
					WflLog.Log(this, "Neplatny podpis");
					// pokud je podpis neplatny
					over.SetStatusSignatureNotVallid(GResources.GetResourceText(29350022));
				}
			}
			catch (Exception ex)
			{
				// Rolls back whatever newTransaction says, so uncommitted work in a caller's
				// transaction is discarded as well.
				Database.Rollback();

				WflLog.Log(this, "Chyba v metodě OverCAdESSignature" + ex.Message);
				over.SetStatusError(GResources.GetResourceText(29350023) + ex.Message, verifyToTime);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			WflLog.Log(this, "Konec metody");

			over.Typ_Sgn = typSgn;
			return over;
		}

		/// <summary>
		/// If the item is a signature-type item or already has a TimeStamp, the signing time is
		/// taken as the verification time. Otherwise the time comes from the earliest verified
		/// child, then from the signing time (when gin_sgn_pocaspo is set), and finally from the
		/// current time.
		/// </summary>
		private void CheckVerifyToTime(ref GWflOverInfoItem oii, DateTime? signingTime, DateTime currentTime)
        {
            if (oii.TypOvereni == Interface.ElpCasRazitkoEnum.Podpis || oii.TimeStamp != null)
            {
                oii.VerifiedToTime = signingTime;
                oii.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
            }
            else
            {
                if (oii.Child != null && oii.Child.Count > 0)
                {
                    // Children are ordered by ascending VerifiedToTime, so the earliest fully
                    // verified (OK and Overeno) signature-type child wins, and the method returns
                    // without checking the fallbacks.
                    foreach (var item in oii.Child.OrderBy((item) => item.VerifiedToTime))
                    {
                        // pokud je timestamp platny tak je povazovan za rozhodny okamzik a overeni se dele nezjistuje
                        if (item.TypOvereni == Interface.ElpCasRazitkoEnum.Podpis && item.StavOvereni == Telvovio.Wfl.Interface.StavVerif.OK && item.PriznakOvereni == Telvovio.Wfl.Interface.PrizVerif.Overeno)
                        {
                            oii.VerifiedToTime = item.VerifiedToTime;
                            oii.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
                            return;
                        }
                    }
                }


                // oveni proti dilci revokaci bylo zadano v detailnim nastaveni - bude se cilit k casu podpisu
                if (signingTime != null && Configuration.GetDatabaseParameter("gin_sgn_pocaspo", false)) 
                {
                    // The signing time replaces a missing value, a year before 1990, a time after
                    // the certificate's ValidTo, or a time earlier than the signing time. For
                    // example, a value from 1985 becomes the signing time. When there is no
                    // certificate, the ValidTo test is false.
                    if (oii.VerifiedToTime == null || oii.VerifiedToTime.Value.Year < 1990 || oii.VerifiedToTime > oii.Certificate?.ValidTo || oii.VerifiedToTime < signingTime)
                    {
                        oii.VerifiedToTime = signingTime;
                        oii.VerifDateType = GVerifiedToTimeType.SignatureSigningTime;
                    }
                }
                // prijal zadny timestamp, neni zadano overovani do casu podpisu takze plati overeni k casu serveru
                else if (oii.VerifiedToTime == null || oii.VerifiedToTime.Value.Year < 1990 || oii.VerifiedToTime < signingTime)
                {
                    oii.VerifiedToTime = currentTime;
                    oii.VerifDateType = GVerifiedToTimeType.VerificationTime;
                }
            }
        }      

		private GWflOverInfoItem OverPdfSignature(GPdfSign signatureToVerify, List<GWflOverInfoItem> youngerTimestamps, DateTime? verifyToTimeUtc /*datum do kdy se ma overovat*/, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, bool newTransaction)
		{
			GWflOverInfoItem over = new GWflOverInfoItem();
			over.SetStartUpValues(Interface.ElpCasRazitkoEnum.Podpis, verifyToTimeUtc, SignatureType.ApprovalSignature);
			over.VerifDateType = verifyToTimeType;

			GInt16 typSgn = new GInt16(2); //typ podpisu
			over.IsSigned = true;

			// The requested time is preset as the verification time; the timestamp and
			// CheckVerifyToTime steps may replace it.
			if (verifyToTimeUtc != null)
				over.VerifiedToTime = verifyToTimeUtc;
			try
			{
				if (newTransaction)
					ReinitServerContext();

				WflLog.Log(this, "Overuji platnost PDF podpisu");
				if (signatureToVerify.Valid)
				{
					WflLog.Log(this, "Podpis OK");
					over.SigValid = true;

					GWflOverInfoItem[] tsInfos = null;

					// For a document timestamp (type code 5), embedded timestamps are not checked,
					// and its own SigningTimeUTC becomes the verification time.
					if (signatureToVerify.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
					{
						// DasS1 nepodepsane kontajnery maji podpis o velikosti 0 s typem docTimeStamp
						typSgn = new GInt16(5);

						over.VerifiedToTime = signatureToVerify.SigningTimeUTC;
						over.VerifDateType = GVerifiedToTimeType.SignatureSigningTime;
						over.TypOvereni = Interface.ElpCasRazitkoEnum.Podpis;
						over.SignType = SignatureType.DasS1;
					}
					else
					{
						WflLog.Log(this, "Overuji casova razitka");
						// overim casove razitka uvnitr podpisu
						var timestamps = GSignatureVerifier.GetTimeStampInfos(signatureToVerify);

						if (timestamps != null && timestamps.Length > 0)
						{	// pokud se v podpisu nachazi casove razitka
							WflLog.Log(this, "Podpis obsahuje casova razitka");
							typSgn = new GInt16(4);

							DateTime? oldestValidTimestampTime;
                            // Revocation data comes from the values of the signature's CRLSet and
                            // OCSPSet.
                            tsInfos = this.OverTimeStampInfos(timestamps.ToArray(), signatureToVerify.CRLSet.Values.ToArray(), signatureToVerify.OCSPSet.Values.ToArray(), revFlag, revMode, out oldestValidTimestampTime, false);
                            if (tsInfos != null)
                            {
                                foreach (GWflOverInfoItem item in tsInfos)
                                {
                                    item.SignType = SignatureType.Timestamp;
                                }
                            }

                            this.AddTsInfosToSignInfo(over, tsInfos);

                            if (oldestValidTimestampTime != null)
							{
								over.VerifiedToTime = oldestValidTimestampTime;
								over.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
							}
							
						}
						else
						{
							WflLog.Log(this, "Podpis neobsahuje casova razitka");
							typSgn = new GInt16(2);
						}

					}


					// Stays null when the signature has no certificates, which leads to the
					// certificate-not-found status below.
					GCertificate[] arrcert = null;
					{
						over.SignDate = signatureToVerify.SigningTimeUTC;
						
						WflLog.Log(this, "Overeni PDF SigDate..." + GSecServiceCommon.DateToLocalWithOffset(over.SignDate));

						// Signature types not listed here keep the SignType set earlier.
						switch (signatureToVerify.SignatureType)
						{
							case GPdfSign.SignatureTypeEnum.DasS2:
								over.SignType = SignatureType.DasS2;
								break;
							case GPdfSign.SignatureTypeEnum.DasS3:
								over.SignType = SignatureType.DasS3;
								break;
							case GPdfSign.SignatureTypeEnum.PAdES_TimeStamp:
								over.SignType = SignatureType.DasS1;
								break;
							case GPdfSign.SignatureTypeEnum.CadesS1:
								over.SignType = SignatureType.CadesS1;
								break;
							case GPdfSign.SignatureTypeEnum.Approval:
								over.SignType = SignatureType.ApprovalSignature;
								break;

						}


						over.CRLSet = signatureToVerify.CRLSet;
						over.OCSPResponseSet = signatureToVerify.OCSPSet;

						#region overeni certifikatu
						if (signatureToVerify.Certificates != null && signatureToVerify.Certificates.Count > 0) //certifikat je znamy
						{
							WflLog.Log(this, "Pocet certifikatu :" + signatureToVerify.Certificates.Count);

							List<GCertificate> certs = new List<GCertificate>();
							foreach (GCertificate cert in signatureToVerify.Certificates.Values)
							{
								certs.Add(cert);
							}

							arrcert = GCertChainSupport.GetCrtsOfSign(certs.ToArray());
							GCertificate[] certarray = FindSgnCertifikate(arrcert);
							over.AllSignatureCerts.AddRange(arrcert);
							// As in the CAdES path, the first certificate from FindSgnCertifikate
							// is the one shown; an empty result throws into the catch.
							over.Certificate = new GCertificateInfoDTO(certarray[0]);
						}

						var currentTimeUtc = GDatabaseDateTime.Now.ToUniversalTime();

						// overi se, jestli je na casovem razitku, jinak se nastavi na cas podpisu
						this.CheckVerifyToTime(ref over, signatureToVerify.SigningTimeUTC, currentTimeUtc);

						if (arrcert != null && arrcert.Length > 0)
						{
							// Unlike the CAdES path, this path passes the database-derived UTC
							// time as the current time.
							this.OverCertifikaty2(arrcert, currentTimeUtc, signatureToVerify.SigningTimeUTC, revFlag, revMode, ref over, false);
                            //prepsat stavy uvnitr pokud jsou v tom timestampy
                            SetStatusByTimestamps(over, tsInfos);
						}
						else
						{
							WflLog.Log(this, "Certifikat nenalezen");
							// pokud se nepodarilo certifikat najit
							over.SetStatusCertifikateNotFound();
						}
						#endregion //overeni certifikatu  
					}

				}
				else
				{
					WflLog.Log(this, "Neplatny podpis");
					// pokud je podpis neplatny
					over.SetStatusSignatureNotVallid(GResources.GetResourceText(29350022));
				}
			}
			catch (Exception ex)
			{
				WflLog.Log(this, "Chyba v metodě OverPdfSignature" + ex.Message);
				// Rolls back whatever newTransaction says, so work not yet committed by the caller
				// is discarded too.
				Database.Rollback();
				over.SetStatusError(GResources.GetResourceText(29350023) + ex.Message, verifyToTimeUtc);
			}
			finally
			{
				if (newTransaction)
				{
					WflLog.Log(this, "CondDbDisconnect");
					CondDbDisconnect();
					WflLog.Log(this, "after CondDbDisconnect");
				}
			}

			WflLog.Log(this, "Konec metody");

			// Set after the try, so even error results report the type code reached before the
			// failure.
			over.Typ_Sgn = typSgn;
			return over;
		}
	}
}
