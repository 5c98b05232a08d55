/*
 * Verifies the electronic signatures and timestamps of a stored electronic document and records
 * the results. GetSignatures first loads stamp rows for the document version. With no rows, a PDF
 * is handed to OverVlozenePDF, and any other file goes through VerifySignaturesOfFile; each
 * internally signed result is then marked on the document. With rows, the document stream is
 * opened once and each row is routed either by file suffix to a format-specific verifier or to
 * detached signature and timestamp checks. Results collect in one GWflOverInfo, are saved, and can
 * have CRLs stored. A reflection-based comparer reports property differences between two object
 * graphs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using Telvovio.General;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.Linq;
using Telvovio.Ele.Server;

namespace Telvovio.Wfl.Server
{
	public partial class GWflSecurity : GWflCommon, IGWflSecurity
	{
		/// <summary>
		/// ověří elektronický dokument
		/// </summary>
		/// <param name="config">konfigurace pro ověření podpisů PDF</param>
		/// <returns>informace o ověření</returns>
		IGWflOverInfo OverElDokumentOld(GWflSignVerifyConfig config)
		{
			// Deleted in the finally block when non-empty; errors from that deletion are
			// swallowed.
			string tempDecoderFile = string.Empty;
			try
			{
				// Shared data-access helper, reused for reading document details, opening streams
				// and writing verification marks.
				GWflEle weleDb = new GWflEle();

				List<DataRow> drowsStampsForTimestamps;
				List<DataRow> drowsStampsForSignatures;
				List<DataRow> drowsUnverifiableStampsWithMessageDigest;
				// Splits the stored stamp rows for this document and version into three lists:
				// stamps for timestamps, stamps for signatures, and unverifiable stamps with a
				// message digest.
				GetSignatures(config.Ixb, config.Verze, out drowsStampsForTimestamps, out drowsStampsForSignatures,
						out drowsUnverifiableStampsWithMessageDigest);

				GWflOverInfo owoi = new GWflOverInfo();

				// Rows are merged in the order signature stamps, timestamp stamps, unverifiable
				// stamps. That order decides which row reaches the loop first, which matters
				// because later rows for the same document are skipped once overenPodpis is set.
				List<DataRow> Signatures = new List<DataRow>();
				Signatures.AddRange(drowsStampsForSignatures);
				Signatures.AddRange(drowsStampsForTimestamps);
				Signatures.AddRange(drowsUnverifiableStampsWithMessageDigest);

				//Info o documentu

				Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow elDokument = null;
				// elDokument supplies the file suffix used for dispatch and the file name used as
				// nazovElpObsahu.
				elDokument = weleDb.DetailEDokumentu2(config.Ixb, config.Verze, false);


				// Upper-casing lets the comparisons below match "pdf" and "PDF" alike.
				string suffix = elDokument.SOUBOR_PRI.BaseValue.ToUpper();

				GString filenameWithExtension = new GString(string.Empty);

				

				// No stamp rows, so any signatures must be embedded in the file itself.
				if (Signatures.Count == 0)
				{
					// PDF returns OverVlozenePDF's result directly; its other out values are not
					// used here.
					if (suffix.Equals("PDF"))
					{
						bool priznakOveniElp, priznakOveniPadesHelp;
						string prepInterniEmbPodp;
						IGWflOverInfo super;
						OverVlozenePDF(config, out priznakOveniElp, out priznakOveniPadesHelp, out prepInterniEmbPodp, out super);
						return super;
					}
					else
					{
						filenameWithExtension = new GString(config.Filename);

						// Uses the bytes supplied in config when there are any; otherwise opens
						// the stored version, which also replaces filenameWithExtension.
						Stream docStream = config.File != null && config.File.Length > 0
							? GIOSupport.BytesToStream(config.File)
							: new GWflEle().OtevriEDokument(config.Ixb, config.Verze, out filenameWithExtension);
						using (Stream strmFile = docStream)
						{
							var ixb = config.Ixb;

							// Ixb is blanked while VerifySignaturesOfFile runs on the supplied
							// bytes, then restored at the next step so the marks and saves below
							// use the real document id.
							config.Ixb = GString.Null;

							config.File = GIOSupport.StreamToBytes(strmFile);
							var vysledky = VerifySignaturesOfFile(config);

							config.Ixb = ixb;

							if (vysledky != null)
							{
								foreach (var vysledek in vysledky.Signatures)
								{
									bool signedtimestamp = false;

									// A result that is not an internal signature is only logged,
									// but its root and child id fields are still filled in below.
									if (!IsFileInternallySigned(vysledek))
									{ // dokument neni interne podepsany je tedy podepsany skrze esu
										WflLog.Log(this, $"Soubor neni podepsany - koncim akci.");			
									}
									else
									{
										GString timeStampIxb = new GString(string.Empty);
										GInt16 priznakOverenyTimeStamp = new GInt16(0);
										GInt16 stavOvereniTimeStamp = new GInt16(0);
										ElpCasRazitkoEnum priznakPodepsaniCasovymRazitkem = ElpCasRazitkoEnum.Podpis;

										// A timestamp is read from the first child. An IxsCer of
										// "-1" is not copied, so timeStampIxb stays an empty
										// string.
										if (vysledek.HasTimestamp())
										{
											GWflOverInfoItem timestampVysledek = vysledek.Child[0];
											signedtimestamp = true;
											if (!timestampVysledek.IxsCer.Equals("-1"))
											{
												timeStampIxb = timestampVysledek.IxsCer;
											}
											priznakOverenyTimeStamp = (GInt16)(short)timestampVysledek.PriznakOvereni;
											stavOvereniTimeStamp = (GInt16)(short)timestampVysledek.StavOvereni;
										}
										priznakPodepsaniCasovymRazitkem = ElpCasRazitkoEnum.Podpis;
										if (signedtimestamp)
										{
											priznakPodepsaniCasovymRazitkem = ElpCasRazitkoEnum.CasoveRazitko;
										}
										GString ixsPodpis = new GString(string.Empty);
										if (!vysledek.IxsCer.Equals("-1"))
										{
											ixsPodpis = vysledek.IxsCer;
										}
										// Marks are written only when verifying the latest version
										// (Verze null, Null, or equal to the latest). For an older
										// version, results are still returned and saved, but the
										// document is not flagged.
										if (config.Verze == null || config.Verze.IsNull || config.Verze == new GWflEle().GetPosledniVerzeEDokumentu(config.Ixb))
										{
											// A missing IxsUloOrig is taken from the active
											// storage record before prizSgn is looked up with it.
											if (vysledek.IxsUloOrig == null || vysledek.IxsUloOrig.IsNullOrEmpty)
											{
												vysledek.IxsUloOrig = weleDb.IxsUloEDokumentuJenAktivni(config.Ixb, config.Verze == null ? GInt32.Null : config.Verze, true);
											}

											// Runs before the write below, which passes
											// vysledek.VerifiedToTime and VerifDateType.
											CheckVerifiedToTimeType(vysledek);

											// A Null prizSgn is written as 0.
											GInt16 prizSgn = new GWflvixb().GetPrizSgnGin(vysledek.IxsUloOrig, config.Ixb, vysledek.IxsCer, true);
											weleDb.OznacZeJeDokumentPodepsanyUvnitr(config.Ixb, ixsPodpis, docStream, GString.Null, GString.Null, GString.Null,
												GString.Null, priznakPodepsaniCasovymRazitkem, (GInt16)(short)vysledek.PriznakOvereni, (GInt16)(short)vysledek.StavOvereni,
												priznakOverenyTimeStamp, stavOvereniTimeStamp, new GInt16(20), new GInt16(0), timeStampIxb, vysledek.VerifiedToTime,
													prizSgn.IsNull ? 0 : (GPrizSgnGin)prizSgn.BaseValue, vysledek.SignDate, vysledek.VerifDateType, true);

											// For a document of type Priloha, the electronic image
											// config.Ixp is also flagged as signed, using the same
											// signature/timestamp flag.
											if (new GWflEle().GetTypElpDleIxb(config.Ixb, true) == (GInt16)(short)TypElpEpxEnum.Priloha)
											{
												GWflElObraz elp = new GWflElObraz();
												elp.OznacZeMaPodepsanyElektronickyObraz(config.Ixp, priznakPodepsaniCasovymRazitkem, true);
											}
										}
									}

									// Every result and its children are tied to config.Ixb and its
									// current storage id, so UlozitInformaceOOvereni stores them
									// against this document.
									vysledek.Root.Ixb = config.Ixb;
									vysledek.Root.IxbSgn = config.Ixb;
									vysledek.Root.IxsUloOrig = weleDb.GetIxsUloEDokumentu(config.Ixb, config.Verze);
									vysledek.Root.IxsUloOrigSgn = vysledek.Root.IxsUloOrig;
									foreach (GWflOverInfoItem child in vysledek.Child)
									{
										child.Ixb = vysledek.Root.Ixb;
										child.IxbSgn = vysledek.Root.IxbSgn;
										child.IxsUloOrig = vysledek.Root.IxsUloOrig;
										child.IxsUloOrigSgn = vysledek.Root.IxsUloOrigSgn;
									}
								}

								// Saving happens only when there are results. A null vysledky is
								// returned as null.
								if (vysledky.Signatures != null && vysledky.Signatures.Count > 0)
								{
									UlozitInformaceOOvereni(vysledky.Signatures.ToArray(), config.Ixb, true);
								}
							}

							return vysledky;
						}
					}
				}

				// The document is opened once, and the stream s is shared by every row in the
				// loop.
				if (Signatures.Count > 0)
				{
					GString Filename = new GString(config.Filename);
					using (Stream s = (config.File != null && config.File.Length > 0
						? GIOSupport.BytesToStream(config.File)
						: new GWflEle().OtevriEDokument(config.Ixb, config.Verze, out Filename)))
					{
						// overenPodpis limits the document's own signature check (rows where
						// ixb_orig equals ixb_elp) to one run. overenRazitkoSPodpise does the same
						// for the pass over signature stamps.
						bool overenPodpis = false;
						bool overenRazitkoSPodpise = false;

						//Ulozit ujistujici informace
						// tato cast kodu se vykona pro podepsany dokument ale v priloze je ulozeno casove razito
						foreach (DataRow drow in Signatures)
						{
							// Row values are read through ToString().Trim(), so a DBNull column
							// becomes an empty string.
							GString ixb_orig = (GString)drow["ixb_orig"].ToString().Trim();
							GString ixb_elp = (GString)drow["ixb_elp"].ToString().Trim();
							GString ixs_ulo_orig = (GString)drow["ixs_ulo_orig"].ToString().Trim();
							GString ixs_ulo_otisk = (GString)drow["zmenu_prov"].ToString().Trim();
							DateTime parsedDate = new DateTime();
							// An unparsable dat_zmena leaves DateTime's default value, and an
							// unparsable typ_sgn gives 0.
							DateTime.TryParse(drow["dat_zmena"].ToString().Trim(), out parsedDate);
							GDateTime timestampDate = new GDateTime(parsedDate);
							var parsedTypSgn = 0;
							int.TryParse(drow["typ_sgn"].ToString().Trim(), out parsedTypSgn);
							GInt16 typSgn = new GInt16(parsedTypSgn);
							GString nazovElpObsahu = elDokument.SOUBOR;

							WflLog.Log($"Overuji dokument: {elDokument.SOUBOR}");
							WflLog.Log($"Overuji dokument ixb_orig: {ixb_orig.BaseValue}");
							WflLog.Log(this, $"Overuji dokument ixb_elp: {ixb_elp}");
							WflLog.Log(this, $"Overuji dokument ixs_ulo_orig: {ixs_ulo_orig.BaseValue}");

							// Equal ids mean the row describes signatures inside the document
							// itself. Otherwise ixb_elp is a separate stored document (a detached
							// signature or stamp) that belongs to it.
							bool sojeToTenSameDokument = ixb_orig.Equals(ixb_elp);

							GWflOverInfoItem wwoii = null;

							var asd = GC.GetTotalMemory(false);

							WflLog.Log(this, "MEMORY pred stazenim souboru..." + asd);

							asd = GC.GetTotalMemory(false);

							WflLog.Log(this, "MEMORY po nacteni do streamu..." + asd);


							if (sojeToTenSameDokument)
							{
								if (overenPodpis) { continue; }
								overenPodpis = true;

								// With no time supplied, the verification time comes from
								// GetDatMpd and then GetVerifyToTimeUtc. It stays in config, so
								// later rows reuse it.
								if (!config.VerifyToTimeUtc.HasValue)
								{
									config.VerifyToTimeUtc = weleDb.GetDatMpd(config.Ixb, config.Verze, false);
									config.VerifyToTimeUtc = GetVerifyToTimeUtc(config.VerifyToTimeUtc, config.Ixb, config.Verze, false);
								}

								// Dispatch by suffix. Multi-result branches treat item [0] as the
								// main signature, which receives the row's values.
								if (suffix.Equals("PDF"))
								{
									WflLog.Log(this, "Volam metodu OverPdf.");
									GWflOverInfoItem[] wwois;
									OverPodpisPdf(s, config.VerifyOnlyLastAdded,
										config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										config.RevocationFlag,
										config.RevocationMode,
										out wwois);
									// PDF results are not added to owoi here; WriteSignatureToDb
									// receives owoi together with the results.
									SetSignatureInfoValues(ref wwois[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
										true);
									wwois[0].Typ_Sgn = typSgn;
									WriteSignatureToDb(s, GString.Null, GString.Null, config.Ixp, config.Ixb, config.Verze, owoi, weleDb, wwois);
								}

								else if (suffix.Equals("ZFO") && IsDataMessage(s))
								{
									WflLog.Log(this, "Volam metodu OverFO_ZFO.");
									GWflOverInfoItem[] wwois;
									OverDatovouZpravu(s,
										config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										config.RevocationFlag,
										config.RevocationMode,
										out wwois);
									SetSignatureInfoValues(ref wwois[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
										true);
									foreach (GWflOverInfoItem i in wwois)
									{
										owoi.Signatures.Add(i);
									}
								}

								else if (suffix.Equals("FO") || (suffix.Equals("ZFO")) || (suffix.Equals("ISDS")))/* dokument je schovan v DZ */
								{

									WflLog.Log(this, "Volam metodu OverFO_ZFO.");
									GWflOverInfoItem[] wwois;
									OverFO_ZFO(s, nazovElpObsahu, config.VerifyToTimeUtc, config.VerifyToTimeType, true, out wwois);
									SetSignatureInfoValues(ref wwois[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu,
										typSgn, true);
									foreach (GWflOverInfoItem i in wwois)
									{
										owoi.Signatures.Add(i);
									}
								}

								else if (suffix.Equals("EML"))
								{
									GWflOverInfoItem wwoi;
									OverPodpisEML(GIOSupport.StreamToBytes(s), config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										config.RevocationFlag,
										config.RevocationMode,
										out wwoi);
									wwoii = wwoi;
									wwoi.Typ_Sgn = typSgn;
									wwoi.SigFileName = GResources.GetResourceText(29350020);

									// An EML flagged as not verifiable by signature is retyped as
									// Soubor and not written. Otherwise it is written through
									// WriteSignatureToDb. In neither case is it added to owoi
									// here.
									if (wwoi.PriznakOvereni == PrizVerif.EMLNeniPodpisemOverovan)
									{
										wwoi.Typ_Sgn = (GInt16)(short)GTypDokumentu.Soubor;
									}
									else
									{
										WriteSignatureToDb(s, GString.Null, GString.Null, config.Ixp, config.Ixb, config.Verze, owoi, weleDb, new[] { wwoi });
									}
								}

								else if (suffix.Equals("P7M"))
								{
									GWflOverInfoItem[] aoi = null;
									WflLog.Log(this, "Volam metodu OverCAdES.");
									OverCAdES(s, false,
										config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										config.RevocationFlag,
										config.RevocationMode,
										out aoi,
										true);
									SetSignatureInfoValues(ref aoi[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
										true);
									aoi[0].Typ_Sgn = typSgn;

									// Item 0 already holds the row's ids. Each later item copies
									// the document ids from it, so all signatures of the container
									// are stored against the same document. Every item gets the
									// same SigFileName resource text.
									int i = 0;
									foreach (GWflOverInfoItem info in aoi)
									{

										if (i > 0)
										{
											info.Ixb = aoi[0].Ixb;
											info.IxbSgn = aoi[0].IxbSgn;
											info.IxsUloOrig = aoi[0].IxsUloOrig;
											info.IxsUloOrigSgn = aoi[0].IxsUloOrigSgn;
										}
										info.SigFileName = GResources.GetResourceText(29550288);
										owoi.Signatures.Add(info);
										i++;
									}
								}

								else if (suffix.Equals("ASIC") || suffix.Equals("ASICE") || suffix.Equals("ASICS"))
								{
									WflLog.Log(this, "Volam metodu OverCAdES.");
									GWflOverInfoItem[] aoi;
									OverASiC(GIOSupport.StreamToBytes(s), nazovElpObsahu, false, config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										out aoi);
									SetSignatureInfoValues(ref aoi[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
										true);
									aoi[0].Typ_Sgn = typSgn;

									int i = 0;

									foreach (GWflOverInfoItem info in aoi)
									{
										if (i > 0)
										{
											info.Ixb = aoi[0].Ixb;
											info.IxbSgn = aoi[0].IxbSgn;
											info.IxsUloOrig = aoi[0].IxsUloOrig;
											info.IxsUloOrigSgn = aoi[0].IxsUloOrigSgn;
										}
										info.SigFileName = GResources.GetResourceText(29550288);
										owoi.Signatures.Add(info);
										i++;
									}
								}

								else if (suffix.Equals("XML") || suffix.Equals("ISDOC"))
								{
									WflLog.Log(this, "Volam metodu OverXAdES.");
									GWflOverInfoItem[] aoi;
									OverXAdES(GIOSupport.StreamToBytes(s), false, config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										out aoi);
									SetSignatureInfoValues(ref aoi[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
										true);
									aoi[0].Typ_Sgn = typSgn;

									int i = 0;

									foreach (GWflOverInfoItem info in aoi)
									{
										if (i > 0)
										{
											info.Ixb = aoi[0].Ixb;
											info.IxbSgn = aoi[0].IxbSgn;
											info.IxsUloOrig = aoi[0].IxsUloOrig;
											info.IxsUloOrigSgn = aoi[0].IxsUloOrigSgn;
										}
										info.SigFileName = GResources.GetResourceText(29550288);
										owoi.Signatures.Add(info);
										i++;
									}
								}

								else if (suffix.Equals("ISDOCX"))
								{
									// ISDOCX is unzipped into a fresh GUID-named temp directory,
									// which the finally block removes even when unzipping or
									// verification fails.
									string tmpDir = IGWflCommon.GetEleTempPath();
									string sepTmpDir = @"\";
									string docTmpDir = $"{tmpDir}{sepTmpDir}{Guid.NewGuid()}";

									try
									{
										Directory.CreateDirectory(docTmpDir);

										try
										{
											GZip.Unzip(s, docTmpDir);
										}
										catch (Exception ex)
										{
											throw new GException(29500887, 29550365, ex);
										}

										// Takes the single "doklad.isdoc" when exactly one exists.
										// Otherwise it scans every file, and the last one with an
										// .isdoc extension in GetFiles order wins; for example,
										// with a.isdoc and b.isdoc, whichever is listed later is
										// used.
										string[] isdocFiles = Directory.GetFiles(docTmpDir, "doklad.isdoc");

										string isdocFileByPath = "";

										if (isdocFiles != null && isdocFiles.Length == 1)
										{
											isdocFileByPath = isdocFiles[0];
										}
										else
										{
											foreach (string missingPath in Directory.GetFiles(docTmpDir))
											{
												if (Path.GetExtension(missingPath).ToLower() == ".isdoc")
													isdocFileByPath = missingPath;
											}
										}

										if (!String.IsNullOrEmpty(isdocFileByPath) && File.Exists(isdocFileByPath))
										{
											WflLog.Log(this, "Volam metodu OverXAdES.");
											GWflOverInfoItem[] aoi;
											OverXAdES(GIOSupport.FileToBytes(isdocFileByPath), false, config.VerifyToTimeUtc,
												config.VerifyToTimeType,
												out aoi);
											SetSignatureInfoValues(ref aoi[0], ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu,
												typSgn, true);
											aoi[0].Typ_Sgn = typSgn;

											int i = 0;

											foreach (GWflOverInfoItem info in aoi)
											{
												if (i > 0)
												{
													info.Ixb = aoi[0].Ixb;
													info.IxbSgn = aoi[0].IxbSgn;
													info.IxsUloOrig = aoi[0].IxsUloOrig;
													info.IxsUloOrigSgn = aoi[0].IxsUloOrigSgn;
												}
												info.SigFileName = GResources.GetResourceText(29550288);
												owoi.Signatures.Add(info);
												i++;
											}
										}
										else
										{
											// Reached when the archive holds no .isdoc file.
											throw new GException(29500886, 29550366);
										}
									}
									finally
									{
										IGWflCommon.TryDeleteDirectory(docTmpDir, true);
									}
								}
								else
								{
									// Any other suffix goes to generic verification of s, with
									// null as the second stream argument.
									GWflOverInfoItem wwoi;
									OverPodpis(s, null,
										config.VerifyToTimeUtc,
										config.VerifyToTimeType,
										config.RevocationFlag,
										config.RevocationMode,
										out wwoi);
									wwoii = wwoi;
									wwoi.Typ_Sgn = typSgn;
									wwoi.SigFileName = GResources.GetResourceText(29350020);
									owoi.Signatures.Add(wwoi);
								}
							}
							else
							{
								// nejprve se dotahne informace o zasuvnych modulech, ktere jsou samostatnymi ELE dokumenty
								GString wzsouborOrig = new GString(string.Empty);
								// Runs at the first row whose ids differ, provided signature
								// stamps exist. Every stamp for signature is verified against the
								// document stream s.
								if (drowsStampsForSignatures != null && drowsStampsForSignatures.Count > 0 && !overenRazitkoSPodpise)
								{
									foreach (DataRow drowmodul in drowsStampsForSignatures)
									{
										GString zelpFileName;
										GString ixb_elp_modul = (GString)drowmodul["ixb_elp"].ToString().Trim();
										GString ixs_ulo_orig_modul = new GWflEle().IxsUloEDokumentuJenAktivni(ixb_elp_modul);
										using (Stream sm = weleDb.OtevriEDokument(ixb_elp_modul, new GInt32(), out zelpFileName))
										{
											WflLog.Log(this, "Volam metodu OverTimeStampTst.");
											GWflOverInfoItem wwoii_timestamp;
											OverTimeStampTst(s, sm, config.VerifyToTimeUtc,
												config.RevocationFlag,
												config.RevocationMode,
												out wwoii_timestamp);

											// When no verification time is set, the first
											// completely valid stamp sets VerifyToTimeUtc to its
											// SignDate. Later stamps and the detached-signature
											// check then use that time.
											if (!config.VerifyToTimeUtc.HasValue && wwoii_timestamp != null)
											{
												if (wwoii_timestamp.IsCompletelyValid.GetValueOrDefault())
												{
													config.VerifyToTimeUtc = wwoii_timestamp.SignDate;
												}
											}

											// Each stamp is added to owoi, typed StampForSignature
											// and named after its stored file.
											wwoii_timestamp.IxsUloOrigSgn = ixs_ulo_orig_modul;
											wwoii_timestamp.SigFileName = zelpFileName;
											wwoii_timestamp.Typ_Sgn = (GInt16)(short)GTypDokumentu.StampForSignature;

											owoi.Signatures.Add(wwoii_timestamp);

											DateTime parsedDateStamp = new DateTime();
											DateTime.TryParse(drowmodul["dat_zmena"].ToString().Trim(), out parsedDateStamp);
											GDateTime timestampDateStamp = new GDateTime(parsedDateStamp);
											GString ixs_ulo_signaturaStamp = (GString)drowmodul["zmenu_prov"].ToString().Trim();
											SetSignatureInfoValues(ref wwoii_timestamp, ixb_orig, ixb_elp_modul, ixs_ulo_orig, ixs_ulo_orig_modul, ixs_ulo_signaturaStamp,
												timestampDateStamp, nazovElpObsahu,
												wwoii_timestamp.Typ_Sgn, true);

										}

									}
									overenRazitkoSPodpise = true;
								}

								// Rows that are themselves stamps for signature were covered by
								// the stamp pass. Any other row is a detached signature, so s is
								// verified against the signature file sp.
								if (typSgn != (GInt16)(short)GTypDokumentu.StampForSignature)
								{
									if (!config.VerifyToTimeUtc.HasValue)
									{
										// The date source here is ixb_elp with true, while
										// GetVerifyToTimeUtc still receives config.Ixb.
										config.VerifyToTimeUtc = weleDb.GetDatMpd(ixb_elp, config.Verze, true);
										config.VerifyToTimeUtc = GetVerifyToTimeUtc(config.VerifyToTimeUtc, config.Ixb, config.Verze, true);
									}
									new GWflEle().IxsUloEDokumentuJenAktivni(ixb_elp);
									/*Podepsany dokument - overit podpis*/

									using (Stream sp = weleDb.OtevriEDokument(ixb_elp, new GInt32(), out wzsouborOrig))
									{
										WflLog.Log(this, "Volam metodu OverPodpis.");
										GWflOverInfoItem wwoii_timestamp;
										OverPodpis(s, sp,
											config.VerifyToTimeUtc,
											config.VerifyToTimeType,
											config.RevocationFlag,
											config.RevocationMode,
											out wwoii_timestamp);
										wwoii_timestamp.IxsUloOrigSgn = ixs_ulo_orig;
										wwoii = wwoii_timestamp;

										wwoii_timestamp.SigFileName = wzsouborOrig;
										wwoii_timestamp.Typ_Sgn = typSgn;
										owoi.Signatures.Add(wwoii_timestamp);
									}
								}
							}

							// wwoii is assigned only in the EML, generic and detached-signature
							// paths; the other branches pass null here.
							SetSignatureInfoValues(ref wwoii, ixb_orig, ixb_elp, ixs_ulo_orig, ixs_ulo_otisk, timestampDate, nazovElpObsahu, typSgn,
								true);

						}
					}
				}

				// Everything collected in owoi is saved for config.Ixb, including an empty array
				// when no row added a result.
				UlozitInformaceOOvereni(owoi.Signatures.ToArray(), config.Ixb, true);
				// The database parameter gin_savecrlover (default false) turns on a CRL save
				// attempt for each expanded signature.
				if (Configuration.GetDatabaseParameter("gin_savecrlover", false))
				{
					WflLog.Log(this, "trying to save CRL.");
					if (owoi != null && owoi.SignaturesExpanded != null)
					{
						foreach(var iter in owoi.SignaturesExpanded)
						{
							WflLog.Log(this, "TrySaveCrl");
							new GWflscrl().TrySaveCrl(iter);
						}
					}
				}
				
				return owoi;
			}
			catch (GDocPhysicallyDeletedExc dpd)
			{
				// Physically deleted documents and cancelled disks become non-fatal exceptions;
				// every other exception becomes GWflServerException. Each carries the trimmed Ixb
				// and the original message.
				throw new GNonFatalException(29500302, 23421396, dpd, config.Ixb.BaseValueTrimmed, dpd.Message);
			}
			catch (GEleDiskCanceledEx gex)
			{
				throw new GNonFatalException(29500303, 23421396, gex, config.Ixb.BaseValueTrimmed, gex.Message);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23402567, 23421396, e, config.Ixb.BaseValueTrimmed, e.Message);
			}
			finally
			{
				// Failures to delete the temp file are ignored.
				if (!String.IsNullOrEmpty(tempDecoderFile))
				{
					try
					{
						File.Delete(tempDecoderFile);
					}
					catch
					{
						// ignored
					}
				}

			}
		}

		#region Porovnavani

		/// <summary>
		/// Compares two objects through reflection and appends one line per mismatch to err,
		/// recursing into nested objects and collections. Example: two Int32 properties both equal
		/// to 5 are boxed separately, so the reference test fails, but Equals returns true and
		/// nothing is appended.
		/// </summary>
		private void CompareObjects(object one, object two, ref StringBuilder err)
		{
			one.GetType();

			// Strings are excluded so they are compared as values rather than character by
			// character. Collections are compared by index over one's count, so elements of two
			// beyond that count are not compared.
			if (one is System.Collections.IEnumerable assss && !(one is string))
			{
				List<object> assssList1 = assss.Cast<object>().ToList();
				List<object> assssList2 = (two as System.Collections.IEnumerable).Cast<object>().ToList();
				for (int i = 0; i < assssList1.Count; i++)
				{
					CompareObjects(assssList1[i], assssList2[i], ref err);
				}
				return;
			}

			// Reads the properties of one's runtime type from both objects, so two is expected to
			// expose the same properties.
			foreach (PropertyInfo properties in one.GetType().GetProperties())
			{
				var val = properties.GetValue(one);
				var val2 = properties.GetValue(two);

				if (val == null && val2 == null)
					continue;

				// val == one skips a property that returns its own owner, which stops endless
				// recursion. val == val2 is reference equality, so it only skips identical
				// references.
				if (val == one || val == val2)
					continue;

				if (val == null || val2 == null)
					err.AppendLine(
						$"{one.ToString()}{properties.Name} does not match {two.ToString()}{properties.Name}: {val?.ToString() ?? "null"} - {val2?.ToString() ?? "null"}");

				if (properties.PropertyType.IsPrimitive || properties.PropertyType.Equals(typeof(string)))
				{
					if (val != null || val2 != null)
					{
						if (val != null && val2 != null)
						{
							// Primitive and string values are reported when they differ by
							// Equals.
							if (!val.Equals(val2))
							{
								err.AppendLine(
									$"{one.ToString()}{properties.Name} does not match {two.ToString()}{properties.Name}: {val?.ToString() ?? "null"} - {val2?.ToString() ?? "null"}");
							}
						}
						else
						{
							err.AppendLine(
								$"{one.ToString()}{properties.Name} does not match {two.ToString()}{properties.Name}: {val?.ToString() ?? "null"} - {val2?.ToString() ?? "null"}");
						}
					}
				}
				else if (val != null && val2 != null)
				{
					// Other property types are compared recursively; if only one side is null, the
					// difference was already recorded above and no recursive call is made.
					CompareObjects(val, val2, ref err);
				}
			}
		}

		#endregion

		/// <summary>
		/// Private entry point that forwards to OverElDokumentOld unchanged.
		/// </summary>
		private IGWflOverInfo OverElDokument(GWflSignVerifyConfig config)
		{
			return OverElDokumentOld(config);
		}
	}
}
