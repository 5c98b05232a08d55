/*
 * Sends the e-mail described by a shipment's stored sending instruction and records the outcome,
 * and saves new electronic send records with their attachments. SendMailDlePredpisu loads the
 * instruction and refuses to send while another send has held state 5 for under an hour. Otherwise
 * it marks the row 5, gathers attachment files and optional generated PDFs, settles the sender and
 * blind-copy addresses, calls SendEmail, writes state 10 or 20 (or resets it to 0), and deletes
 * the temporary files. NoveOdeslanieDesk inserts each attachment into vas.wfltmab under the
 * session's log number, then runs the gspg_save_edesk_01 procedure in the same session and returns
 * the keys it assigns through ref parameters. When newTransaction is true it reinitialises the
 * context, commits and disconnects on its own.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Mail;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWfllmai : GWflCommon, ELDENIAServerGenerator482, IGWfllmai
    {
        private partial class GDnpEmailSettings
        {
            private DataTable m_ParamsTable;
            private bool m_SignEmail;
            private int m_Dialog;
        }

		#region Class GWfllmai

		#region Editable Methods - File: Telvovio.Wfl.Server.GWfllmai.cs
		/// <summary>
		/// Odeslání emailu podle předpisu odeslání
		/// </summary>
		/// <param name="Row">Rádek s daty o zásilce</param>
		/// <param name="OtiskCert">Otisk certifikátu</param>
		/// <param name="outParam">Popis chyby při odesílání</param>
		/// <returns>Výsledek odesílání</returns>
		public GInt16 SendMailDlePredpisu(int prizDebug, DetailZasilkyDataSet.DetailZasilkyRow Row, GSxs Sxs, GString OtiskCert, bool bezDialogu, out GString outParam)
		{
			// Returns -1 without throwing, with the reason in outParam, when the instruction row
			// is missing, another send is running, or no sender is known. Returns 10 after a
			// successful send and 0 when the stored state is already 10 and nothing is sent; other
			// failures reach the caller as GNonFatalException.
			DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - START");
			var sendMailResult = new GInt16(0);
			outParam  = (GString)"";
			string res   = "";
			try
			{
				var wflController = new GWfldprj();
				var wflspidController = new GDetWflspid();
				DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - NactiDetailOdeslaniEMailu-start");
				// Sxs identifies the shipment by Ixp, Lic and PorCislo, as the error message below
				// shows.
				DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow odeslaniEMailuRow = NactiDetailOdeslaniEMailu(Sxs);
				if (odeslaniEMailuRow == null)
				{
					outParam = (GString)((string)((GString)"Nepodařilo se získat informace o zprávě na zásilce [ixp/lic/por_cislo] - [" + Sxs.Ixp + (GString)"/" + Sxs.Lic + (GString)"/") + ((object)Sxs.PorCislo)?.ToString() + "]");
					
					return new GInt16(-1);
				}
				DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - NactiDetailOdeslaniEMailu-stop");
				// State 5 counts as a live lock only for one hour after dat_zmena; a state-5 row
				// changed, say, 90 minutes ago is treated as abandoned, and the send proceeds and
				// takes the lock again.
				if (odeslaniEMailuRow.stav_om == new GInt16(5) && odeslaniEMailuRow.dat_zmena.AddHours(1) > GetServerDateTime())
				{ //Probíhá odesílání jiným uživatelem
					string vlpr = "";
					// The name of whoever last changed the row is looked up so the user is told
					// who holds the send; without zmenu_prov the holder is reported as unknown.
					if (!odeslaniEMailuRow.zmenu_prov.IsNullOrEmpty && !odeslaniEMailuRow.zmenu_prov.Trim().IsNullOrEmpty)
					{
						new GString(256);
						var wflGinszmpController = new GGinszmp();
						vlpr = (string)wflGinszmpController.NactiDetailGinszmp(odeslaniEMailuRow.zmenu_prov, true).nazev_rf;
					}
					else
					{
						vlpr = "Neznámý";
					}
					outParam = (GString)("Zásilku již odesílá - " + vlpr + " - začal v čase - " + odeslaniEMailuRow.dat_zmena.ToString());
					return new GInt16(-1);
				}
				// A row already in state 10 is not sent again; control falls through and the
				// method returns 0.
				if (odeslaniEMailuRow.stav_om != new GInt16(10))
				{
					DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu (porCisloMail): " + (odeslaniEMailuRow.por_cislo != null ? odeslaniEMailuRow.por_cislo.ToString() : ""));
					// State 5 is written before any work, so a parallel call hits the one-hour
					// check above; the outer catch writes 0 back while chyba is still true.
					UlozVysledekPredpisuEMailu(odeslaniEMailuRow.lic, odeslaniEMailuRow.por_cislo, new GInt16(5), true);
					DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu stop");
					// chyba stays true until a result row has been stored, so the outer catch
					// writes state 0 only when no result was saved.
					bool chyba = true;
					try
					{
						DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - ReadDbDataBezKontrolyOpravneni-start");
						// The document row is read without the permission check; its nazev feeds
						// the body and the row also feeds the subject.
						DetailWflDokumentuDataSet.DetailWflDokumentuRow wflDokumentyRow = wflspidController.NactiDetailWflDokumentuBezKontrolyOpravneni(Sxs.Ixp, true);
						DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - ReadDbDataBezKontrolyOpravneni-stop");

						ArrayList listPrilohy = new ArrayList();
						bool muzeBytPoslanDZ = true;
						DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PrilohyMailuDZDleWfllmab-start");
						// Fills listPrilohy with file paths to attach and returns matching
						// GPrilohaMailu descriptors; muzeBytPoslanDZ is passed by ref but not read
						// again in this method.
						var listGWflmab = PrilohyMailuDZDleWfllmab(prizDebug, Sxs, odeslaniEMailuRow, ref listPrilohy, ref muzeBytPoslanDZ);
						DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PrilohyMailuDZDleWfllmab-stop");

						GString seznamPriloh = new GString("", true);
						GString pdfSablona = new GString("", true);
						GString pdfOnk = new GString("", true);
						GString pdfSablonaSablona = new GString("", true);
						string seznamPrilohPathPDF = "";
						string histForProofPdfPathPDF = "";
						string onkPathPDF = "";
                        // Each optional PDF (attachment list, history, user notes) is generated
                        // only when its flag is 1. It is added as a path and as a descriptor only
                        // when a non-empty path comes back; the ref GString supplies the
                        // descriptor name and is reused for PridejPrilohuDoPredpisu, while
                        // pdfSablonaSablona is shared by all three calls.
                        if (odeslaniEMailuRow.pri_sez_priloh == new GInt16(1))
						{
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetSeznamPrilohPDF-start");
                            seznamPrilohPathPDF = GetSeznamPrilohPDF(Sxs.Ixp, ref seznamPriloh, ref pdfSablonaSablona);
                            if (seznamPrilohPathPDF != null && seznamPrilohPathPDF != "")
                            {
                                listPrilohy.Add(seznamPrilohPathPDF);
                                GPrilohaMailu odeslanaPriloha = new GPrilohaMailu(new GString(""), seznamPriloh, new GString(""));
                                listGWflmab.Add(odeslanaPriloha);
                            }
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetSeznamPrilohPDF-stop");
                        }
						if (odeslaniEMailuRow.pri_historie == new GInt16(1))
						{
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetHistoriePDF-start");
                            histForProofPdfPathPDF = GetHistoriePDF(Sxs.Ixp, ref pdfOnk, ref pdfSablonaSablona);
                            if (histForProofPdfPathPDF != null && histForProofPdfPathPDF != "")
                            {
                                listPrilohy.Add(histForProofPdfPathPDF);
                                GPrilohaMailu odeslanaPriloha = new GPrilohaMailu(new GString(""), pdfOnk, new GString(""));
                                listGWflmab.Add(odeslanaPriloha);
                            }
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetHistoriePDF-stop");
                        }
						if (odeslaniEMailuRow.pri_uziv_pozn == new GInt16(1))
						{
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetUzivPoznPDF-start");
                            onkPathPDF = GetUzivPoznPDF(Sxs.Ixp, ref pdfSablona, ref pdfSablonaSablona);
                            if (onkPathPDF != null && onkPathPDF != "")
                            {
                                listPrilohy.Add(onkPathPDF);
                                GPrilohaMailu odeslanaPriloha = new GPrilohaMailu(new GString(""), pdfSablona, new GString(""));
                                listGWflmab.Add(odeslanaPriloha);
                            }
                            DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - GetUzivPoznPDF-stop");
                        }

						int jj = 0;
						// Copies the descriptors into a typed array, from which the
						// attachment-name summary is built.
						GPrilohaMailu[] aryListGWflmab = new GPrilohaMailu[listGWflmab.Count];
						jj = 0;
						while (jj < listGWflmab.Count)
						{
							aryListGWflmab[jj] = (GPrilohaMailu)listGWflmab[jj];
							++jj;
						}

						// files holds every temporary path; once the try below is entered, its
						// finally block deletes them all, whether the send succeeded or not.
						string[] files = (string[])listPrilohy.ToArray(typeof(string));
						// For category 55 the sender is replaced by the gin_gms_sndaddr database
						// parameter, and the stored sender is kept only if that parameter is
						// blank; for other categories the parameter is used only when the row has
						// no sender.
						if (Row.ktg_zp_dor == new GInt16(55))
						{
							GString updateMailFrom = new GString(odeslaniEMailuRow.mail_from.ToString());
							odeslaniEMailuRow.mail_from = (GString)Configuration.GetDatabaseParameter("gin_gms_sndaddr", String.Empty).ToString().Trim();
							if (odeslaniEMailuRow.mail_from.IsNullOrEmpty || odeslaniEMailuRow.mail_from.Trim().IsNullOrEmpty)
							{
								odeslaniEMailuRow.mail_from = updateMailFrom;
							}
						}
						else if (odeslaniEMailuRow.mail_from.IsNullOrEmpty || odeslaniEMailuRow.mail_from.Trim().IsNullOrEmpty)
						{
							odeslaniEMailuRow.mail_from = (GString)Configuration.GetDatabaseParameter("gin_gms_sndaddr", String.Empty).ToString().Trim();
						}

						// An empty blind-copy address is filled from the database mail parameters,
						// and the filled value is later stored with the result.
						if (odeslaniEMailuRow.mail_bcc.IsNullOrEmpty || odeslaniEMailuRow.mail_bcc.Trim().IsNullOrEmpty)
						{
							odeslaniEMailuRow.mail_bcc = (GString)this.GetMailSkrytaAdressToByDbGMSParameters();
						}

						// Checked after both sender fallbacks; the saved state is 0 under Row's
						// mail keys, and -1 is returned instead of throwing.
						if (odeslaniEMailuRow.mail_from.IsNullOrEmpty || odeslaniEMailuRow.mail_from.Trim().IsNullOrEmpty)
						{
							outParam = (GString)"Není definována adresa odesilatele.";
							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu (porCisloMail): " + (Row.por_cislo_mail != null ? Row.por_cislo_mail.ToString() : ""));
							UlozVysledekPredpisuEMailu(Row.lic_mail, Row.por_cislo_mail, new GInt16(0), true);
							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu stop");
							return new GInt16(-1);
						}
						try
						{
							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Prilohy");

							string priloha = "";

							priloha = "";
							jj = 0;
							jj = 0;
							// Builds "name1, name2, " and then strips the trailing ", ", so names
							// "a.pdf" and "b.pdf" give "a.pdf, b.pdf"; with no attachments the
							// string stays empty.
							while (jj < aryListGWflmab.Length)
							{
								priloha += aryListGWflmab[jj].Nazev + ", ";
								++jj;
							}

							if (priloha.Length > 2)
							{

								priloha = priloha.Substring(0, priloha.Length - 2);
							}

							// The summary is capped at 254 characters, stored on the instruction
							// and copied to the in-memory row, which GetMailBody receives next.
							if (priloha.Length > 254) priloha = priloha.Substring(0, 254);
							UpravSeznamPrilohVPredpisu(odeslaniEMailuRow.lic, odeslaniEMailuRow.por_cislo, (GString)priloha, true);
							odeslaniEMailuRow.prilohy = (GString)priloha;

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Body");
							string odeslanaZprava = GetMailBody(prizDebug, Sxs, wflDokumentyRow, (string)wflDokumentyRow.nazev, odeslaniEMailuRow);

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Subject");
							string muVeceX = "";
							// An explicit predmet on the row takes precedence over the generated
							// subject.
							if (odeslaniEMailuRow.predmet.IsNullOrEmpty || odeslaniEMailuRow.predmet.Trim().IsNullOrEmpty)
							{
								muVeceX = GetMailSubject(prizDebug, wflDokumentyRow, odeslaniEMailuRow);
							}
							else
							{
								muVeceX = odeslaniEMailuRow.predmet.ToString().Trim();
							}

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail To - " + odeslaniEMailuRow.mail_to);
							ArrayList nasiMailAdrTo = new System.Collections.ArrayList();

							string to = odeslaniEMailuRow.mail_to.ToString().Trim();
							to = to.Replace(" ", ";");
							to = to.Replace(",", ";");
							for (; to.Contains(";;"); to = to.Replace(";;", ";")) { }
							to = to.Replace(";;", ";");

							foreach (var a2 in to.Split(';'))

							{
								// Empty pieces from leading or trailing separators are skipped; a
								// malformed address makes the MailAddress constructor throw, and
								// the catch below wraps that as a GNonFatalException.
								if ((a2 != null) && (a2.Length > 0) && (a2.Trim() != ""))
								{
									nasiMailAdrTo.Add(new MailAddress(a2));
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - MailAdrTo - " + a2);
								}
							}
							System.Net.Mail.MailAddress[] mailAdrTo = (System.Net.Mail.MailAddress[])nasiMailAdrTo.ToArray(typeof(System.Net.Mail.MailAddress));

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Počet Adresátu - " + nasiMailAdrTo.Count.ToString());

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail From - " + odeslaniEMailuRow.mail_from);
							System.Net.Mail.MailAddress mailAdrFrom = new MailAddress((string)odeslaniEMailuRow.mail_from);

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail Copy");
							System.Net.Mail.MailAddress[] mailAdrCopy;
							// Unlike To, cc and bcc are each parsed as one address without
							// splitting, and an empty value gives null rather than an empty array.
							if ((odeslaniEMailuRow.mail_cc != null) && (!odeslaniEMailuRow.mail_cc.IsNullOrEmpty) && (!odeslaniEMailuRow.mail_cc.Trim().IsNullOrEmpty))
							{
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail Copy - " + odeslaniEMailuRow.mail_cc);
								MailAddress mailAdrCopyMail = new MailAddress((string)odeslaniEMailuRow.mail_cc);
								mailAdrCopy = new[] { mailAdrCopyMail };
							}
							else
							{
								mailAdrCopy = null;
							}

							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail HCopy");
							System.Net.Mail.MailAddress[] mailAdrHCopy;
							if ((odeslaniEMailuRow.mail_bcc != null) && (!odeslaniEMailuRow.mail_bcc.IsNullOrEmpty) && (!odeslaniEMailuRow.mail_bcc.Trim().IsNullOrEmpty))
							{
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Set Mail HCopy - " + odeslaniEMailuRow.mail_bcc);
								MailAddress mailAdrHCopyMail = new MailAddress((string)odeslaniEMailuRow.mail_bcc);
								mailAdrHCopy = new[] { mailAdrHCopyMail };
							}
							else
							{
								mailAdrHCopy = null;
							}


							string maxIXSCert = "";
							try
							{
								// The certificate thumbprint is used only when s_sign is 1;
								// otherwise res is passed empty to SendEmail and no certificate
								// index is stored.
								if (odeslaniEMailuRow.s_sign == new GInt16(1))
								{
									res = OtiskCert.ToString();
								}
								else
								{
									res = "";
								}
								if ((res == null) || (res == ""))  //certifikát je prázdný
								{
									maxIXSCert = "";
								}
								else
								{
									// GetMaxIxsCerDleOtisku turns the thumbprint into the value
									// saved as maxIXSCert with the result.
									maxIXSCert = GetMaxIxsCerDleOtisku(new GString(res), true);
								}

								// Subject and text are trimmed and cut to 254 characters for
								// storage; a body starting with ###GINIS_HTML### has that prefix
								// removed and tags stripped by the non-greedy <.*?> pattern, so
								// "###GINIS_HTML###<p>Hi</p>" is stored as "Hi".
								GString predmetKUlozeni = new GString(muVeceX.Trim().Left(254), 254, true);
								GString textKUlozeni = new GString(254);
								if (odeslanaZprava.StartsWith("###GINIS_HTML###"))
								{
									textKUlozeni = new GString(Regex.Replace(odeslanaZprava.Replace("###GINIS_HTML###", ""), "<.*?>", string.Empty).Trim().Left(254), 254, true);
								}
								else
								{
									textKUlozeni = new GString(odeslanaZprava.Trim().Left(254), 254, true);
								}

								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Odeslani el. postou - START");

								// SendEmail receives the full body with the marker still in it;
								// only the stored copy is stripped.
								SendEmail(muVeceX, odeslanaZprava, mailAdrFrom, mailAdrTo, mailAdrCopy, mailAdrHCopy, files, res, bezDialogu);
								sendMailResult = new GInt16(10);
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Odeslani el. postou - STOP");
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu (porCisloMail): " + (Row.por_cislo_mail != null ? Row.por_cislo_mail.ToString() : ""));
								// The success record is saved only after SendEmail returns; chyba
								// turns false right after, so the outer catch no longer writes
								// state 0.
								UlozVysledekPredpisuEMailu(Row.lic_mail, Row.por_cislo_mail, sendMailResult, (GString)maxIXSCert, odeslaniEMailuRow.mail_from, predmetKUlozeni, textKUlozeni, odeslaniEMailuRow.mail_bcc, false);
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu stop");
								chyba = false;
								// The generated PDFs are recorded as attachments on the
								// instruction only after a successful send, under the names filled
								// in when they were generated.
								if (odeslaniEMailuRow.pri_sez_priloh == new GInt16(1) && (seznamPrilohPathPDF != null && seznamPrilohPathPDF != ""))
								{
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - SEZ_PRI - START");
									PridejPrilohuDoPredpisu(odeslaniEMailuRow.lic, odeslaniEMailuRow.por_cislo, GString.Null, seznamPriloh, GString.Null, new GInt16(0), new GInt16(0), false);
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - SEZ_PRI - STOP");
								}
								if (odeslaniEMailuRow.pri_historie == new GInt16(1) && (histForProofPdfPathPDF != null) && (histForProofPdfPathPDF != ""))
								{
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - HIST - START");
									PridejPrilohuDoPredpisu(odeslaniEMailuRow.lic, odeslaniEMailuRow.por_cislo, GString.Null, pdfOnk, GString.Null, new GInt16(0), new GInt16(0), false);
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - HIST - STOP");
								}
								if (odeslaniEMailuRow.pri_uziv_pozn == new GInt16(1) && (onkPathPDF != null) && (onkPathPDF != ""))
								{
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - UZIV_POZN - START");
									PridejPrilohuDoPredpisu(odeslaniEMailuRow.lic, odeslaniEMailuRow.por_cislo, GString.Null, pdfSablona, GString.Null, new GInt16(0), new GInt16(0), false);
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - PridejPrilohuDoPredpisu - UZIV_POZN - STOP");
								}
							}
							catch (GException ex)
							{
								// On a GException the state becomes 20 with no certificate index
								// and the message goes to outParam; the result write is guarded,
								// so a database failure there is only logged, and chyba is cleared
								// only if the write succeeds.
								sendMailResult = new GInt16(20);
								maxIXSCert = "";
								outParam = (GString)ex.LongMessage.ToString();
								string smrText = GResources.GetResourceText(23100199);
								smrText = smrText + System.Environment.NewLine + GResources.GetResourceText(23100200) + " " + ex.LongMessage;
								DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Odeslani el. postou Exception: " + ex.LongMessage);
								try
								{
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozeniDodatecnychInformaciPredpisuDZ (porCisloMail): " + (Row.por_cislo_mail != null ? Row.por_cislo_mail.ToString() : ""));
									UlozVysledekPredpisuEMailu(Row.lic_mail, Row.por_cislo_mail, sendMailResult, (GString)maxIXSCert, odeslaniEMailuRow.mail_from, false);
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozeniDodatecnychInformaciPredpisuDZ stop");
									chyba = false;
								}
								catch (GException ex2)
								{
									DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - Odeslani el. postou (nepodařil se do DB zapsat na zásilku neúspěch) Exception: " + ex2.LongMessage);
								}
								// A GNonFatalException is rethrown as it is; an inner
								// GLargeMailException yields a dedicated message built from its
								// ShortMessage; any other GException is wrapped with the generic
								// resource text and its long message.
								if (ex is GNonFatalException) { throw ex; }
								if (ex != null)
								{
									GException exErr = ex;
									if (exErr.ContainsInnerException(typeof(GLargeMailException)))
									{
										smrText = GResources.GetResourceText(23100201);
										GLargeMailException exMessage = null;
										exMessage = exErr.GetInnerException(typeof(GLargeMailException)) as GLargeMailException;
										smrText = smrText + System.Environment.NewLine + GResources.GetResourceText(23100202) + " " + exMessage.ShortMessage.Trim();
										throw new GNonFatalException(smrText);
									}
								}
								throw new GNonFatalException(smrText, ex);
							}
						}
						catch (GNonFatalException)
						{

							// Rethrown untouched so the messages built above reach the caller.
							throw;
						}
						catch (Exception ex)
						{
							// Any other exception, such as a malformed address, is wrapped so
							// callers only see GNonFatalException from this block.
							throw new GNonFatalException("Chyba při Odeslání mailu", ex);
						}
						finally
						{
							// Deletes every temporary file after the attempt, whether it succeeded
							// or failed.
							if ((files != null) && (files.Length > 0))
							{
								for (int i = 0; i < files.Length; i++)
								{
									File.Delete(files[i]);
								}
							}

						}
					}
					catch
					{
						// Runs for any exception from the block above; the state is set back to 0
						// only if no result was stored, and the exception then continues to the
						// handlers below.
						if (chyba)
						{
							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu (porCisloMail): " + (Row.por_cislo_mail != null ? Row.por_cislo_mail.ToString() : ""));
							UlozVysledekPredpisuEMailu(Row.lic_mail, Row.por_cislo_mail, new GInt16(0), false);
							DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - UlozVysledekPredpisuEMailu stop");
						}
						throw;
					}
				}
				// Reached with 10 after a send, or with 0 when the row was already in state 10.
				return sendMailResult;
			}
			catch (GNonFatalException glf)
			{
                // Non-fatal exceptions are logged and rethrown; other GException and Exception
                // instances are wrapped in GNonFatalException with distinct resource ids.
                DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - 23100019 - CHYBA-" + glf.LongMessage);
                throw glf;
            }
			catch (GException ex)
			{
				DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - 23100018 - CHYBA-" + ex.LongMessage);
				throw new GNonFatalException(23100367, 23100203, ex);
			}
			catch (Exception exx)
			{
				DebugWrite(prizDebug, "Wfl.Server.GWfllmai.SendMailDlePredpisu - 23100018 - CHYBA-" + exx.Message);
				throw new GNonFatalException(23100368, 23100204, exx);
			}
		}

		#region NOVÉ ODESLÁNÍ DZ

		/// <summary>
		/// Overload that always runs in its own transaction by passing newTransaction as true.
		/// </summary>
		public void NoveOdeslanieDesk(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo, GString adrFrom, GString adrTo, GString subject, GString body, GInt16 typMailu, GInt16 vysledek, GString ip, GInt16 priSezPriloh,
			GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh, GString sabOdes, GString idDz, GString ixbDzOrig, GString idDzDoruc, GString idDsOdes,
			GInt16 prizDovlRukou, GString naseCj, GString vaseCj, GString correlation_id, GString business_id, GString reference_id, GString message_type, GString ixs_fsk, GWflccskEnum id_csk, GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy)
		{
			NoveOdeslanieDesk(ref licMail, ref porCisloMail, ixp, lic, porCislo, adrFrom, adrTo, subject, body, typMailu, vysledek, ip, priSezPriloh, priHistorie, priUzivPozn, priElObraz, priElPriloh, sabOdes, idDz, ixbDzOrig, idDzDoruc, idDsOdes,
																prizDovlRukou, naseCj, vaseCj, correlation_id, business_id, reference_id, message_type, ixs_fsk, id_csk, priz_zasilky, delete, true, prilohy);

		}

		public void NoveOdeslanieDesk(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo, GString adrFrom, GString adrTo, GString subject, GString body, GInt16 typMailu, GInt16 vysledek, GString ip, GInt16 priSezPriloh,
			GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh, GString sabOdes, GString idDz, GString ixbDzOrig, GString idDzDoruc, GString idDsOdes,
			GInt16 prizDovlRukou, GString naseCj, GString vaseCj, GString correlation_id, GString business_id, GString reference_id, GString message_type, GString ixs_fsk, GWflccskEnum id_csk, GInt16 priz_zasilky, GInt16 delete, bool newTransaction, params GPrilohaMailu[] prilohy)

		{
			// With newTransaction the server context is reinitialised first; a dropped connection
			// also triggers a reinit, whether or not this call owns the transaction.
			Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslanieDesk-START");
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString ixb_m = new GString( 12);
			// Attachment sequence numbers start at 1 and rise by one per inserted row, so three
			// attachments get pri_cislo 1, 2 and 3.
			GInt32 lrzmabPoradoveCisloPrilohyDanePoRadehZmb = new GInt32();
			lrzmabPoradoveCisloPrilohyDanePoRadehZmb = GInt32.Parse(1);
			if (!Database.Connected)
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslanieDesk-Not Connected-ReinitServerContext");
				ReinitServerContext();
			}
			try
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslanieDesk-pridani priloh wfltmab");

				foreach (var rowP in prilohy)
				{
					// An empty IxsUlo is stored as NULL rather than as an empty string.
					if (rowP.IxsUlo == null || rowP.IxsUlo.IsNullOrEmpty)
					{
						ixb_m = GString.Null;
					}
					else
					{
						ixb_m = rowP.IxsUlo;
					}
					// Rows are keyed by the session's LogPorCislo; s_sign and s_crypt are always 0
					// here.
					Database.SQL.Execute("INSERT INTO vas.wfltmab " +
						" (log_por_cislo,ixb,nazev,s_sign,s_crypt,ixs_ulo,pri_cislo) VALUES(?,?,?,?,?,?,?) ", SessionInfo.LogPorCislo, rowP.Ixb, rowP.Nazev, new GInt16(0), new GInt16(0), ixb_m, lrzmabPoradoveCisloPrilohyDanePoRadehZmb);
					lrzmabPoradoveCisloPrilohyDanePoRadehZmb = (GInt32)((int)lrzmabPoradoveCisloPrilohyDanePoRadehZmb + 1);
				}
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslanieDesk-pridani priloh wfltmab STOP");
			}
			catch (Exception ex)
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslanieDesk-pridani priloh-Exception");
				// A failure while inserting attachments rolls back if the connection is still up,
				// and disconnects only when this call owns the transaction.
				if (Database.Connected)
				{
					Database.Rollback();
				}
				if (newTransaction)
				{
					CondDbDisconnect();
				}
				throw new GWflServerException(31958026, 23100086, ex);
			}

			try
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslaniMailuNeboDZ-volani spg_save_edesk_01");
				// The procedure receives the session log number and ComMode(false) first, then the
				// arguments in order, with one empty GString after naseCj and one after vaseCj.
				var gSP = new gspg_save_edesk_01(Database);
				gSP.SetInParams(SessionInfo.LogPorCislo,
				ComMode(false),
				licMail,
				porCisloMail,
				ixp,
				lic,
				porCislo,
				adrFrom,
				adrTo,
				subject,
				body,
				typMailu,
				vysledek,
				ip,
				priSezPriloh,
				priHistorie,
				priUzivPozn,
				priElObraz,
				priElPriloh,
				sabOdes,
				idDz,
				ixbDzOrig,
				idDzDoruc,
				idDsOdes,
				prizDovlRukou,
				naseCj,
				new GString(),
				vaseCj,
				new GString(),
				correlation_id,
				business_id,
				reference_id,
				message_type,
				ixs_fsk,
				(GInt16)id_csk,
				priz_zasilky,
				delete);
				gSP.Execute();
				// The procedure's outputs replace the ref arguments, so the caller learns the keys
				// of the saved record.
				licMail = gSP.v_lic_mail;
				porCisloMail = gSP.v_por_cislo_mail;
				// Commits only when this call owns the transaction; otherwise nothing is committed
				// here.
				if (newTransaction)
				{
					Database.Commit();
				}
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslaniMailuNeboDZ-volani SPG_SAVE_MAIL_06-STOP");
				return;
			}

			catch (GFatalSplException gf)
			{
				// Every procedure failure rolls back unconditionally; a non-fatal error becomes
				// GNonFatalException carrying its UserErrorText, and the others become
				// GWflServerException.
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslaniMailuNeboDZ-GFatalSplException");
				Database.Rollback();
				throw new GWflServerException(31958027, 23100110, gf);
			}
			catch (GNonFatalSplException gnf)
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslaniMailuNeboDZ-GNonFatalSplException");
				Database.Rollback();
				throw new GNonFatalException(31958028, 23410000, gnf, gnf.UserErrorText);

			}
			catch (Exception ex)
			{
				Log.Debug((GLogString)"[NoveOdeslanieDesk] NoveOdeslaniMailuNeboDZ-Exception");
				Database.Rollback();
				throw new GWflServerException(31958029, 23100110, ex);
			}
			finally
			{
				// Disconnect runs in finally, after either commit or rollback, but only for an
				// owned transaction.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
        #endregion
        #endregion
    }
}
