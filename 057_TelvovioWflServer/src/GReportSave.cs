using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.Mail;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.ToPDF.Support;
using Telvovio.Documents;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Support.DataMessage;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using GWflsdpo = Telvovio.Gin.Server.GWflsdpo;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// GWfl Server Implementation for GReportSave
	/// </summary>
	public class GReportSave : GAppLogic, IGReportSave, ELDENIAServerGenerator482
	{

		private GReportSaveDto Trans_Commit_SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content)
		{
			return Trans_Commit_SaveReport(zp, IXP, report, fname, content, null, null);
		}

		private GReportSaveDto Trans_Commit_SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content, byte[] signature, byte[] timestamp)
		{
			bool getCustBool(Dictionary<string, string> cust, string key)
			{
				if (!cust.TryGetValue(key, out var value))
				{
					return false;
				}

				return GBoolean.Parse(value).BaseValue;
			}

			GReportSaveDto rep = new GReportSaveDto();
			rep.Filename = fname;
			rep.Signature = signature;
			rep.Timestamp = timestamp;
			rep.Content = content;
			var custom_props = GReportCommon.GetCustomProperties(ApplicationInfo, SessionInfo, report);

			try
			{
				var signPdf = report.CommonInfos["DMSSIGN_PDF"];
				rep.SignPdf = signPdf != null && signPdf.Equals(true);

				var obsahParam = report.Parameters["OBSAH"];
				if (obsahParam != null)
				{
					rep.Obsah = obsahParam.ToString();
				}
				else
				{
					var nazev = report.CommonInfos["NAZEV"];
					var id_ses = report.CommonInfos["ID_SES"];
					var name = report.VisualRepresentations.Length > 0 ? report.VisualRepresentations[0].LocalInfos["NAME"] : null;

					if (nazev != null)
						rep.Obsah += nazev.ToString();
					if (id_ses != null)
						rep.Obsah += " - " + id_ses.ToString();
					if (name != null)
						rep.Obsah += " - " + name.ToString();
				}

				var poznamkaParam = report.Parameters["POZNAMKA"];
				if (poznamkaParam != null)
				{
					rep.Poznamka = poznamkaParam.ToString();
				}
				else
				{
					if (custom_props.TryGetValue("POZNAMKA", out var pozn) && pozn.Length > 0)
						rep.Poznamka = pozn;
					else
						rep.Poznamka = "";
					if (getCustBool(custom_props, "F_MSK"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000033);

					if (getCustBool(custom_props, "LOK_SES_N"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000035) + " " + GResources.GetResourceText(21000034);
					if (getCustBool(custom_props, "LOK_ICO_N"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000035) + " " + Configuration.GetDatabaseShortcut("ico");
					if (getCustBool(custom_props, "LOK_UCS_N"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000035) + " " + Configuration.GetDatabaseShortcut("ucs");
					if (getCustBool(custom_props, "LOK_UUS_N"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000035) + " " + Configuration.GetDatabaseShortcut("uus");
					if (getCustBool(custom_props, "LOK_NKS_N"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000035) + " " + Configuration.GetDatabaseShortcut("nks");

					if (custom_props.TryGetValue("LOK_SES", out var lok_ses) && lok_ses.Length > 0)
						rep.Poznamka += ";" + GResources.GetResourceText(21000036);
					if (custom_props.TryGetValue("LOK_ICO", out var lok_ico) && lok_ico.Length > 0)
						rep.Poznamka += ";" + GResources.GetResourceText(21000037) + " " + Configuration.GetDatabaseShortcut("ico") + " " + lok_ico;
					if (custom_props.TryGetValue("LOK_UCS", out var lok_ucs) && lok_ucs.Length > 0)
						rep.Poznamka += ";" + GResources.GetResourceText(21000037) + " " + Configuration.GetDatabaseShortcut("ucs") + " " + lok_ucs;
					if (custom_props.TryGetValue("LOK_UUS", out var lok_uus) && lok_uus.Length > 0)
					{
						if (lok_uus.Contains(">>>"))
							lok_uus = lok_uus.Split(new[] { ">>>" }, StringSplitOptions.None)[1];
						rep.Poznamka += ";" + GResources.GetResourceText(21000037) + " " + Configuration.GetDatabaseShortcut("uus") + " " + lok_uus;
					}
					if (custom_props.TryGetValue("LOK_NKS", out var lok_nks) && lok_nks.Length > 0)
						rep.Poznamka += ";" + GResources.GetResourceText(21000037) + " " + Configuration.GetDatabaseShortcut("nks") + " " + lok_nks;

					if (getCustBool(custom_props, "F_PEV"))
						rep.Poznamka += ";" + GResources.GetResourceText(21000038);

					if (rep.Poznamka.StartsWith(";"))
						rep.Poznamka = rep.Poznamka.Substring(1);
				}


			}
			catch
			{
				throw;
			}

			switch (zp)
			{
				case 10:
				case 15:
					if (IXP == null)
						throw new GArgumentNullException(21000069, "IXP");

					if (IXP == "0000P000000N")
						return rep;

					rep.IgnorePristup = GBoolean.Parse(report.CommonInfos["DMS_IGNOREPRISTUP"], true).BaseValue;
					Trans_Commit_Save(zp, IXP, ref rep);
					report.CommonInfos["IXB_NEW"] = rep.NewIxb;
					break;

				case 20:
				case 25:
					if (IXP == null)
						throw new GArgumentNullException(21000070, "IXP");

					if (IXP == "0000P000000N")
						return rep;

					rep.IgnorePristup = GBoolean.Parse(report.CommonInfos["DMS_IGNOREPRISTUP"], true).BaseValue;
					var ktgTypPri = report.CommonInfos["DMS_KTGTYPPRI"] ?? (report.VisualRepresentations.Length > 0 ? report.VisualRepresentations[0].LocalInfos["KTG_TYP_PRI"] : null);
					rep.KtgTypPri = ktgTypPri != null ? GInt16.Parse(ktgTypPri) : new GInt16(0);
					Trans_Commit_Save(zp, IXP, ref rep);
					report.CommonInfos["IXB_NEW"] = rep.NewIxb;
					break;

				case 30:
					string prop;
					if (report.Parameters.Contains("ICO"))
						rep.Ico = new GString(report.Parameters["ICO"].ToString());
					else if (custom_props.TryGetValue("LOK_ICO", out prop) && !getCustBool(custom_props, "LOK_ICO_N"))
						rep.Ico = new GString(prop);
					else if (custom_props.TryGetValue("Ico", out prop))
						rep.Ico = new GString(prop);
					else
						rep.Ico = IsEkoInitialized ? EkoParams.Ico : GString.Null;
					if (rep.Ico.IsNull)
						rep.Ico = new GString("");

					if (report.Parameters.Contains("UCS"))
						rep.Ucs = new GString(report.Parameters["UCS"].ToString());
					else if (custom_props.TryGetValue("LOK_UCS", out prop) && !getCustBool(custom_props, "LOK_UCS_N"))
						rep.Ucs = new GString(prop);
					else if (custom_props.TryGetValue("UCS", out prop))
						rep.Ucs = new GString(prop);
					else
						rep.Ucs = IsEkoInitialized ? EkoParams.Ucs : GString.Null;
					if (rep.Ucs.IsNull)
						rep.Ucs = new GString("");

					if (report.Parameters.Contains("ROK"))
						rep.Rok = GInt16.Parse(report.Parameters["ROK"]);
					else if (custom_props.TryGetValue("Rok", out prop))
						rep.Rok = string.IsNullOrWhiteSpace(prop) ? GInt16.Null : GInt16.Parse(prop);
					else
						rep.Rok = IsEkoInitialized ? EkoParams.Rok : GInt16.Null;
					if (rep.Rok.IsNull)
						rep.Rok = new GInt16(0);

					if (report.Parameters.Contains("MESIC"))
						rep.Mesic = GInt16.Parse(report.Parameters["MESIC"]);
					else if (custom_props.TryGetValue("MES", out prop))
						rep.Mesic = string.IsNullOrWhiteSpace(prop) ? GInt16.Null : GInt16.Parse(prop);
					else
						rep.Mesic = IsEkoInitialized ? EkoParams.Mesic : GInt16.Null;
					if (rep.Mesic.IsNull)
						rep.Mesic = new GInt16(0);

					rep.IxsPoz = GString.Parse(report.CommonInfos["IXS_POZ"], true);
					rep.Tema = new GString(report.CommonInfos["TEMA"].ToString());
					rep.IxsAlv = new GString(report.CommonInfos["IXS_ALV"].ToString());
					rep.IxsFrm = new GString(report.CommonInfos["IXS_FRM"].ToString());
					Trans_Commit_Save(zp, IXP, ref rep);
					report.CommonInfos["IXB_NEW"] = rep.NewIxb;
					break;

				case 40:
					var body = report.CommonInfos["DMS_BODY"];
					if (body != null)
						rep.Obsah = body.ToString();
					rep.Znacka = GString.Parse(report.CommonInfos["DMS_POZNAMKA"], true);
					rep.Fun = GString.Parse(report.CommonInfos["DMS_FUN"], true);
					rep.Spispl = GString.Parse(report.CommonInfos["DMS_SPIPL"], true);
					rep.Spiszn = GString.Parse(report.CommonInfos["DMS_SPIZN"], true);
					rep.IxsTyp = GString.Parse(report.CommonInfos["IXS_TYP"], true);
					rep.NewIxp = GString.Parse(report.Parameters["IXP_NEW"], true);
					Trans_Commit_Save(zp, IXP, ref rep);
					report.CommonInfos["IXP_NEW"] = rep.NewIxp;
					report.CommonInfos["IXB_NEW"] = rep.NewIxb;
					break;

				default:
					throw new GWflServerException(21000027, 21000032, new[] { zp.ToString() });
				case 0:
					break;
			}

			return rep;
		}

		private void Trans_Commit_Save(int zp, string IXP, ref GReportSaveDto rep)
		{
			Log.Info($"Uložení sestavy {rep.IxsAlv} do úložistě. Způsob {zp}, Ixp {IXP}");

			string signatureName = null;
			string timestampName = null;
			MemoryStream signatureStream = null;
			MemoryStream timestampStream = null;
			var contentStream = new MemoryStream(rep.Content);

			if (rep.Signature != null)
			{
				signatureName = rep.Filename + ".p7s";
				signatureStream = new MemoryStream(rep.Signature);
				Log.Debug($"Uložení sestavy {rep.IxsAlv} s podpisem ({rep.Signature.Length}B)");
			}

			if (rep.Timestamp != null)
			{
				timestampName = rep.Filename + ".tst";
				timestampStream = new MemoryStream(rep.Timestamp);
				Log.Debug($"Uložení sestavy {rep.IxsAlv} s razítkem ({rep.Timestamp.Length}B)");
			}

			var processLock = string.IsNullOrEmpty(IXP) ? GString.Null : (IXP == "0000P000000N") ? GString.Null : new GString(IXP);

			GWflElObraz ele;
			GWflspri spri;
			bool bRlpVytvoren;
			GInt16 typElp;
			GString ixn;

			switch (zp)
			{
				case 10:
					if (IXP == null)
						throw new GArgumentNullException(21000017, "Ixp");

					if (IXP == "0000P000000N")
						return;

					if (ApplicationInfo.ShortName != "ZUD01" && !rep.IgnorePristup)
					{
						var pristup = CreateServer<GWflPristup>().PristupKDokumentu(IXP, false);
						Log.Debug($"Kontrola přístupu pro {IXP} provedena {pristup.ElObrazVlozit}");
						if (!pristup.ElObrazVlozit)
							throw new GWflSecurityException(21000013, 21000017, new[] { IXP });
					}
					else
					{
						Log.Debug($"Kontrola přístupu pro {IXP} neprovedena");
					}

					ele = CreateServer<GWflElObraz>();

					if (rep.SignPdf)
					{
						var ele2 = CreateServer<GWflEle>();
						var fic = new GFileInsertConfig(
							ixp: processLock
							, ixbPuv: GString.Null
							, typ: TypElpEpxEnum.Obraz
							, fileName: Path.GetFileName(rep.Filename)
							, file: rep.Content)
						{
							IsSigned = true,
							Titulek = rep.Obsah,
							Popis = GString.Left(rep.Poznamka, 100),
							KtgTypPri = rep.KtgTypPri,
							SignVerifyConfig = new GWflSignVerifyConfig(rep.Content, Path.GetFileName(rep.Filename))
						};
						Log.Trace($"VlozEDokument");
						ele2.VlozEDokument(ref fic);

						rep.NewIxb = fic.IxbNew;
						rep.NewIxsUlo = fic.IxsUloNew;
					}
					else
					{
						Log.Trace($"VlozeniElektronickehoObrazu");
						rep.NewIxb = ele.VlozeniElektronickehoObrazu(processLock, GString.Left(rep.Obsah, 50), GString.Left(rep.Poznamka, 100),
							rep.Filename, contentStream, 0, new GString(""), false, true, out bRlpVytvoren, false);
					}

					if (signatureStream != null)
					{
						Log.Trace($"VlozeniElPodpisuCiCasovehoRazitkaKObrazu Podpis");
						ele.VlozeniElPodpisuCiCasovehoRazitkaKObrazu(
							processLock
							, ElpCasRazitkoEnum.Podpis
							, rep.Filename
							, contentStream
							, signatureName
							, signatureStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}

					if (timestampStream != null)
					{
						Log.Trace($"VlozeniElPodpisuCiCasovehoRazitkaKObrazu CasoveRazitko");
						ele.VlozeniElPodpisuCiCasovehoRazitkaKObrazu(
							processLock
							, ElpCasRazitkoEnum.CasoveRazitko
							, rep.Filename
							, contentStream
							, timestampName
							, timestampStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}
					RaiseEvent(processLock, rep.NewIxb, rep.NewIxsUlo, 0, rep.IxsAlv);
					break;

				case 20:
					if (IXP == null)
						throw new GArgumentNullException(21000018, "Ixp");

					if (IXP == "0000P000000N")
						return;

					if (ApplicationInfo.ShortName != "ZUD01" && !rep.IgnorePristup)
					{
						var pristup = CreateServer<GWflPristup>().PristupKDokumentu(IXP, false);
						Log.Debug($"Kontrola přístupu pro {IXP} provedena {pristup.ElPrilohaPridat}");
						if (!pristup.ElPrilohaPridat)
							throw new GWflSecurityException(21000014, 21000024, new[] { IXP });
					}
					else
					{
						Log.Debug($"Kontrola přístupu pro {IXP} neprovedena");
					}

					spri = CreateServer<GWflspri>();

					if (rep.SignPdf)
					{
						var ele2 = CreateServer<GWflEle>();
						var fic = new GFileInsertConfig(
							ixp: processLock
							, ixbPuv: GString.Null
							, typ: TypElpEpxEnum.Priloha
							, fileName: Path.GetFileName(rep.Filename)
							, file: rep.Content)
						{
							IsSigned = true,
							Titulek = rep.Obsah,
							Popis = GString.Left(rep.Poznamka, 100),
							KtgTypPri = rep.KtgTypPri,
							SignVerifyConfig = new GWflSignVerifyConfig(rep.Content, Path.GetFileName(rep.Filename))
						};
						Log.Trace($"VlozEDokument");
						ele2.VlozEDokument(ref fic);
						rep.NewIxb = fic.IxbNew;
						rep.NewIxsUlo = fic.IxsUloNew;
					}
					else
					{
						Log.Trace($"NovaPriloha");
						var priloha = spri.NovaPriloha(processLock, new GString(rep.Obsah), GString.Left(rep.Poznamka, 100), new GInt16(), GInt16.Parse(0), GInt16.Null, new GInt16(0), GInt16.Null, true, false);
						Database.Commit();
						CondDbDisconnect();

						Log.Trace($"VlozeniElektronickePrilohy");
						rep.NewIxb = spri.VlozeniElektronickePrilohy(processLock, new GInt32(priloha), new GString(rep.Filename), new GString(rep.Filename), rep.Filename,
							contentStream, 0, true, rep.KtgTypPri, false);
					}

					if (signatureStream != null)
					{
						Log.Trace($"VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze Podpis");
						spri.VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(
							processLock
							, rep.NewIxb
							, ElpCasRazitkoEnum.Podpis
							, rep.Filename
							, contentStream
							, signatureName
							, signatureStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}

					if (timestampStream != null)
					{
						Log.Trace($"VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze CasoveRazitko");
						spri.VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(
							processLock
							, rep.NewIxb
							, ElpCasRazitkoEnum.CasoveRazitko
							, rep.Filename
							, contentStream
							, timestampName
							, timestampStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}
					RaiseEvent(processLock, rep.NewIxb, rep.NewIxsUlo, 20, rep.IxsAlv);
					break;

				case 15:
					if (IXP == null)
						throw new GArgumentNullException(21000049, "Ixp");

					if (IXP == "0000P000000N")
						return;

					ele = CreateServer<GWflElObraz>();
					if (!ele.GetIxbPisemnosti(IXP, new GInt16(0), true, false).IsNull)
					{
						goto case 0;
					}
					else
					{
						goto case 10;
					}

				case 25:
					if (IXP == null)
						throw new GArgumentNullException(21000050, "Ixp");

					if (IXP == "0000P000000N")
						return;

					spri = CreateServer<GWflspri>();
					if (spri.PocetPrilohPisemnosti(IXP, true, false, false) != 0)
					{
						goto case 0;
					}
					else
					{
						goto case 20;
					}

				case 30:
					var hlst = CreateServer<GWflhlst>();
					if (signatureStream != null)
					{
						Log.Trace($"UlozObrazSestavySPodpisem");
						rep.NewIxb = hlst.UlozObrazSestavySPodpisem(
							processLock, rep.Tema, rep.IxsAlv, rep.IxsFrm, new GString(rep.Obsah), GString.Left(rep.Poznamka, 254),
							rep.IxsPoz, rep.Ico, rep.Ucs, rep.Rok, rep.Mesic,
							contentStream, rep.Filename,
							signatureStream, signatureName,
							out string podpisInfo
						);
					}
					else
					{
						Log.Trace($"UlozObrazSestavy");
						rep.NewIxb = hlst.UlozObrazSestavyCommit(
							processLock, rep.Tema, rep.IxsAlv, rep.IxsFrm, new GString(rep.Obsah), GString.Left(rep.Poznamka, 254),
							rep.IxsPoz, rep.Ico, rep.Ucs, rep.Rok, rep.Mesic,
							contentStream, rep.Filename,
							false//is binary
							, false//update report images from esu
							);
					}

					break;

				case 40:
					var det = CreateServer<GDetWflspid>();

					Log.Trace($"sslstyp");
					var spisPl = new GString();
					var spisZnak = new GString();
					var stUtajId = new GInt16();
					SelectImmediate("SELECT spis_pl,spis_znak,st_utaj_id FROM vas.sslstyp WHERE ixs_typ=?"
						, rep.IxsTyp
						, spisPl, spisZnak, stUtajId);


					var ixsZnacka = "";
					if (rep.Spispl.HasValue())
						spisPl = rep.Spispl;
					if (rep.Spiszn.HasValue())
						spisZnak = rep.Spiszn;

					Log.Trace($"PodaniVlastniPisemnostiDoWfl");
					rep.NewIxp = det.PodaniVlastniPisemnostiDoWfl(
						ixp: rep.NewIxp ?? GString.Null
						, nazev: new GString(rep.Obsah)
						, aktZnacka: rep.Znacka
						, ixsTyp: rep.IxsTyp
						, spisPl: spisPl
						, spisZnak: spisZnak
						, puvod: new GInt16(0)
						, stUtaj: stUtajId
						, umisteni: new GString("")
						, pocListu: new GString("1")
						, pocPriloh: new GInt32(0)
						, pocStran: new GInt32(GInt16.Null)
						, pocKop: new GInt32(GInt16.Null)
						, pocListuPriloh: new GString(ixsZnacka)
						, checkExist: new GInt16(0)
						, typAg: SessionInfo.TypAg
						, newTransaction: false
					);

					Log.Debug($"Nový dokument {rep.NewIxp} založen.");

					Log.Trace($"wflspid stav_pis=10");
					GInsertUpdateBuilder iupd = new GInsertUpdateBuilder();
					iupd.AddKey("ixp", rep.NewIxp);
					iupd.Add("stav_pis", new GInt16(10));
					iupd.RunUpdate(Database, "vas.wflspid", true, false);

					Log.Trace($"wflspid stav_pis=30 vyřízení");
					if (SessionInfo.TypAg == 150)
					{
						Database.SQL.SpPrepare("VAS", "", "SPG_PID_VZVD_04");
						Database.SQL.SpDefineInParams(
							SessionInfo.LogPorCislo, new GInt32(0), rep.NewIxp, GDateTime.Null, GString.Null, GString.Null, GDate.Null
						);

						var fupd = new GInt32();
						var aupd = new GInt32();
						var rupd = new GInt32();
						var supd = new GString();
						var cupd = new GString();
						var dupd = new GDateTime();
						Database.SQL.SpDefineOutParams(fupd, aupd, rupd, supd, cupd, dupd);

						Database.SQL.SpExecute();

						Log.Debug($"Vyřízení nového dokumentu {rep.NewIxp} ({fupd} {supd})");

						if (fupd.BaseValue != 134458) //ignorujeme omezení účtu
						{
							if (fupd.BaseValue != 0 || aupd.BaseValue != 0)
							{
								GException ex;
								GSplError spl = new GSplError(fupd, aupd, rupd, supd, cupd);
								if (spl.FatalError)
									ex = new GFatalSplException("SPG_PID_VZVD_04", spl);
								else
									ex = new GNonFatalSplException("SPG_PID_VZVD_04", spl);

								if (GDBException.IsLockError(fupd.BaseValue, supd.BaseValueTrimmed, Database.Setup.ActiveDatabase))
								{
									ex = new GDBLockException("LOCK ERROR in procedure [SPG_PID_VZVD_04] (GReportSave)", ex);
								}
								throw ex;
							}
						}
					}

					ele = CreateServer<GWflElObraz>();

					if (rep.SignPdf)
					{
						var fic = new GFileInsertConfig(rep.NewIxp, GString.Null, TypElpEpxEnum.Obraz, rep.Filename, rep.Content)
						{
							SignVerifyConfig = new GWflSignVerifyConfig(rep.NewIxp, GString.Null),
						};
						Log.Trace($"VlozEDokument");
						CreateServer<GWflEle>().VlozEDokument(fic, false);
						rep.NewIxb = fic.IxbNew;
						rep.NewIxsUlo = fic.IxsUloNew;
					}
					else
					{
						Log.Trace($"VlozeniElektronickehoObrazu");
						var title = rep.Obsah.Length > 50 ? rep.Obsah.Substring(0, 50) : rep.Obsah;
						rep.NewIxb = ele.VlozeniElektronickehoObrazu(rep.NewIxp, new GString(title), GString.Left(rep.Poznamka, 100),
							rep.Filename, contentStream, 0, new GString(""), false, true, out bRlpVytvoren, false);
					}

					if (signatureStream != null)
					{
						Log.Trace($"VlozeniElPodpisuCiCasovehoRazitkaKObrazu Podpis");
						ele.VlozeniElPodpisuCiCasovehoRazitkaKObrazu(
							rep.NewIxp
							, ElpCasRazitkoEnum.Podpis
							, rep.Filename
							, contentStream
							, signatureName
							, signatureStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}

					if (timestampStream != null)
					{
						Log.Trace($"VlozeniElPodpisuCiCasovehoRazitkaKObrazu CasoveRazitko");
						ele.VlozeniElPodpisuCiCasovehoRazitkaKObrazu(
							rep.NewIxp
							, ElpCasRazitkoEnum.CasoveRazitko
							, rep.Filename
							, contentStream
							, timestampName
							, timestampStream
							, out typElp
							, out ixn
							, GPrizSgnGin.Elektronicky
							, false
						);
					}
					RaiseEvent(rep.NewIxp, rep.NewIxb, rep.NewIxsUlo, 0, rep.IxsAlv);

					if (!processLock.IsNull)
					{
						var vpis = CreateServer<GWflvpis>();
						Log.Trace($"NovaVazba primarni");
						vpis.NovaVazba(TypVazby.primarni, processLock, rep.NewIxp, GString.Null, 0, false);// vytvoření nové vazby.
						Log.Trace($"NovaVazba sekundarni");
						vpis.NovaVazba(TypVazby.sekundarni, rep.NewIxp, processLock, GString.Null, 0, false);// vytvoření nové vazby.
						Log.Debug($"Vazba nového dokumentu {rep.NewIxp} k {processLock}.");
					}

					if (!rep.Fun.IsNull)
					{
						Log.Trace($"Predani {rep.Fun}");
						det.Predani(rep.NewIxp, null, 0, null, null, null, null, rep.Fun, null, "", true, true, new GInt16(0), false, false);
						Log.Debug($"Předání nového dokumentu {rep.NewIxp} k {rep.Fun}.");
					}

					break;

				default:
					throw new GException(21000016, 21000018, zp);
				case 0:
					break;
			}
		}

		private void RaiseEvent(GString ixp, GString ixb, GString ixs_ulo, short typ_elp, GString ixs_alv)
		{
			if (!SharedLogic.EventExists("wfl_uda_prntele", false))
				return;

			var task = string.Format("ixp={0};ixb={1};ixs_ulo={2};typ_elp={3};ixs_alv={4};user_id={5};ixs_zmp={6};dat_zmena={7}",
				ixp, ixb, ixs_ulo, typ_elp, ixs_alv, SessionInfo.IxsFun, SessionInfo.IxsZmp, this.GetServerDateTime().ToString());
			SharedLogic.RaiseEvent("wfl_uda_prntele", task, false);
		}


		/// <summary>
		/// Vytvoření elektronického podpisu ke zprávě
		/// </summary>
		/// <param name="f">soubor, k němuž bude provedeno ověření</param>
		/// <param name="fileName">název souboru</param>
		/// <param name="otisk">otisk certifikátu</param>
		/// <param name="ixsDpo">identifikátor DPO</param>
		/// <returns>odpověď</returns>
		public byte[] CreateSignature(IGMemoryFile f, string fileName, GString otisk = null, GString ixsDpo = null)
		{
			if (otisk.IsBlank())
			{
				string[] certInfo = new GWflsdpo().GetAvailableCertificates(ixsDpo);
				if (certInfo.Length < 1) throw new GException(21000021, 21000025);
				otisk = certInfo[0];
			}

			GWflSignCreateConfig conf = new GWflSignCreateConfig(GString.Null, this.GetServerDateTime(), false, otisk)
			{
				SaveToStorage = false,
				SignatureType = SignatureType.CAdESoutOfContainerTimestamp,
				IxsDpo = ixsDpo
			};
			conf.FileToSign.Set(f.ToArray(), Path.GetExtension(fileName));
			conf.FileToSign.FileName = fileName;
			new GWflEle().PodepisElektronickyDokument(ref conf);
			return conf.ExternalSignatureData;
		}

		/// <summary>
		/// Vytvoření PAdES podpisu pro PDF dokument
		/// </summary>
		/// <param name="f">PDF soubor, k němuž bude provedeno ověření</param>
		/// <param name="fileName">název souboru</param>
		/// <param name="addTimeStamp">příznak zda se má zařadit časové razítko</param>
		/// <param name="otisk">otisk certifikátu</param>
		/// <param name="ixsDpo">identifikátor DPO</param>
		/// <returns>odpověď</returns>
		public byte[] CreateSignedPdf(IGMemoryFile f, string fileName, bool addTimeStamp, GString otisk = null, GString ixsDpo = null)
		{
			if (otisk.IsBlank())
			{
				string[] certInfo = new GWflsdpo().GetAvailableCertificates(ixsDpo);
				if (certInfo.Length < 1) throw new GException(21000022, 21000025);
				otisk = certInfo[0];
			}

			GWflSignCreateConfig conf = new GWflSignCreateConfig(GString.Null, this.GetServerDateTime(), addTimeStamp, otisk)
			{
				SaveToStorage = false,
				SignatureType = SignatureType.PAdEStoPDF,
				IxsDpo = ixsDpo
			};
			conf.FileToSign.Set(f.ToArray(), Path.GetExtension(fileName));
			conf.FileToSign.FileName = fileName;
			new GWflEle().PodepisElektronickyDokument(ref conf);
			return conf.SignedFile.GetFileData();
		}

		/// <summary>
		/// Vytvoření časového razítka pro soubor (včetně PDF)
		/// </summary>
		/// <param name="f">soubor, k němuž bude provedeno časové razítko</param>
		/// <param name="fileName">název souboru</param>
		/// <param name="ixsDpo">identifikátor DPO</param>
		/// <returns>odpověď</returns>
		public byte[] CreateTimeStamp(IGMemoryFile f, string fileName, GString ixsDpo = null)
		{
			GWflSignCreateConfig conf = new GWflSignCreateConfig(GString.Null, this.GetServerDateTime(), true, "")
			{
				SaveToStorage = false,
				SignatureType = SignatureType.Timestamp_RFC3161,
				IxsDpo = ixsDpo
			};
			conf.FileToSign.Set(f.ToArray(), Path.GetExtension(fileName));
			conf.FileToSign.FileName = fileName;
			new GWflEle().PodepisElektronickyDokument(ref conf);
			return conf.ExternalTimestampData;
		}

		/// <summary>
		/// Otevře elektronický dokument a vrací obsah dokumentu v paměti.
		/// </summary>
		/// <param name="ixb">IXB dokumentu</param>
		/// <returns></returns>
		public GMemoryFile OtevriEDokument(GString ixb)
		{
			GWflEle ele = new GWflEle();
			using (var data = ele.OtevriEDokument(ixb, GInt32.Null, out var fileName))
			{
				return new GMemoryFile(data, null) { FileName = fileName };
			}
		}

		/// <summary>
		/// Načte elektronický obraz a vrací info o tomto elektronickém obrazu.
		/// </summary>
		/// <param name="ixp">IXP dokumentu</param>
		/// <returns></returns>
		public GReportSaveInfoObrazuDto NactiInfoOElektronickemObrazu(GString ixp)
		{
			GWflElObraz ele = new GWflElObraz();
			var dr = ele.NactiInfoOElektronickemObrazu(ixp, GInt32.Null, true);
			GReportSaveInfoObrazuDto result = new GReportSaveInfoObrazuDto();
			result.Ixb = dr.IXB;
			result.Popis = dr.POPIS;
			return result;
		}

		/// <summary>
		/// Uloží obsah souboru jako elektronický obraz
		/// </summary>
		/// <param name="ixp">IXP dokumentu</param>
		/// <param name="title">Titulek (nazev elektronického obrazu)</param>
		/// <param name="popis">Popis elektronického obrazu</param>
		/// <param name="fileName">Jméno souboru</param>
		/// <param name="f">Soubor v paměti</param>
		/// <returns></returns>
		public GString SaveToObraz(GString ixp, GString title, GString popis, string fileName, GMemoryFile f)
		{
			GString result;

			using (var data = f.ReadStream())
			{
				GWflElObraz ele = new GWflElObraz();
				result = ele.VlozeniElektronickehoObrazu(ixp, title, popis, fileName, data);
			}

			return result;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GReportSaveDto SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GReportSaveDto result = Trans_Commit_SaveReport(zp, IXP, report, fname, content);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GReportSaveDto IGReportSave.SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content, byte[] signature, byte[] timestamp)
		{
			return SaveReport(zp, IXP, report, fname, content, signature, timestamp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GReportSaveDto SaveReport(int zp, string IXP, IGReport report, string fname, byte[] content, byte[] signature, byte[] timestamp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GReportSaveDto result = Trans_Commit_SaveReport(zp, IXP, report, fname, content, signature, timestamp);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGReportSave.Save(int zp, string Ixp, ref GReportSaveDto report)
		{
			Save(zp, Ixp, ref report, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Save(int zp, string Ixp, ref GReportSaveDto report, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				Trans_Commit_Save(zp, Ixp, ref report);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
