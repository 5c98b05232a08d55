/*
 * Turns failed-send statuses into exceptions, reduces sending return codes to a success flag plus
 * a user message, stores streams as new e-documents or new versions, and collects an e-mail's
 * attachments into the file list of an outgoing message. DSPridejElPrilohy fills an in-memory
 * array of files with their contents. VODZPridejElPrilohy instead writes each document to a file,
 * uploads it through DSPridejSouborVODZ and appends the returned external-file records with
 * AddExtFile. Both collectors first scan the attachment rows to set pridejSamostatne, then open
 * and append each selected row, and then append the linked documents of rows whose PRIZ_ELP is 1
 * as Item2. Any failure inside either collector leaves it as a GWflServerException that carries
 * ixp.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Ids2.Interface;
using v3xsd_vodz = Telvovio.Ids2.Interface.v3xsd_vodz;

namespace Telvovio.Wfl.Server {

	/// <summary>
	/// Business logic pro workflow
	/// </summary>
	public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, IGWflDs {

		/// <summary>
		/// Never returns normally, because every path ends in a throw, so callers use it only to
		/// report a status that has already been judged a failure.
		/// </summary>
		private void ZpracujInfoONepodarenemVypravení(tStatus status) {
			Telvovio.GLogEngineExtensions.Debug(this.Log, (Telvovio.General.GLogString)"23900258:status.dmStatusCode.Trim() {0}, status.dmStatusMessage.Trim() {1}", new object[2]
			{
				status.dmStatusCode.Trim(),
				status.dmStatusMessage.Trim()
			});
			// When both the trimmed code and the trimmed message are non-empty, the user gets a
			// GNonFatalException with three resource texts, the message and the code on separate
			// lines. This means the "9005" test below is reached only when the code or the message
			// trims to empty.
			if (status.dmStatusCode.Trim() != string.Empty && status.dmStatusMessage.Trim() != string.Empty) {
				throw new GNonFatalException(GResources.GetResourceText(23920034) + Environment.NewLine + GResources.GetResourceText(23920035) + ": " + status.dmStatusMessage.Trim() + Environment.NewLine + GResources.GetResourceText(23920036) + ": " + status.dmStatusCode.Trim());
			}
			// The code "9005" selects its own pair of resource ids. Any other status falls through
			// to the final GException.
			if (status.dmStatusCode == "9005") {
				throw new GException(23402456, 23421391, status.dmStatusMessage.ToString(), status.dmStatusCode);
			}
			throw new GException(23402457, 23421392, status.dmStatusMessage.ToString(), status.dmStatusCode);
		}

		/// <summary>
		/// Follows the same decision chain as ZpracujInfoONepodarenemVypravení, but for the VODZ
		/// status type. Only the first resource id of each GException branch differs.
		/// </summary>
		private void ZpracujInfoONepodarenemVODZVypravení(v3xsd_vodz.tStatus status) {
			Telvovio.GLogEngineExtensions.Debug(this.Log, (Telvovio.General.GLogString)"23900258:status.dmStatusCode.Trim() {0}, status.dmStatusMessage.Trim() {1}", new object[2]
			{
				status.dmStatusCode.Trim(),
				status.dmStatusMessage.Trim()
			});
			if (status.dmStatusCode.Trim() != string.Empty && status.dmStatusMessage.Trim() != string.Empty) {
				throw new GNonFatalException(GResources.GetResourceText(23920034) + Environment.NewLine + GResources.GetResourceText(23920035) + ": " + status.dmStatusMessage.Trim() + Environment.NewLine + GResources.GetResourceText(23920036) + ": " + status.dmStatusCode.Trim());
			}
			if (status.dmStatusCode == "9005") {
				throw new GException(23100407, 23421391, status.dmStatusMessage.ToString(), status.dmStatusCode);
			}
			throw new GException(23100408, 23421392, status.dmStatusMessage.ToString(), status.dmStatusCode);
		}


		/// <summary>
		/// Calls the string-returning DSVyprav overload and turns its code into a bool plus hlaska.
		/// Both out values start empty, so on success hlaska stays "".
		/// </summary>
		public bool DSVyprav(string ixp, string lic, int porCislo, bool jeGex, out string returnCode, out string hlaska) {
			hlaska = string.Empty;
			returnCode = string.Empty;
			bool vypraveno = false;
			// The result must match exactly "OK". Any other text, including an empty one, counts
			// as not sent.
			returnCode = this.DSVyprav(ixp, lic, porCislo, jeGex);
			if (returnCode == "OK") {
				vypraveno = true;
			} else {
				vypraveno = false;
				// A code that carries the marker is already a readable message. For example,
				// "X[STAV_OM=5]" gives hlaska "X". Every other code is turned into a message
				// through GDsCommon.GetTextChybyDSVypraveni.
				if (returnCode.Contains("[STAV_OM=5]")) {
					hlaska = returnCode.Replace("[STAV_OM=5]", "");
				} else {
					hlaska = GDsCommon.GetTextChybyDSVypraveni(returnCode);
				}
			}
			return vypraveno;
		}

		/// <summary>
		/// Does the same mapping as the DSVyprav wrapper, but over the ESATVyprav overload, which
		/// takes no jeGex flag.
		/// </summary>
		public bool ESATVyprav(string ixp, string lic, int porCislo, out string returnCode, out string hlaska) {
			hlaska = string.Empty;
			returnCode = string.Empty;
			bool vypraveno = false;
			returnCode = this.ESATVyprav(ixp, lic, porCislo);
			if (returnCode == "OK") {
				vypraveno = true;
			} else {
				vypraveno = false;
				if (returnCode.Contains("[STAV_OM=5]")) {
					hlaska = returnCode.Replace("[STAV_OM=5]", "");
				} else {
					hlaska = GDsCommon.GetTextChybyDSVypraveni(returnCode);
				}
			}
			return vypraveno;
		}

		/// <summary>
		/// Stores the stream as a new e-document through GWflEle.VlozEDokument with the given
		/// title, description and file name, and returns that call's result. Any exception is
		/// wrapped in a GWflServerException that keeps the inner exception.
		/// </summary>
		internal GString DSNovaPrilohaZeStreamu(GString ixp, MemoryStream l_oStreamZprava, string titulek, GString popis, string soubor) {
			GString result = null;
			try {
				GWflEle l_oEle = new GWflEle();
				result = l_oEle.VlozEDokument(titulek, popis, soubor, l_oStreamZprava);
			} catch (Exception innerException) {
				throw new GWflServerException(23402197, 23421367, innerException);
			}
			return result;
		}

		// gen#525.1533 Novy parametr aIxb
		internal GString DSNovaVerzePrilohyZeStreamu(GString ixp, GString aIxb, MemoryStream l_oStreamZprava, GString titulek, GString popis, string soubor) {
			GString result = null;
			try {
				GWflEle l_oWflele = new GWflEle();
				// Without aIxb, a new e-document bound to ixp is inserted and its identifier is
				// returned. With aIxb, that same value is returned and the existing document is
				// edited with the new stream, so no second document is created.
				if (aIxb.IsNullOrEmpty) {
					result = l_oWflele.VlozEDokumentKSubjektu(ixp, titulek, popis, GString.Null, TypElpEpxEnum.Elp, 2, true, soubor, l_oStreamZprava);
				} else {
					// gen#525.1533 Nepokus se vkladat novou verzi IXB, kdyz uz ji mame. V parametru aIxb je vlastne i verze IXB
					result = aIxb;
					l_oWflele.OpravEDokumentSVazbouNaIxs(ixp, aIxb, titulek, popis, TypElpEpxEnum.Elp, 2, true, soubor, l_oStreamZprava);
				}
			} catch (Exception innerException) {
				// The trimmed aIxb is added to the error so that the document that failed can be
				// traced.
				throw new GWflServerException(23402441, 23421450, innerException, aIxb.BaseValueTrimmed);
			}
			return result;
		}

		/// <summary>
		/// Appends the files of one e-mail's attachments to l_oFileArray through DSPridejSoubor.
		/// The array is passed by ref because appending can replace it. pridatElObraz widens which
		/// untyped rows are sent, and jePostoupeni treats every row as typ_elp 0 and sends it.
		/// </summary>
		internal void DSPridejElPrilohy(ref tFilesArrayDmFile[] l_oFileArray, GString ixp, GString licMail, GInt32 porCisloMail, bool pridatElObraz, bool jePostoupeni) {
			GWflEle l_oEle = new GWflEle();
			GWfllmai l_oWfllmai = new GWfllmai();
			GWflspri l_oWflspri = new GWflspri();
			string obraz_ixb = "";
			string obraz_ixs_ulo = "";
			GString l_sNazev = new GString((ushort)254, true);
			string zaznam = "";
			GInt16 typ_elp;
			tFilesArrayDmFileDmFileMetaType localTypDokumentu;
			GInt32 zIxs_Ver = GInt32.Null;
			bool obrazPridan = false;

			try {
				GLogEngineExtensions.Debug(this.Log, (GLogString)"[DSPridejElPrilohy] DSPridejElPrilohy-start");
				SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable priloha_emailu = l_oWfllmai.SeznamPrilohEMailu(licMail, porCisloMail).SeznamPrilohEMailu;
				// The copy is a snapshot of the attachment list. It is used only to check whether
				// a linked document is itself among the e-mail's attachments.
				SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable kontrolPriloh_emailu = (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable)priloha_emailu.Copy();
				// gen#666.1530 V datasetu se budou kontrolovat pouze priznaky dokumentu, obrazu nebo soucasti dalsich prilohu
				bool pridejSamostatne = false;
				// First pass, skipped when forwarding. It stops at the first row whose typ_elp is
				// 0, or that is null or 0 when pridatElObraz is set. Finding one sets
				// pridejSamostatne, which later marks rows with a non-zero typ_elp as Item1
				// instead of Item0.
				if (!jePostoupeni) {
					foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam2 in priloha_emailu.Rows) {
						obraz_ixb = zaznam2["ixb"].ToString();
						typ_elp = l_oEle.GetTypElpDleIxb(ixp, obraz_ixb);
						// Jestli se jedna o prilohu schranky nebo explicitni vypravovane obrazy
						if (pridatElObraz) {
							if (!(typ_elp == null || typ_elp.IsNull || typ_elp == 0)) {
								continue;
							}
						} else {
							if (typ_elp != 0) {
								continue;
							}
						}
						pridejSamostatne = true;
						break;
					}
				}
				// nacteni
				foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam2 in priloha_emailu.Rows) {
					obraz_ixb = zaznam2["ixb"].ToString();
					GLogEngineExtensions.Debug(this.Log, (GLogString)"DSPridejElPrilohy-ixb:{0}", obraz_ixb == null ? "" : obraz_ixb);
					GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = l_oEle.DetailEDokumentu2(obraz_ixb, GInt32.Null, true);
					// When forwarding, the stored type is ignored, so every row is processed,
					// added and taken as a candidate for Item0.
					if (jePostoupeni) {
						typ_elp = 0;
					} else {
						typ_elp = l_oEle.GetTypElpDleIxb(ixp, obraz_ixb);
					}
					// #666.1596 Pokud se uzivatel pokusi cist nevypravene prilohy, tak u nich neni ulozeny typ_elp
					if (typ_elp == null || typ_elp.IsNull) {
						// A missing typ_elp defaults to 0 when pictures are to be sent, and
						// otherwise to 20. The first case lets the row be added as a picture, and
						// the second makes it count as a selected attachment.
						if (pridatElObraz) {
							typ_elp = 0;
						} else {
							typ_elp = 20;
						}
					}
					// Reset for each row so that linked documents of a row that was not added get
					// an empty parent reference from DSPridejSoubor.
					zaznam = "";
					GLogEngineExtensions.Debug(this.Log, (GLogString)"DSPridejElPrilohy-priz_elp, typ_elp:{0},{1}", ixb.PRIZ_ELP == null || ixb.PRIZ_ELP.IsNull ? "" : ixb.PRIZ_ELP.ToString(), typ_elp == null || typ_elp.IsNull ? "" : typ_elp.ToString());
					// A row is opened only if PRIZ_ELP is 0 or 1, typ_elp is 0 or 20, or the
					// message is forwarded. Rows failing all of these still reach the
					// linked-document step below.
					if (ixb.PRIZ_ELP == 0 || ixb.PRIZ_ELP == 1 || typ_elp == 0 || typ_elp == 20 || jePostoupeni) {
						GLogEngineExtensions.Debug(this.Log, (GLogString)"[DSPridejElPrilohy] DSPridejElPrilohy - po if");
						// Starts as Stream.Null so that the finally block always has a stream to
						// close, even if opening fails.
						Stream l_oStreamObraz = Stream.Null;
						try {
							obraz_ixs_ulo = zaznam2["ixs_ulo"].ToString();
							// With no stored ixs_ulo, the linked e-document is opened through
							// GWflspri. Otherwise the version that matches ixs_ulo is looked up
							// and opened.
							if (obraz_ixs_ulo == null || obraz_ixs_ulo == "") {
								GLogEngineExtensions.Debug(this.Log, (GLogString)"[DSPridejElPrilohy] DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-start");
								l_oStreamObraz = l_oWflspri.OtevreniNavazanehoEDokumentu(obraz_ixb, out l_sNazev);
								GLogEngineExtensions.Debug(this.Log, (GLogString)"[DSPridejElPrilohy] DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-stop");
							} else {
								zIxs_Ver = l_oEle.GetVerzeDleIxsUlo(obraz_ixb, obraz_ixs_ulo);
								GLogEngineExtensions.Debug(this.Log, (GLogString)"DSPridejElPrilohy-ixb, verze:{0} {1}", obraz_ixb, zIxs_Ver);
								l_oStreamObraz = l_oEle.OtevriEDokument(obraz_ixb, zIxs_Ver, out l_sNazev);
							}
							GLogEngineExtensions.Debug(this.Log, (GLogString)"DSPridejElPrilohy-l_oStreamSoubor.Length: {0}", l_oStreamObraz != null ? l_oStreamObraz.Length.ToString() : "");
							// Item0 is the default. A non-zero type becomes Item1 only when the
							// first pass found a row that qualified.
							localTypDokumentu = tFilesArrayDmFileDmFileMetaType.Item0;
							if (typ_elp != 0 & pridejSamostatne) {
								localTypDokumentu = tFilesArrayDmFileDmFileMetaType.Item1;
							}
							// Types 30 and 50 abort the whole collection. The throw happens inside
							// the try, so it is wrapped twice. A surviving row is then added only
							// if it is a picture being sent, has a non-zero type, or the message
							// is forwarded.
							if (typ_elp == 30 || typ_elp == 50) {
								throw new GException(23400517, 23100003, obraz_ixb);
							}
							// #666.1596 Pokud je neco vybrano na vypraveni, pak se prida do pole
							if ((pridatElObraz && typ_elp == 0) || typ_elp != 0 || jePostoupeni) {
								// When forwarding, a file whose extension equals the configured
								// gin_isds_fext (default "zfo") gets ".zfo" instead. For example,
								// with the parameter "abc", "msg.abc" becomes "msg.zfo". A name
								// that already ends in ".zfo" is left as it is.
								if (jePostoupeni) {
									string priponaSouboruPuv = Path.GetExtension((string)l_sNazev).Trim().ToLower();
									string isdsFext = "." + Configuration.GetDatabaseParameter("gin_isds_fext", "zfo").Trim().ToLower();
									if (priponaSouboruPuv == isdsFext && priponaSouboruPuv != ".zfo") {
										string nazevsouboru = l_sNazev.ToString().Replace(priponaSouboruPuv, ".zfo");
										l_sNazev.Value = (nazevsouboru);
									}
								}
								// gen#666.1530 Pokud jsou vybranou jenom doplnujici prilohy, pak se prvni stane dokumentem (nutnost)
								if (localTypDokumentu == tFilesArrayDmFileDmFileMetaType.Item0) {
									// At most one file may be Item0. After the first one is added,
									// every later Item0 candidate is lowered to Item1.
									if (obrazPridan) {
										localTypDokumentu = tFilesArrayDmFileDmFileMetaType.Item1;
									} else {
										// Before any Item0 is added, a row is lowered to Item1
										// when another row has the same ixb, a different ixs_ulo
										// and a smaller pri_cislo. For example, of rows with
										// pri_cislo 2 and 5 for one ixb, the row with 5 becomes
										// Item1.
										foreach (System.Data.DataRow radek in priloha_emailu.Rows) {
											if (radek["ixb"].ToString() == obraz_ixb && radek["ixs_ulo"].ToString() != obraz_ixs_ulo) {
												if (Convert.ToInt32(radek["pri_cislo"]) < Convert.ToInt32(zaznam2["pri_cislo"])) {
													localTypDokumentu = tFilesArrayDmFileDmFileMetaType.Item1;
												}
											}
										}
									}
								}
								if (localTypDokumentu == tFilesArrayDmFileDmFileMetaType.Item0) {
									obrazPridan = true;
								}
								// The returned value is kept in zaznam and passed as the parent
								// reference when this row's linked documents are added as Item2.
								zaznam = DSPridejSoubor(ref l_oFileArray, l_oStreamObraz, (string)l_sNazev, "", localTypDokumentu);
							}

						} catch (Exception e) {
							// Errors from opening, from the type checks or from adding are wrapped
							// in a GException before the outer handler wraps them again.
							throw new GException(23100005, 23100158, e);
						} finally {
							if (l_oStreamObraz != null) {
								l_oStreamObraz.Close();
							}
						}
					}
					// Linked e-documents with priz_elp "2" or "3" are added as Item2, but only if
					// they also appear among the e-mail's attachments. This step runs after the
					// row's own file, so zaznam already holds the parent reference.
					if (ixb.PRIZ_ELP == 1) {
						foreach (System.Data.DataRow navazany in l_oEle.SeznamNavazanychEDokumentu(obraz_ixb).SeznamNavazanychEDokumentu.Rows) {
							if (navazany["priz_elp"].ToString().Equals("2") || navazany["priz_elp"].ToString().Equals("3")) {
								obraz_ixb = navazany["ixb_elp"].ToString();
								foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam3 in kontrolPriloh_emailu.Rows) {
									if (zaznam3["ixb"].ToString() == obraz_ixb) {
										// Each linked file is opened by its ixb, and the using
										// block disposes the stream once DSPridejSoubor returns.
										using (Stream l_oSoubor = l_oWflspri.OtevreniNavazanehoEDokumentu(obraz_ixb, out l_sNazev)) {
											DSPridejSoubor(ref l_oFileArray, l_oSoubor, (string)l_sNazev, zaznam, tFilesArrayDmFileDmFileMetaType.Item2);
										}
									}
								}
							}
						}
					}
				}
			} catch (Exception exc) {
				// Every failure in the collection reaches the caller as a GWflServerException that
				// carries ixp.
				throw new GWflServerException(23402198, 23421368, exc, (string)ixp);
			}
		}

		/// <summary>
		/// The VODZ form of DSPridejElPrilohy, with the same row selection, Item0/Item1 rules and
		/// forwarding rename. Each document is written to a file path and uploaded with the
		/// mailbox, URL, name, password, certificate hash and authentication type. The returned
		/// external-file records are appended to l_oFile.dmExtFile.
		/// </summary>
		internal void VODZPridejElPrilohy(string a_mailbox, GString _sUrl, GString _sJmeno, IPasswordSecret _oHeslo, string certHash, int a_typAut,
			ref v3xsd_vodz.tBigMessageInputDmFiles l_oFile, GString ixp, GString licMail, GInt32 porCisloMail, bool pridatElObraz, bool jePostoupeni) {
			GWflEle l_oEle = new GWflEle();
			GWfllmai l_oWfllmai = new GWfllmai();
			GWflspri l_oWflspri = new GWflspri();
			GString obraz_ixb = new GString((ushort)12);
			GString obraz_ixs_ulo = new GString((ushort)12);
			GString l_sNazev = new GString((ushort)254, true);
			GInt16 typ_elp;
			v3xsd_vodz.tFilesArrayDmFileDmFileMetaType localTypDokumentu;
			GInt32 zIxs_Ver = GInt32.Null;
			bool obrazPridan = false;
			// Holds the dmFileGuid of the current row's uploaded file. It is passed with each
			// upload, so the row's linked Item2 files refer to it.
			string idObrazu = "";
			string cesta = "";
			GString luloObraz = new GString();
			GString ilanObraz = new GString((ushort)12);
			GInt16 iarcObraz = new GInt16();
			GString luloElektronicka = new GString();
			GString ilanElektronicka = new GString((ushort)12);
			GInt16 iarcElektronicka = new GInt16();
			GString ifleElektronicka = new GString((ushort)12);
			GString fName = new GString((ushort)254, true);
			try {
				GLogEngineExtensions.Debug(this.Log, (GLogString)"[VODZPridejElPrilohy] VODZPridejElPrilohy-start");
				SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable priloha_emailu = l_oWfllmai.SeznamPrilohEMailu(licMail, porCisloMail).SeznamPrilohEMailu;
				SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable kontrolPriloh_emailu = (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable)priloha_emailu.Copy();

				// gen#666.1530 V datasetu se budou kontrolovat pouze priznaky dokumentu, obrazu nebo soucasti dalsich prilohu
				bool pridejSamostatne = false;
				// Same first pass as in DSPridejElPrilohy, which decides whether rows with a
				// non-zero typ_elp are marked Item1.
				if (!jePostoupeni) {
					foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam in priloha_emailu.Rows) {
						obraz_ixb.Value = zaznam["ixb"].ToString();
						typ_elp = l_oEle.GetTypElpDleIxb(ixp, obraz_ixb);
						// Jestli se jedna o prilohu schranky nebo explicitni vypravovane obrazy
						if (pridatElObraz) {
							if (!(typ_elp == null || typ_elp.IsNull || typ_elp == 0)) {
								continue;
							}
						} else {
							if (typ_elp != 0) {
								continue;
							}
						}
						pridejSamostatne = true;
						break;
					}
				}

				foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam in priloha_emailu.Rows) {
					obraz_ixb.Value = zaznam["ixb"].ToString();
					GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-ixb:{0}", obraz_ixb.IsNullOrEmpty ? "" : obraz_ixb.ToString());
					GFileIXBGorDatasetDataSet.WFL_IXBRow ixb = l_oEle.DetailEDokumentu2(obraz_ixb, GInt32.Null, true);
					if (jePostoupeni) {
						typ_elp = 0;
					} else {
						typ_elp = l_oEle.GetTypElpDleIxb(ixp, obraz_ixb);
					}
					// #666.1596 Pokud se uzivatel pokusi cist nevypravene prilohy, tak u nich neni ulozeny typ_elp
					if (typ_elp == null || typ_elp.IsNull) {
						if (pridatElObraz) {
							typ_elp = 0;
						} else {
							typ_elp = 20;
						}
					}
					GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-priz_elp, typ_elp:{0},{1}", ixb.PRIZ_ELP == null || ixb.PRIZ_ELP.IsNull ? "" : ixb.PRIZ_ELP.ToString(), typ_elp == null || typ_elp.IsNull ? "" : typ_elp.ToString());
					// Cleared for each row so that a row whose own file was not uploaded passes an
					// empty id to its linked uploads.
					idObrazu = "";
					GLogEngineExtensions.Debug(this.Log, (GLogString)"DSPridejElPrilohy-priz_elp, typ_elp:{0},{1}", ixb.PRIZ_ELP == null || ixb.PRIZ_ELP.IsNull ? "" : ixb.PRIZ_ELP.ToString(), typ_elp == null || typ_elp.IsNull ? "" : typ_elp.ToString());
					if (ixb.PRIZ_ELP == 0 || ixb.PRIZ_ELP == 1 || typ_elp == 0 || typ_elp == 20 || jePostoupeni) {
						try {
							obraz_ixs_ulo.Value = zaznam["ixs_ulo"].ToString();
							// With no stored ixs_ulo, the latest version is used. Otherwise the
							// version that matches ixs_ulo is used.
							if (obraz_ixs_ulo == null || obraz_ixs_ulo == "") {
								zIxs_Ver = l_oEle.GetPosledniVerzeEDokumentu(obraz_ixb, true, true);
							} else {
								zIxs_Ver = l_oEle.GetVerzeDleIxsUlo(obraz_ixb, obraz_ixs_ulo, true);
							}
							GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-ixb, verze:{0} {1}", obraz_ixb, zIxs_Ver);
							// The document is written out to a file, and the returned path is what
							// DSPridejSouborVODZ uploads. The other out values describe where the
							// document is stored.
							cesta = l_oEle.OtevriEDokumentDoSouboru(obraz_ixb, zIxs_Ver, out l_sNazev, out luloObraz, out iarcObraz, out ilanObraz);
							GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-l_sFile: {0}", cesta == null ? "" : cesta.ToString());
							localTypDokumentu = v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item0;
							if (typ_elp != 0 & pridejSamostatne) {
								localTypDokumentu = v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item1;
							}
							if (typ_elp == 30 || typ_elp == 50) {
								throw new GException(23100411, 23100003, obraz_ixb);
							}

							// #666.1596 Pokud je neco vybrano na vypraveni, pak se prida do pole
							if ((pridatElObraz && typ_elp == 0) || typ_elp != 0 || jePostoupeni) {
								// Same forwarding rename of the configured extension to ".zfo" as
								// in DSPridejElPrilohy.
								if (jePostoupeni) {
									string priponaSouboruPuv = Path.GetExtension((string)l_sNazev).Trim().ToLower();
									string isdsFext = "." + Configuration.GetDatabaseParameter("gin_isds_fext", "zfo").Trim().ToLower();
									if (priponaSouboruPuv == isdsFext && priponaSouboruPuv != ".zfo") {
										string nazevsouboru = l_sNazev.ToString().Replace(priponaSouboruPuv, ".zfo");
										l_sNazev.Value = (nazevsouboru);
									}
								}
								// gen#666.1530 Pokud jsou vybranou jenom doplnujici prilohy, pak se prvni stane dokumentem (nutnost)
								if (localTypDokumentu == v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item0) {
									// Same rule as in DSPridejElPrilohy: only the first added
									// file, or the lowest pri_cislo among versions of one ixb,
									// stays Item0.
									if (obrazPridan) {
										localTypDokumentu = v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item1;
									} else {
										foreach (System.Data.DataRow radek in priloha_emailu.Rows) {
											if (radek["ixb"].ToString() == obraz_ixb.Value && radek["ixs_ulo"].ToString() != obraz_ixs_ulo.Value) {
												if (Convert.ToInt32(radek["pri_cislo"]) < Convert.ToInt32(zaznam["pri_cislo"])) {
													localTypDokumentu = v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item1;
												}
											}
										}
									}
								}
								if (localTypDokumentu == v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item0) {
									obrazPridan = true;
								}
								// Uploads the file and keeps the GUID from the result, so that the
								// linked uploads for this row can reference it.
								v3xsd_vodz.tBigMessageInputDmFilesDmExtFile l_extFile = new v3xsd_vodz.tBigMessageInputDmFilesDmExtFile();
								GLogEngineExtensions.Debug(this.Log, (GLogString)("VODZPridejElPrilohy-DSPridejSouborVODZ start - " + l_sNazev.ToString()));
								l_extFile = DSPridejSouborVODZ(a_mailbox, _sUrl, _sJmeno, _oHeslo, certHash, a_typAut, cesta, (string)l_sNazev,
																					localTypDokumentu, idObrazu);
								idObrazu = l_extFile.dmFileGuid;
								GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-DSPridejSouborVODZ stop");
								if (l_extFile == null) {
									GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-l_extFile == null");
									throw new GException(23100403, 23100249);
								}
								GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-AddExtFile-start");
								// AddExtFile may return a new array, so its result is written back
								// into l_oFile.
								l_oFile.dmExtFile = AddExtFile(l_oFile.dmExtFile, l_extFile);
								GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-AddExtFile-stop");
							}
						} catch (Exception e) {
							GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-EXC001");
							throw new GException(23100404, 23100158, e);
						}
					}
					// Linked documents with priz_elp "2" or "3" that are also attachments of the
					// e-mail are uploaded as Item2, with the parent's idObrazu.
					if (ixb.PRIZ_ELP == 1) {
						foreach (System.Data.DataRow navazany in l_oEle.SeznamNavazanychEDokumentu(obraz_ixb).SeznamNavazanychEDokumentu.Rows) {
							if (navazany["priz_elp"].ToString().Equals("2") || navazany["priz_elp"].ToString().Equals("3")) {
								ilanElektronicka.Value = navazany["ixb_elp"].ToString();
								// The link's ixs_ulo picks the version. Without one, the latest
								// version is used.
								ifleElektronicka.Value = navazany["ixs_ulo"].ToString();
								foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow zaznam2 in kontrolPriloh_emailu.Rows) {
									if (zaznam2["ixb"].ToString() == ilanElektronicka.Value) {
										if (ifleElektronicka.IsNullOrEmpty) {
											zIxs_Ver = l_oEle.GetPosledniVerzeEDokumentu(ilanElektronicka, true, true);
										} else {
											zIxs_Ver = l_oEle.GetVerzeDleIxsUlo(ilanElektronicka, ifleElektronicka, true);
										}
										// The out parameters overwrite fName and ifleElektronicka
										// with the values read from storage.
										cesta = l_oEle.OtevriEDokumentDoSouboru(ilanElektronicka, zIxs_Ver, out fName, out luloElektronicka, out iarcElektronicka, out ifleElektronicka);
										GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-l_sFile: {0}", cesta == null ? "" : cesta.ToString());
										// Linked files are always Item2, whatever the row's own
										// meta type is.
										localTypDokumentu = v3xsd_vodz.tFilesArrayDmFileDmFileMetaType.Item2;
										v3xsd_vodz.tBigMessageInputDmFilesDmExtFile l_extFile = new v3xsd_vodz.tBigMessageInputDmFilesDmExtFile();
										GLogEngineExtensions.Debug(this.Log, (GLogString)("VODZPridejElPrilohy-DSPridejSouborVODZ start - " + fName.ToString()));
										l_extFile = DSPridejSouborVODZ(a_mailbox, _sUrl, _sJmeno, _oHeslo, certHash, a_typAut, cesta, (string)fName,
																			localTypDokumentu, idObrazu);
										GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-DSPridejSouborVODZ stop");
										if (l_extFile == null) {
											GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-l_extFile == null");
											throw new GException(23100412, 23100249);
										} else {
											GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-AddExtFile-start");
											l_oFile.dmExtFile = AddExtFile(l_oFile.dmExtFile, l_extFile);
											GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-AddExtFile-stop");
										}
									}
								}
							}
						}
					}
				}
			} catch (Exception exc) {
				GLogEngineExtensions.Debug(this.Log, (GLogString)"VODZPridejElPrilohy-EXC002");
				// Wraps every failure in a GWflServerException that carries ixp, after logging a
				// marker.
				throw new GWflServerException(23100405, 23421368, exc, (string)ixp);
			}
		}

		
		/// <summary>
		/// Pridani noveho prvku do pole
		/// </summary>
		/// <param name="destiny"> Pole do ktereho se ma pridat </param>
		/// <param name="file"> Prvek, ktery se ma pridat </param>
		/// <returns> Nove pole </returns>
		private v3xsd_vodz.tBigMessageInputDmFilesDmExtFile[] AddExtFile(v3xsd_vodz.tBigMessageInputDmFilesDmExtFile[] destiny, v3xsd_vodz.tBigMessageInputDmFilesDmExtFile file) {
			// A null array becomes a one-element array. Otherwise Array.Resize copies the elements
			// into an array one longer, and the file goes in the last slot, so a length of 2
			// becomes 3 with the file at index 2. The caller must keep the returned array.
			if (destiny == null) {
				destiny = new v3xsd_vodz.tBigMessageInputDmFilesDmExtFile[] { file };
			} else {
				Array.Resize(ref destiny, destiny.Length + 1);
				destiny[destiny.Length - 1] = file;
			}
			return destiny;
		}
	}
}
