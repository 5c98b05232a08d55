/*
 * Verifies the electronic signatures of a document by sending it to an external conversion
 * service, then records the outcome in the database. VerifySignaturesOfFileByDKS builds the
 * service parameters and, when trusted verification is on, an access token. It collects related
 * signature and timestamp files either from the config or, through EnhanceVerifyConfigFromDb, from
 * the database, and calls the service. It then turns the returned XML into over-info with
 * protocols attached and hands that to WriteVerifyInfoToDb. WriteVerifyInfoToDb marks documents
 * signed inside, stores protocol files and saves the verification state. The config object is
 * shared along this path: its file bytes and external lists are detached for the call and put back
 * afterwards.
 */
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Wfl.Interface;
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Xml;


namespace Telvovio.Wfl.Server
{
	#region logika pro komponentu Security
	///<summary>
	///Tato komponenta slouzi k realizani logicke vrstvy
	///pro tabulky z oblasti Security.
	///</summary>
	public partial class GWflSecurity : GWflCommon, IGWflSecurity, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region struktura a metody tvoriciho rozhrani komponenty

		/// <summary>
		/// Kontrola, zda je soubor vnitrne elektronicky podepsany na zaklade informaci o podpisu a overeni v databazi
		/// </summary>
		/// <param name="oii">Struktura obsahujici informace o overeni a podpisu podepisovaneho souboru</param>
		internal bool IsFileInternallySigned(GWflOverInfoItem oii)
		{
			// Any item flagged VereniIXBIXPIXI counts as not internally signed whatever its state,
			// and so do the states NastalaChyba, Nespravne, Platne and OK, and VereniSouboru with
			// NeodpověděloServerOvereni; only the remaining flag and state combinations return
			// true.
			if ((oii.PriznakOvereni == PrizVerif.VereniIXBIXPIXI && oii.StavOvereni == StavVerif.OK) ||
					(oii.PriznakOvereni == PrizVerif.VereniSouboru && oii.StavOvereni == StavVerif.NeodpověděloServerOvereni)
						|| oii.StavOvereni == StavVerif.NastalaChyba || oii.StavOvereni == StavVerif.Nespravne
						 || oii.StavOvereni == StavVerif.Platne || oii.StavOvereni == StavVerif.OK
						 || oii.PriznakOvereni == PrizVerif.VereniIXBIXPIXI)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Zapise informaci o uloze elektronickeho razitka do databaze
		/// </summary>
		/// <param name="config">Konfigurace pro praci s prijatym elektronicky podepisovanym dokumentem</param>
		public void WriteSignatureInfo(GFileInsertConfig config)
		{
			// Delegates the whole write to GWflEle with the received config.
			GWflEle workTableEle = new GWflEle();
			workTableEle.WriteSignatureInfo(config);
		}

		/// <summary>
		/// Zapise informace o overeni soubor a jeho podpisech, ktere jsou ulozeny v parametru overInfo
		/// do databaze, identifikuje i dokumenty, ktere jsou podepsane uvnitr
		/// </summary>
		/// <param name="ixp">Identifikator podani</param>
		/// <param name="ixb">Identifikator elektronickeho dokumentu</param>
		/// <param name="verze">Verze souboru</param>
		/// <param name="ixsUlo">uloha</param>
		/// <param name="filename">Nazev souboru</param>
		/// <param name="file">Pole bytu obsahujici data souboru</param>
		/// <param name="infos">Informace o overeni podpisu</param>
		/// <param name="overInfo">Informace o podpisech a overeni souboru</param>
		/// <param name="prizSgnGin">Priznak, zda verifikovany soubor je podepisovan nebo verifikaci bez podepisovani</param>
		internal void WriteVerifyInfoToDb(GString ixp, GString ixb, GInt32 verze, GString ixsUlo, GString filename, byte[] file, List<GSignatureVerificationInfo> infos, GWflOverInfo overInfo, GPrizSgnGin prizSgnGin)
		{
			// elp stays null when the submission cannot be found or a lookup throws, and a null
			// elp later skips marking the electronic image.
			GInt16 elp = GInt16.Null;

			try
			{
				// Without a submission id, it is looked up from the document id so that the image
				// type can be read.
				if (ixp == null || ixp.IsNull)
				{
					GWflEle workTableEle = new GWflEle();
					ixp = workTableEle.GetIxpDleIxb(ixb);
				}

				if (ixp != null && !ixp.IsNull)
				{
					GWflEle workTableEle = new GWflEle();
					elp = workTableEle.GetTypElpDleIxb(ixp, ixb);
				}

			}
			catch
			{
				// Lookup failures are swallowed here, so verification info is still written even
				// when the submission part fails.
				elp = GInt16.Null;
			}

			// A non-empty result list records the signatures; an empty or null one records a
			// not-signed status instead.
			if (infos != null && infos.Count > 0)
			{
				#region vytvori polozky pro podpisy, ktere uz na serveru jsou, aby se nevkladaly znovu
				// With no version the signatures are read for the whole document, otherwise only
				// for that version.
				DataTable signaturesInDb = (verze == null || verze.IsNull) ? new GWflEle().GetSignaturesByIxb(ixb, true, true) : new GWflEle().GetSignaturesByVerze(ixb, verze, true);

				if (signaturesInDb != null && signaturesInDb.Rows.Count > 0)
				{
					foreach (DataRow signature in signaturesInDb.Rows)
					{
						GString ixbElp = signature["ixb_elp"].ToString();
						// Each expanded item whose certificate id matches this database row
						// receives the row's document id and the database values, so signatures
						// already stored are not inserted again.
						for (int i = 0; i < overInfo.SignaturesExpanded.Count; i++)
						{
							GWflOverInfoItem overItem = overInfo.SignaturesExpanded[i];
							if (String.IsNullOrEmpty(overItem.IxsCer))
							{
								// The certificate id is computed into the item by reference when
								// it is missing, so the comparison below has a value to match.
								GetIxsCer(ref overItem, true);
							}

							if (overItem.IxsCer == signature["ixs_cer"].ToString())
							{
								GInt16 signatureType = overItem.Typ_Sgn;
								if (signatureType == null || signatureType.IsNull)
								{
									// The item's own type wins; otherwise typ_sgn is parsed, and
									// text that does not parse gives type 0.
									int type = 0;
									int.TryParse(signature["typ_sgn"].ToString().Trim(), out type);
									signatureType = new GInt16((Int16)type);
								}
								FillOverInfoDbValues(infos, overItem, ixb, ixbElp, ixsUlo, signatureType, SessionInfo.IxsZmp, GDatabaseDateTime.Now, filename, true);
							}
						}
					}
				}
				#endregion

				// The last signature decides the type flag later used for the electronic image of
				// the submission.
				GWflOverInfoItem unchained = overInfo.GetLastSignature();
				ElpCasRazitkoEnum floTyp = ElpCasRazitkoEnum.Podpis;
				GInt16 PriznakOvereniEP = new GInt16((Int16)0);
				GInt16 StavOvereniEP = new GInt16((Int16)0);
				GString ixsCer = GString.Null;

				// A child item means the signature carries a timestamp, so the timestamp's flag,
				// state and certificate id become the EP values.
				if (unchained.Child != null && unchained.Child.Count > 0)
				{
					GWflOverInfoItem child = unchained.Child[0];
					floTyp = ElpCasRazitkoEnum.CasoveRazitko;
					PriznakOvereniEP = new GInt16((Int16)child.PriznakOvereni);
					StavOvereniEP = new GInt16((Int16)child.StavOvereni);
					ixsCer = child.IxsCer;
				}
				else if (unchained.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
				{
					floTyp = ElpCasRazitkoEnum.CasoveRazitko;
				}
				else
				{
					floTyp = unchained.TypOvereni;
				}


				// Exactly two results made of one XAdES signature and one RFC 3161 timestamp, in
				// either order, force the timestamp type whatever was chosen above.
				if (infos.Count == 2)
				{

					if ((infos[0].Type == SignatureType.XAdES &&
								infos[1].Type == SignatureType.Timestamp_RFC3161) ||
						(infos[0].Type == SignatureType.Timestamp_RFC3161 &&
								infos[1].Type == SignatureType.XAdES))
					{

						floTyp = ElpCasRazitkoEnum.CasoveRazitko;
					}
				}

				// Marking happens only when no version was given or the given version equals the
				// latest version of the document.
				if (verze == null || verze.IsNull || verze == new GWflEle().GetPosledniVerzeEDokumentu(ixb, true, true))
				{
					//ulozeni priznaku, ze dokument je podepsan uvnitr
					foreach (GWflOverInfoItem signature in overInfo.Signatures)
					{

						// A signature without a timestamp keeps the EP values and certificate id
						// left by the block above or by an earlier pass of this loop.
						ElpCasRazitkoEnum internalTimestamp = ElpCasRazitkoEnum.Podpis;

						if (signature.HasTimestamp())
						{
							internalTimestamp = ElpCasRazitkoEnum.CasoveRazitko;
							GWflOverInfoItem child = signature.Child[0];

							// A child certificate id of "-1" is not copied, so the earlier
							// certificate id stays in use.
							if (!child.IxsCer.Equals("-1"))
								ixsCer = child.IxsCer;

							PriznakOvereniEP = (Int16)child.PriznakOvereni;
							StavOvereniEP = (Int16)child.StavOvereni;
						}

						//provede se zapise, pouze pokud je posledni verze

						using (Stream stream = GIOSupport.BytesToStream(file))
						{
							// Each signature gets its own stream over the same file bytes, because
							// each call consumes the stream it receives.
							new GWflEle().OznacZeJeDokumentPodepsanyUvnitr(
								ixb,
								signature.IxsCer,
								stream,
								GString.Null,
								GString.Null,
								GString.Null,
								GString.Null,
								internalTimestamp,
								(Int16)signature.PriznakOvereni,
								(Int16)signature.StavOvereni,
								PriznakOvereniEP,
								StavOvereniEP,
								new GInt16((Int16)20),
								new GInt16((Int16)0),
								ixsCer,
								signature.VerifiedToTime,
								prizSgnGin,
								signature.SignDate,
								signature.VerifDateType,
								true
							);
						}
					}

					// Only when the image type read for the submission is 0 is its electronic
					// image marked as signed, using the type chosen above.
					if (!elp.IsNull)
					{
						if (elp == 0)
						{
							GWflElObraz workTableEle1 = new GWflElObraz();
							workTableEle1.OznacZeMaPodepsanyElektronickyObraz(ixp, floTyp, true);
						}
					}

				}

				if (overInfo.Protocols != null && overInfo.Protocols.Count > 0)
				{

					// gin_sgn_vewsprt 1 stores only the XML protocol as a document, 3 stores the
					// XML and, if present, the PDF one, and any other value stores neither.
					int vewsprt = Configuration.GetDatabaseParameter("gin_sgn_vewsprt", 0);
					//pro ucely uchovavani protokolu je dole pouzito
					GSignVerifyProtocol abds = overInfo.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".XML"));
					GSignVerifyProtocol abdsg = overInfo.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".PDF"));


					switch (vewsprt)
					{
						case 1:
							//Overeni podpisu JENOM XML
							abds.Ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(abds.Filename, abds.Filename, abds.Filename, GIOSupport.BytesToStream(abds.Data), string.Empty, true);
							break;
						case 3:
							//Overeni podpisu PDF i XML
							abds.Ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(abds.Filename, abds.Filename, abds.Filename, GIOSupport.BytesToStream(abds.Data), string.Empty, true);

							if (abdsg != null)
							{
								abdsg.Ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(abdsg.Filename, abdsg.Filename, abdsg.Filename, GIOSupport.BytesToStream(abdsg.Data), string.Empty, true);
							}
							break;
						default:
							break;
					}

				}

				// Verification info is saved for the top-level signatures only, not for their
				// expanded children.
				UlozitInformaceOOvereni(overInfo.Signatures.ToArray(), ixb, true);

			}
			else
			{
				if (!ixp.IsNullOrEmpty)
				{
					// One not-signed item dated now is saved so that the document shows an
					// explicit "not signed" state.
					GWflOverInfoItem act = new GWflOverInfoItem();
					act.SetStatusNotSigned(GDatabaseDateTime.Now);
					act.Ixb = ixb;
					act.IxbSgn = GString.Null;
					UlozitInformaceOOvereni(new GWflOverInfoItem[] { act }, ixb, true);

					if (!elp.IsNull)
					{

						if (elp == 0)
						{
							GWflElObraz workTableEle1 = new GWflElObraz();
							// The image is marked unsigned under the same rule as the signed case,
							// only for image type 0.
							workTableEle1.OznacZeNemaPodepsanyElektronickyObraz(ixp, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Zjisti, zda se ma do verifikace pouzit aktualni crl
		/// </summary>
		internal bool CurrentCrlUsageEnabled(bool verifyingAfterSigning)
		{
			// For example, with gin_sgn_popocrl false and gin_overpopodp 2, the current CRL is
			// used only when verifying right after signing; with gin_sgn_popocrl true it is always
			// used.
			return Configuration.GetDatabaseParameter("gin_sgn_popocrl", false) ||
			 (verifyingAfterSigning && Configuration.GetDatabaseParameter("gin_overpopodp", 1) == 2);
		}

		/// <summary>
		/// Doplneni konfigurace verifikace o informace z databaze (1) obsah souboru, (2) navazane soubory, (3) casy pouzite v "udiny"
		/// </summary>
		/// <param name="config">Konfigurace verifikace electronicky podepisovaneho souboru</param>
		/// <param name="relatedFiles">Soubory navazane na dokument</param>
		private void EnhanceVerifyConfigFromDb(GWflSignVerifyConfig config, GCommandParameters.RelatedFilesDefinition relatedFiles)
		{
			#region doplnit samotne bajty soboru pokud jiz nejsou doplnene
			// The file bytes and name are loaded from the stored document only when the caller did
			// not pass them, so supplied bytes are never replaced.
			if (config.File == null)
			{
				using (Stream stream = new GWflEle().OtevriEDokument(config.Ixb, config.Verze, out GString filename))
				{
					config.File = GIOSupport.StreamToBytes(stream);
					config.Filename = filename.BaseValueTrimmed;
				}
			}
			#endregion

			#region doplnit navazane soubory pokud nejsou v konfiguraci verifikace predany primo v teto konfiguraci
			if (config.Ixb != null && !config.Ixb.IsNullOrEmpty)
			{
				DataTable signaturesInDb = (config.Verze == null || config.Verze.IsNull)
							? new GWflEle().GetSignaturesByIxb(config.Ixb, true, true) : new GWflEle().GetSignaturesByVerze(config.Ixb, config.Verze, true);

				// For each linked signature row, the latest version of the linked document decides
				// by its extension whether it is a signature or timestamp container.
				foreach (DataRow signature in signaturesInDb.Rows)
				{
					int relationType = 0;
					int.TryParse(signature["typ_sgn"].ToString().Trim(), out relationType);


					GString ixbSignature = signature["ixb_elp"].ToString().Trim();
					GInt32 lastVersion = new GWflEle().GetPosledniVerzeEDokumentu(ixbSignature, true, true);
					// The extension is trimmed of its leading dot and upper-cased, so ".p7s"
					// becomes "P7S".
					string type = new GWflEle().DetailEDokumentu2(ixbSignature, lastVersion).SOUBOR_PRI.BaseValueTrimmed.TrimStart('.').ToUpper();

					//kontrolovat jestli je verifikovany soubor Ixb, je potreba zjistit zda se jedna o cosi v cem je ulozen podpis dokumentu nebo razitko
					if (type == "P7S" || type == "TST" || type == "EP1" || type == "EP2" || type == "ISDS")
					{
						// A linked file is added only when it is a different document from the
						// verified one and the link type is 1 or 3; the same document or other
						// link types are skipped without logging.
						if ((config.Ixb != ixbSignature) && (relationType == 1 || relationType == 3))
						{
							using (Stream stream = new GWflEle().OtevriEDokument(ixbSignature, GInt32.Null, out GString filename))
							{
								relatedFiles.Files.Add(new GCommandParameters.GDbRelatedFile(GIOSupport.StreamToBytes(stream), (string)filename));
							}
						}
					}
					else
					{
						{
							// Linked documents with other extensions are only logged and never
							// sent.
							WflLog.Log($"Navazany soubor neni souborem podpisu nebo razitka. Typ souboru {type}, typ vazby {relationType}");

						}
					}
				}
				#endregion

				#region doplnit seznam zakazanych "casu" pro verifikaci, vyuzito u nekterych verifikacnich pravidel
				// Collects earlier signing-time and check-time pairs, which some verification
				// rules use to reuse the times from earlier checks.
				GThreadSafeList<GSignatureCrucialTime> crucialTimesForVerif = new GThreadSafeList<GSignatureCrucialTime>();

				try
				{
					/////Pouzite "casy" (podle casu podpisu) z historie overeni - potencialni zmeny jsou trackovany

					List<IGWflOverInfo> lastHistory = new List<IGWflOverInfo>();

					if (config.Ixb != null && !config.Ixb.IsNullOrEmpty)
					{

						WflLog.Log("Get verify info from history");

						lastHistory = GetVerifyInfoFromHistory(config.Ixb, config.Verze);
					}

					if (lastHistory != null && lastHistory.Count > 0)
					{
						WflLog.Log("History of verifications found");

						// Only the first history entry is used.
						IGWflOverInfo overinfo = lastHistory[0];

						if (overinfo.Signatures != null && overinfo.Signatures.Count > 0)
						{
							foreach (GWflOverInfoItem item in overinfo.Signatures)
							{
								try
								{
									// Signatures without a signing date add no times.
									if (item.SignDate.HasValue)
									{
										WflLog.Log("Getting insert date");

										//podani nebo postovni software
										GSeznamElPodaniDataSet ds = new GWflsinb().ElPodaniDleIXP(config.Ixp);

										if (ds != null && ds.wflsinb != null && ds.wflsinb.Rows.Count > 0)
										{
											var row = ds.wflsinb[0];
											DateTime date;

											// When gin_sgn_pod_dat_elpod is 0 or the submission
											// has no filing date, the received date is used,
											// otherwise the filing date.
											if (Configuration.GetDatabaseParameter("pod_dat_elpod", 0) == 0 ||
													row.dat_pod == null || row.dat_pod.IsNull)
											{
												date = (DateTime)row.dat_prij;
											}
											else
											{
												date = (DateTime)row.dat_pod;
											}

											crucialTimesForVerif.Add(new GSignatureCrucialTime
											{
												CrucialTime = date,
												CrucialTimeType = GVerifiedToTimeType.InsertedToSystem,
												SigningTime = item.SignDate.Value
											});
										}
										else
										{
											// Without a submission row, the task id falls back
											// first to IxsUloOrigSgn, then to IxsUloOrig, and last
											// to the active task of the document, which is then
											// stored on the item.
											if (item.IxsUloOrigSgn == null || item.IxsUloOrigSgn.IsNullOrEmpty)
											{
												if (item.IxsUloOrig != null && !item.IxsUloOrig.IsNullOrEmpty)
												{
													item.IxsUloOrigSgn = item.IxsUloOrig;
												}
												else
												{
													WflLog.Log("Checking file version id");

													item.IxsUloOrigSgn = new GWflEle().IxsUloEDokumentuJenAktivni(config.Ixb, config.Verze, true);
												}
											}
											//datum a cas vlozeni, pokud se nepocaly podani nebo postovni software
											WflLog.Log("Getting system insert date");

											if ((item.IxsUloOrigSgn != null) && (!item.IxsUloOrigSgn.IsNullOrEmpty))
											{
												DateTime date = (DateTime)new GWflEle().GetDatMpd(item.IxsUloOrigSgn, true);
												crucialTimesForVerif.Add(new GSignatureCrucialTime
												{
													CrucialTime = date,
													CrucialTimeType = GVerifiedToTimeType.InsertedToSystem,
													SigningTime = item.SignDate.Value
												});
											}
										}
										//datum a cas kontroly
										if (item.VerifiedToTime.HasValue && crucialTimesForVerif.Find(ver => ver.SigningTime == item.SignDate && ver.CrucialTime == item.VerifiedToTime) == null)
										{
											crucialTimesForVerif.Add(new GSignatureCrucialTime
											{
												CrucialTime = item.VerifiedToTime.Value,
												CrucialTimeType = item.VerifDateType,
												SigningTime = item.SignDate.Value
											});
										}

									}
								}
								catch (Exception ex)
								{
									// A failure for one signature is logged and the loop goes on
									// with the next one.
									WflLog.Log("ERROR - Failed to get crucial time: " + ex.Message + ex.StackTrace);
								}
							}

						}
					}

				}
				catch (Exception ex)
				{
					WflLog.Log("ERROR - Failed to get crucial times: " + ex.Message + ex.StackTrace);
				}

				// Assigned even after an outer failure, so the config may carry a partial or empty
				// list.
				config.CrucialTimesForVerif = crucialTimesForVerif;
				#endregion
			}

		}
		/// <summary>
		/// Throws before any work when no service URL is configured.
		/// </summary>
		private IGWflOverInfo VerifySignaturesOfFileByDKS(GWflSignVerifyConfig config)
		{
			string dksUrl = Configuration.GetDatabaseParameter("gin_dks_url", "").ToString().Trim();

			if (string.IsNullOrEmpty(dksUrl))
			{
				throw new GException(29500830, 29550334);
			}

			GCommandParameters.RelatedFilesDefinition relatedFiles;
			byte[] fileToProceed = null;
			List<byte[]> signaturesBeforeDKS = new List<byte[]>();
			List<byte[]> timestampsBeforeDKS = new List<byte[]>();

			bool trustedVerificationEnabled;

			bool askDigitalniSchranka;

			// Also reports through askDigitalniSchranka whether data-box handling asks for trusted
			// verification.
			trustedVerificationEnabled = IsTrustedVerificationEnabled(out askDigitalniSchranka, true);

			// Trusted verification is demanded only when it is enabled and the config asks for
			// qualified verification, the data-box flag is set or the server runs in debug mode.
			GCommandParameters dksParameters = new GCommandParameters
			{
				Prm_Template = GCommandParameters.TemplateType.SGNVERIFY,
				Prm_SourceFileExtension = Path.GetExtension(config.Filename),
				//pokud pochazi dokument z ISu (odkazuje na DD_ELP nebo FLO_TAB) tak se muzou navazane PDF ze senderu overovat rovnou v DKS
				Prm_IXB = (string)config.Ixb,
				Prm_IXP = (string)config.Ixp,
				Prm_UseCurrentCrl = CurrentCrlUsageEnabled(IsVerifyingAfterSignature),
				Prm_VerifyToTime = config.VerifyToTimeUtc,
				Prm_VerifyToSigningTimeEnabled = Configuration.GetDatabaseParameter("gin_sgn_pocaspo", false),
				Prm_DemandTrustedVerification = trustedVerificationEnabled && (config.QualifiedVerification.GetValueOrDefault() || askDigitalniSchranka || ServerContext.DebugMode)
			};

			#region Vytvoreni access tokenu pro klienta
			// A token is created only when trusted verification is enabled and an account is
			// found; otherwise the parameters carry no token.
			if (trustedVerificationEnabled)
			{
				G602AccountInfo account = new GWflsdpo().Get602AccountForSecuSign(false);
				if (account != null)
				{
					GDksAuthToken accessToken = new GDksAuthToken();
					accessToken.SetPropertyValue(GDksAuthTokenProperties.user_id, account.ID);
					accessToken.SetPropertyValue(GDksAuthTokenProperties.user_group, (string)SessionInfo.LicAdr);
					accessToken.SetPropertyValue(GDksAuthTokenProperties.ginis_user, (string)SessionInfo.IxsFun);
					accessToken.SetPropertyValue(GDksAuthTokenProperties.ip, GSupportSignCommon.GetLocalIPAddress());
					accessToken.SetPropertyValue(GDksAuthTokenProperties.machine_user, Environment.UserName);
					// A new GUID for each token, so two tokens are never alike.
					accessToken.SetPropertyValue(GDksAuthTokenProperties.guid, Guid.NewGuid().ToString());//zde odpovida jednomu "uzivateli dokodu"
					accessToken.SetPropertyValue(GDksAuthTokenProperties.time_generated, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
					dksParameters.Prm_Token = GDksAuthToken.GenerateToken(accessToken.Properties);
				}
			}
			#endregion

			#region zpracovani navazaznych dat
			relatedFiles = new GCommandParameters.RelatedFilesDefinition();
			// Externally supplied signatures and timestamps are sent under the fixed names
			// signature.p7s and timestamp.tst.
			if ((config.ExternalSignatures != null && config.ExternalSignatures.Count > 0) || (config.ExternalTimestamps != null && config.ExternalTimestamps.Count > 0))
			{
				if (config.ExternalSignatures != null)
					foreach (byte[] sg in config.ExternalSignatures)
					{
						relatedFiles.Files.Add(new GCommandParameters.GDbRelatedFile(sg, "signature.p7s"));
					}
				if (config.ExternalTimestamps != null)
					foreach (byte[] st in config.ExternalTimestamps)
					{
						relatedFiles.Files.Add(new GCommandParameters.GDbRelatedFile(st, "timestamp.tst"));
					}

			}
			#endregion

			#region doplneni parametru do dks pro zpracovani

			//pouzije se IXS_ULO nastaveni zajistene novym dorovnaci API, DKS pro verifikaci pred zaarchivovanim pouziva
			new GDksWflCommon().EnhanceDksParamsFromDb(dksParameters, true);

			// The active task id of the stored document replaces whatever the enrichment above
			// set.
			if (config.Ixb != null && !config.Ixb.IsNull)
			{
				dksParameters.Prm_IXS_ULO = (string)new GWflEle().IxsUloEDokumentuJenAktivni(config.Ixb, config.Verze, true);
			}

			// The database enrichment must run here, before the try block, because it can fill
			// config.File, which the block then detaches and sends as the file stream.
			if (!dksParameters.ThroughGinis)
			{
				//pokud se bude verifikace provadet skrze webovou sluzbu, musi byt vyplnene Prm_File
				EnhanceVerifyConfigFromDb(config, relatedFiles);
			}

			// An empty related-file list is sent as null.
			if (relatedFiles != null && relatedFiles.Files.Count > 0)
			{
				dksParameters.Prm_RelatedFiles = relatedFiles;
			}
			else
			{
				dksParameters.Prm_RelatedFiles = null;
			}
			#endregion

			#region zpracovani dat v DKS
			//rezervace pameti pro data, kvuli realokaci v GCommandParameters
			byte[] fileData = null;

			GCommandParameters dksResultParameters;
			string report = "";
			string reportg = "";
			try
			{
				// The bytes and external lists are removed from the config so the serialized copy
				// does not carry them, and the bytes travel as a separate stream; when File is
				// null, the finally block sets both lists to the empty lists created at the start.
				if (config.File != null)
				{
					fileData = config.File;
					config.File = null;
					signaturesBeforeDKS = config.ExternalSignatures;
					config.ExternalSignatures = null;
					timestampsBeforeDKS = config.ExternalTimestamps;
					config.ExternalTimestamps = null;
				}

				// GString, GInt32 null sentinels become plain nulls before serialization.
				if (config.Ixb == GString.Null)
				{
					config.Ixb = null;
				}

				if (config.Ixp == GString.Null)
				{
					config.Ixp = null;
				}

				if (config.Verze == GInt32.Null)
				{
					config.Verze = null;
				}

				GFileSignaturesVerificationConfig localConfig = config;

				WflLog.Log("Serializing verification configuration");

				// A copy is serialized, so the config object itself is not handed to the
				// parameters.
				dksParameters.Prm_SignaturesVerificationConfig = SYSALIXCommon.SerializeObject<GFileSignaturesVerificationConfig>(localConfig.Copy());


				WflLog.Log("Creating DKS client");

				// Client settings come from database parameters and a secret read from the vault.
				GDocConvClient dksClient = new GDocConvClient(
						dksUrl,
						Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0) == 1,
						Configuration.GetDatabaseParameter("gin_pdf_servu", ""),
						Vault.GetPasswordSecret("gin_pdf_servp"),
						Configuration.GetDatabaseParameter("gin_pdf_servta", 0) == 1
				);

				WflLog.Log("Processing document at DKS");

				dksClient.ProcessDocument(
					dksUrl,
					fileData == null ? null : GIOSupport.BytesToStream(fileData),
					dksParameters,
					null,
					out dksResultParameters,
					out report,
					out reportg);
				WflLog.Log("Document processed");
			}
			catch (Exception ex)
			{
				// The report is logged before the exception is rethrown unchanged.
				WflLog.Log(report);

				WflLog.Log(ex);

				throw;
			}
			finally
			{
				// Runs on success and failure alike, so callers get their config back with its
				// bytes and lists.
				config.File = fileData;
				config.ExternalSignatures = signaturesBeforeDKS;
				config.ExternalTimestamps = timestampsBeforeDKS;

				WflLog.Log(reportg);
			}
			#endregion

			#region zpracovani navratoveho objektu z DKS
			// A missing result throws with the report text, and an unsuccessful result throws with
			// the service's result text.
			if (dksResultParameters != null)
			{
				if (dksResultParameters.Prm_OperationSuccess)
				{
					XmlDocument verificationResult = new XmlDocument();
					WflLog.Log("Loading verification result");

					// The XML result is deserialized into a DTO whose signatures are wrapped as
					// verification infos with no second argument.
					verificationResult.LoadXml(dksResultParameters.Prm_SignaturesVerificationResult);

					GFileSignatureVerificationInfo resultDto = GXmlWorker.DeserializeXml<GFileSignatureVerificationInfo>(verificationResult);

					List<GSignatureVerificationInfo> infos = new List<GSignatureVerificationInfo>();
					foreach (GSignatureVerifyResultDto signInfo in resultDto.Signatures)
					{
						infos.Add(new GSignatureVerificationInfo(signInfo, null));
					}
					WflLog.Log("Transforming to OverInfo");
					GWflOverInfo overInfo = new GWflSecurity().GetOverInfo(infos);

					// A PDF report is attached only when it is non-empty, while the XML protocol
					// is always attached, taken from Report or, when that is null, from the raw
					// result XML encoded as UTF-8.
					if (resultDto.ReportPdf != null && resultDto.ReportPdf.Length > 0)
					{
						overInfo.Protocols.Add(new GSignVerifyProtocol(resultDto.ReportPdf, "protokol.pdf"));
					}

					overInfo.Protocols.Add(new GSignVerifyProtocol(resultDto.Report ?? System.Text.Encoding.UTF8.GetBytes(dksResultParameters.Prm_SignaturesVerificationResult), "protokol.xml"));

					// Every expanded item shares the same protocol list, takes the config's time
					// type when its own is Unspecified, and gets the document and task ids
					// returned by the service when it has none.
					foreach (var os in overInfo.SignaturesExpanded)
					{
						os.Protocols = overInfo.Protocols;
						if (os.VerifDateType == GVerifiedToTimeType.Unspecified)
						{
							os.VerifDateType = config.VerifyToTimeType;
						}

						if (os.Ixb == null || os.Ixb.IsNullOrEmpty)
						{
							if (!dksResultParameters.Prm_IXB.IsNullOrEmpty())
							{
								os.Ixb = dksResultParameters.Prm_IXB;
								os.IxsUloOrig = dksResultParameters.Prm_IXS_ULO;
							}
						}
					}


					// Results are written only when the call did not go through Ginis and a
					// document id exists; the flag is "attempt after signing" when verifying after
					// signing, otherwise signed or unsigned by whether any expanded signatures
					// exist.
					if (!dksParameters.ThroughGinis)
					{
						if (config.Ixb != null && !config.Ixb.IsNullOrEmpty)
						{
							WflLog.Log("Writing verification info to DB");

							WriteVerifyInfoToDb(config.Ixp, config.Ixb, config.Verze, dksParameters.Prm_IXS_ULO, config.Filename, config.File, infos, overInfo, config.IsVerifyingAfterSigning ? GPrizSgnGin.Pokus_OverPodpVSlouPod : overInfo.SignaturesExpanded.Count > 0 ? GPrizSgnGin.SouborObsJiPodepsan : GPrizSgnGin.SouborObsJiNemaPodp);
						}
					}

					return overInfo;
				}
				else
				{
					throw new GException(29500832, 29550335, dksResultParameters.Prm_Resulttext);
				}
			}
			else
			{
				throw new GException(29500831, 29550335, report);
			}
			#endregion
		}

		/// <summary>
		/// Returns true when any signature row links a document other than ixb, and false for a
		/// null or empty ixb or when no such row exists.
		/// </summary>
		private bool HasExternalSignaturesInDb(GString ixb, GInt32 version, bool handleConnection)
		{
			bool isSignedInside = false;

			if (ixb != null && !ixb.IsNullOrEmpty)
			{
				DataTable signaturesInDb = null;

				if (version == null || version.IsNull)
				{
					signaturesInDb = new GWflEle().GetSignaturesByIxb(ixb, true, handleConnection);
				}
				else
				{
					signaturesInDb = new GWflEle().GetSignaturesByVerze(ixb, version, handleConnection);
				}
				WflLog.Log(this, string.Format("Signatures found nalezenych {0}", signaturesInDb.Rows.Count.ToString()));
				foreach (DataRow signature in signaturesInDb.Rows)
				{
					GString ixbElp = signature["ixb_elp"].ToString().Trim();

					if (ixb != ixbElp)
					{
						isSignedInside = true;
					}
				}
			}
			return isSignedInside;
		}

		#endregion //struktura a metody tvoriciho rozhrani komponenty
	}
	#endregion
}
