/*
 * Fills the template value set `ds` with named values for one workflow document. Each value's key
 * starts with `prefix`, except the ORJ and ISU header keys. The values come from the session's ORJ
 * and ISU records, the document row, its čj and delivery records, its file (spis) data and its SSL
 * detail. Person and function blocks are delegated to NaplnEleDleFun and dispatch data to
 * NaplnEleOdeslani. For a document in a file, the method calls itself once for the file's first
 * document with `prefix + "i_"`. Many branches write empty strings so that template keys exist on
 * every path, and any exception is rethrown as a GException.
 */
using Telvovio.Wfl.Server;
using System;
using Telvovio.General;
using Telvovio.Documents;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Diagnostics;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Esu.Server;
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWfllmai : GWflCommon, GeneratedBy.ELDENIAServerGenerator482, Wfl.Interface.IGWfllmai
	{
		#region Partial methods

		/// <summary>
		/// prizDebug only gates DebugWrite tracing. podrizene allows the single recursive pass for
		/// the file's first document, and the recursive call passes false so the depth stays at
		/// one. duvodUcel is not read here and is only handed on to that recursive call.
		/// </summary>
		public virtual void NaplnEle(int prizDebug, Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowDetWflspid, GString prefix, ref GDocumentDataSet ds, bool podrizene = true, string duvodUcel = "")
		{
			// These locals are receive slots for the by-ref ReadGinsesuDetail call below, and the
			// constructor arguments only set initial content or size. Only the values later copied
			// into ds matter to the output.
			GString ciselnaRada = new GString("0000SE00000M", 12);
			GInt16 prizSudInsta = 0;
			GString stejnopisyText = new GString(25, true);
			GString soudPrislusnyPokuta = new GString(16, true);
			GString zuSIKod = new GString(254, true);
			GInt16 vyhlaseni = 0;
			GInt16 orgZastihPrez = 42;
			GInt16 orgPodleTypu = 42;
			GString isuKpz = new GString(12, true);
			GString soudPrislusneKpz = new GString(48, true);
			GString zuText0 = new GString(48, true);
			GString zuText1 = new GString(48, true);
			GString isuCok = new GString(6, true);
			GString isuCop = new GString(8, true);
			GString isuCpop = new GString(10, true);
			GString isuOkr = new GString(8, true);
			GString isuMail = new GString(33, true);
			GString isuWww = new GString(50, true);
			GString isuTel = new GString(33, true);
			GString isuJmeno = new GString(254, true);
			GInt16 priznFyzOsoba = 0;
			GString rodC = new GString(10, true);
			GString icp = new GString(15, true);
			GString drg = new GString(10, true);
			GString isuPrfPos = new GString(24, true);
			GString isuIdds = new GString(36, true);
			GString isuPostID = new GString(35, true);
			GString sfjd = new GString(10, true);
			GString obInfo0 = new GString("", 50);
			GString obInfo1 = new GString("", 50);
			GString obInfo2 = new GString("", 50);
			GString obInfo3 = new GString("", 50);
			GString obInfo4 = new GString("", 50);
			GString obInfo5 = new GString("", 50);
			GString obInfo6 = new GString("", 50);
			GString obInfo7 = new GString("", 50);
			GInt16 isusK = 0;
			GString isuNazev = new GString(254, true);
			GInt16 druhOsoba = 0;
			GInt16 typOsoby = 0;
			GString duvod = new GString("", 254);
			GDate datpod = new GDate();
			GDecimal pozad = new GDecimal(0);
			GInt32 stav = 0;
			GInt32 akce = 0;
			GString pri = new GString("", 12);
			GInt16 poradi2 = 0;
			GDateTime vyjed = new GDateTime();
			GString hlavni = new GString("", 12);
			GString vadokum = new GString("", 254);
			GString ptyp = new GString("", 50);
			GString pt = new GString("", 12);
			GString cl = new GString("", 12);
			GString psk = new GString("", 12);
			GInt16 p_s = 0;
			GDate pdkkz = new GDate();
			GString picislo = new GString("", 30);
			GInt16 priponaStavebniR = 0;
			GInt16 priponaRoz = 0;
			GInt16 schranka = 0;
			GString nazevCenyGin = new GString("", 36);
			GString ciGin = new GString("", 48);
			GString cpoplav = new GString("", 254);
			GString icpk = new GString("", 12);
			GString icok = new GString("", 12);
			GString nazorgan = new GString("", 100);
			GString nazorgan2 = new GString("", 100);
			GDateTime ded = GDateTime.Null;
			GInt16 omezeniPriloh = 0;
			// The whole body sits in one try, so a failure anywhere outside the ISU block aborts
			// the fill and surfaces as the GException at the end.
			try {
				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle start");

				GGinsorj ginsorj = new GGinsorj();
				// The ORJ list is filtered on ixs equal to the session's IxsOrj, and only the
				// first row is used.
				Gin.Interface.SeznamOrjDataSet ds_orj = ginsorj.SeznamOrj(new GFilter<Gin.Interface.FilGinsorj>(Gin.Interface.FilGinsorj.ixs, OperatorEnum.Equals, SessionInfo.IxsOrj));

				// When no ORJ row is found, orj_ofic_nazev and orj_nazev are simply not added and
				// no empty fallback is written.
				if (ds_orj != null && ds_orj.Seznam.Rows.Count > 0) {
					ds.AddValue("orj_ofic_nazev", ds_orj.Seznam[0].ofic_nazev);
					ds.AddValue("orj_nazev", ds_orj.Seznam[0].nazev);
				}

				GDetGinsesu GDetEsu = new GDetGinsesu();

				// The empty catch keeps an ISU lookup failure from stopping the rest of the fill.
				// In that case none of the isu_ keys are written, or only those added before the
				// failing AddValue.
				try {
					// Every local is passed by ref, so the values read overwrite the defaults
					// declared above. The ISU key is the session's IxsIsu.
					GDetEsu.ReadGinsesuDetail(SessionInfo.IxsIsu, ref ciselnaRada, ref prizSudInsta, ref stejnopisyText, ref soudPrislusnyPokuta, ref zuSIKod, ref vyhlaseni, ref orgZastihPrez, ref isuKpz, ref soudPrislusneKpz, ref zuText0, ref zuText1, ref isuCok, ref isuCop, ref isuCpop, ref isuOkr, ref isuMail, ref isuWww, ref isuTel, ref isuJmeno, ref priznFyzOsoba, ref rodC, ref icp, ref drg, ref isuPrfPos, ref isuIdds, ref isuPostID, ref sfjd, ref obInfo0, ref obInfo1, ref obInfo2, ref obInfo3, ref obInfo4, ref obInfo5, ref obInfo6, ref obInfo7, ref isusK, ref isuNazev, ref druhOsoba, ref typOsoby, ref duvod, ref datpod, ref pozad, ref stav, ref akce, ref pri, ref poradi2, ref vyjed, ref hlavni, ref ptyp, ref vadokum, ref pt, ref orgPodleTypu, ref cl, ref psk, ref p_s, ref pdkkz, ref picislo, ref priponaStavebniR, ref priponaRoz, ref schranka, ref nazevCenyGin, ref ciGin, ref cpoplav, ref icpk, ref nazorgan, ref nazorgan2, ref ded, ref icok, ref omezeniPriloh, false);

					// Each key takes the local written beside it. Pairing goes by position in this
					// list, not by matching names, so check the template key when changing a pair.
					ds.AddValue("isu_cor", isuCok);
					ds.AddValue("isu_cpop", isuCop);
					ds.AddValue("isu_nazev", stejnopisyText);
					ds.AddValue("isu_ob_jmeno", isuJmeno);
					ds.AddValue("isu_obec", soudPrislusneKpz);
					ds.AddValue("isu_mail", isuWww);
					ds.AddValue("isu_fax", isuTel);
					ds.AddValue("isu_psc", isuKpz);
					ds.AddValue("isu_ulice", zuText1);
					ds.AddValue("isu_cast_o", zuText0);
					ds.AddValue("isu_ob_adr0", obInfo0);
					ds.AddValue("isu_ob_adr1", obInfo1);
					ds.AddValue("isu_ob_adr2", obInfo2);
					ds.AddValue("isu_ob_adr3", obInfo3);
					ds.AddValue("isu_ob_adr4", obInfo4);
					ds.AddValue("isu_ob_adr5", obInfo5);
					ds.AddValue("isu_ob_adr6", obInfo6);
					ds.AddValue("isu_ob_adr7", obInfo7);
				} catch {
				}

				// dat_pod is written twice: here through ConvertGDateTimeToString, and below as
				// text with the month written out.
				ds.AddValue(prefix + "dat_pod", ConvertGDateTimeToString(RowDetWflspid.dat_pod));

				// podsFormat first holds the document type text, and GetCjZn later overwrites it
				// through out with the file number header.
				GString podsFormat;
				string tiskt;
				string tisk;
				// The format gives the day without a leading zero, the full month name of the
				// current culture and a four-digit year. It needs dat_pod to carry a value,
				// because .Value is read directly.
				var pdfb= RowDetWflspid.dat_pod.Value.Date.ToString("d. MMMM yyyy");

				ds.AddValue(prefix + "dat_podt", pdfb);

				ds.AddValue(prefix + "vec", RowDetWflspid.nazev);
				// pid and pid1 both carry ixp, and akt_znacka is also exposed as cj, so templates
				// can use either name.
				ds.AddValue(prefix + "pid", RowDetWflspid.ixp);
				ds.AddValue(prefix + "pid1", RowDetWflspid.ixp);
				ds.AddValue(prefix + "misto_vzniku", RowDetWflspid.misto_vzniku);
				ds.AddValue(prefix + "akt_znacka", RowDetWflspid.akt_znacka);
				ds.AddValue(prefix + "cj", RowDetWflspid.akt_znacka);
				// cj2 repeats the reference number only when the document has a čj (priz_cj
				// non-zero). Otherwise it is written empty so the key still exists.
				if (RowDetWflspid.priz_cj != 0) {
					ds.AddValue(prefix + "cj2", RowDetWflspid.akt_znacka);
				}
				else {
					ds.AddValue(prefix + "cj2", "");
				}
				// The document type identifier ixs_typ is turned into its display text.
				podsFormat = new GWflRizenyPristup().GetTypDokumentuTxt(RowDetWflspid.ixs_typ);

				ds.AddValue(prefix + "typ_pis", podsFormat);
				ds.AddValue(prefix + "stav_pis", RowDetWflspid.stav_pis_txt);
				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle A");


				ds.AddValue(prefix + "spis_znak", RowDetWflspid.spis_znak);
				ds.AddValue(prefix + "spis_pl", RowDetWflspid.spis_pl);
				ds.AddValue(prefix + "skar_znak", RowDetWflspid.skar_znak);
				// The retention periods are converted to strings, while the retention marks are
				// passed as they are.
				ds.AddValue(prefix + "skar_lhuta", RowDetWflspid.skar_lhuta.ToString());
				ds.AddValue(prefix + "skar_znak2", RowDetWflspid.skar_znak2);
				ds.AddValue(prefix + "skar_lhuta2", RowDetWflspid.skar_lhuta2.ToString());



				// The print date comes from the server clock, not the caller's. It is written in
				// two forms: zero-padded "dd.MM.yyyy" and the long form with the month name.
				GDateTime tiskDatum = GetServerDateTime();
				tisk = tiskDatum.Value.Date.ToString("dd.MM.yyyy");
				tiskt = tiskDatum.Value.Date.ToString("d. MMMM yyyy");

				ds.AddValue(prefix + "dat_tisku", tisk);
				ds.AddValue(prefix + "dat_tiskut", tiskt);

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle B");

				// NaplnEleDleFun writes a block of person/function values under the given key
				// prefix for a function identifier. The same current function ixs_fun_akt feeds
				// several prefixes so templates can use any of these names.
				NaplnEleDleFun(prefix + "vlastnik_", RowDetWflspid.ixs_fun_akt, ref ds);
				NaplnEleDleFun(prefix + "vlastnikzpr_", RowDetWflspid.ixs_fun_akt, ref ds);
				NaplnEleDleFun(prefix + "vlastnik_", RowDetWflspid.ixs_fun_akt, ref ds);
				NaplnEleDleFun(prefix + "vlazpr_", RowDetWflspid.ixs_fun_akt, ref ds);
				// aktfun_ describes the session's own function, not the document's owner.
				NaplnEleDleFun(prefix + "aktfun_", SessionInfo.IxsFun, ref ds);

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle C");

				ds.AddValue(prefix + "dat_vyriz", ConvertGDateTimeToString(RowDetWflspid.dat_vyriz));

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle D");

				// základní data ze čj
				GWflsdcj GWflsdcj = new GWflsdcj();

				// cjd_ext is written only for documents with a čj. There is no else branch, so the
				// key is absent when priz_cj is 0.
				if (RowDetWflspid.priz_cj != 0) {
					Wfl.Interface.DetailCjDataSet.DetailCjRow RowCj = GWflsdcj.NactiDetailCj(DetailCjKeyEnum.ixs, RowDetWflspid.ixs_cj);

					ds.AddValue(prefix + "cjd_ext", RowCj.cj_ext);

					DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle E");
				}

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle G");

				// Doručeni pokud je
				GString odesZn = new GString();

				if (RowDetWflspid.s_prij == 1) {
					//Odeslaný/došlý dokument
					GDetWflspio GDetWflspio = new GDetWflspio();
					odesZn = GDetWflspio.NactiDetailDoruceni(RowDetWflspid.ixp).znacka_odes;
				}

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle F");

				// priz_cj == 2 selects documents whose čj was assigned in an earlier submission.
				// GetIxpInit's return value is the ixp of that first document, which is then
				// loaded without a permission check.
				if (RowDetWflspid.priz_cj == 2) {
					//základní data z podání razítka
					GString ixpInit = new GString();
					Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowPrvni = new GDetWflspid().NactiDetailWflDokumentuBezKontrolyOpravneni(GWflsdcj.GetIxpInit(RowDetWflspid.ixs_cj, out ixpInit)); //Najde první dokument podání řízení kde se rozhazovalo čj (může to být RowDetWflspid když sám zaražil)

					// dat_pod_i is the submission date of that first document. It equals the
					// current one when the document assigned the čj itself.
					ds.AddValue(prefix + "dat_pod_i", ConvertGDateTimeToString(RowPrvni.dat_pod));

					// && binds tighter than ||, so this holds for s_prij == 0, or for s_prij == 1
					// with a null, empty or blank sender mark. For example, s_prij 1 with odesZn "
					// " trims to "" and passes, while s_prij 2 fails and writes no dat_ze_dne_i at
					// all.
					if (RowDetWflspid.priz_cj == 2 && (RowDetWflspid.s_prij == 0 || RowDetWflspid.s_prij == 1 && (odesZn.IsNullOrEmpty || odesZn.Trim() == ""))) {
						DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle H");
						//Pokud vzešel z mojí agendy nebo jakože nemá znacku

						if (RowPrvni.s_prij == 1) {
							//Odeslaný/došlý dokument
							GDetWflspio GDetWflspio = new GDetWflspio();
							Wfl.Interface.DetailDoruceniDataSet.DetailDoruceniRow RowDoruceni = GDetWflspio.NactiDetailDoruceni(RowPrvni.ixp);

							// The same znacka_odes key is written again below from the current
							// document's own delivery record, or as an empty string.
							ds.AddValue(prefix + "znacka_odes", RowDoruceni.znacka_odes);
							ds.AddValue(prefix + "dat_ze_dne_i", ConvertGDateTimeToString(RowDoruceni.dat_ze_dne));
						} else {
							ds.AddValue(prefix + "dat_ze_dne_i", "");
						}
					}
				}

				else {
					// dat_pod_i is cleared only when priz_cj is not 2.
					ds.AddValue(prefix + "dat_pod_i", "");
				}

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle I");

				// For incoming/outgoing documents all four delivery values are copied. The else
				// branch clears three of them and does not write sp_zn_odes.
				if (RowDetWflspid.s_prij == 1) {
					//Odeslaný/došlý dokument
					GDetWflspio GDetWflspio = new GDetWflspio();
					Wfl.Interface.DetailDoruceniDataSet.DetailDoruceniRow RowDoruceni = GDetWflspio.NactiDetailDoruceni(RowDetWflspid.ixp);
					ds.AddValue(prefix + "znacka_odes", RowDoruceni.znacka_odes);
					ds.AddValue(prefix + "sp_zn_odes", RowDoruceni.sp_zn_odes);
					ds.AddValue(prefix + "dat_ze_dne", ConvertGDateTimeToString(RowDoruceni.dat_ze_dne));
					ds.AddValue(prefix + "dat_odes", ConvertGDateTimeToString(RowDoruceni.dat_odes));

					DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle J");
				}

				else {
					ds.AddValue(prefix + "znacka_odes", "");
					ds.AddValue(prefix + "dat_ze_dne", "");
					ds.AddValue(prefix + "dat_odes", "");

					DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle K");
				}

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle L");

				// Page and attachment counts are omitted for priz_spis == 1. poc_stran and
				// poc_priloh are converted to strings, while poc_listu and poc_lpriloh are passed
				// as they are.
				if (RowDetWflspid.priz_spis != 1) {
					ds.AddValue(prefix + "poc_listu", RowDetWflspid.poc_listu);
					ds.AddValue(prefix + "poc_stran", RowDetWflspid.poc_stran.ToString());
					ds.AddValue(prefix + "poc_priloh", RowDetWflspid.poc_priloh.ToString());
					ds.AddValue(prefix + "poc_lpriloh", RowDetWflspid.poc_l_priloh);
				}

				GDetWflspid GDetWflspid = new GDetWflspid();
				// The list of čj this document was prioritised into becomes priorace, or an empty
				// string when there is none.
				GString prior = GDetWflspid.GetSeznamCjKamByloPriorovano(RowDetWflspid.ixp);


				if (!(prior == null) && !prior.IsNullOrEmpty) {
					//prorovánovaný podacák
					ds.AddValue(prefix + "priorace", prior);
				}

				else {
					ds.AddValue(prefix + "priorace", "");
				}


				// For a document inserted into a file (priz_spis == 2), the function that inserted
				// it fills the vlozdospi_ block.
				if (RowDetWflspid.priz_spis == 2) {
					GString fun = GDetWflspid.GetFunVlozilDoSpisu(RowDetWflspid.ixp, RowDetWflspid.ixp_spis);
					NaplnEleDleFun(prefix + "vlozdospi_", fun, ref ds);
				}


				// GetCjZn always runs and returns the file number header into podsFormat and its
				// order number into poradiCjZn. Both are used only when the document belongs to a
				// file, and poradiCjZn is reused for spzn_poradi1 in the SSL part.
				GetCjZn(RowDetWflspid.ixp, out podsFormat, out GInt32 poradiCjZn, true );
				//získá hlavičku {CJ} a číslo spisové značky
				if (RowDetWflspid.priz_spis != 0) {
					ds.AddValue(prefix + "spzn", podsFormat);
					ds.AddValue(prefix + "spzn_poradi", poradiCjZn.ToString());
				}
				else {
					ds.AddValue(prefix + "spzn", "");
					ds.AddValue(prefix + "spzn_poradi", "");
				}
				//pokud má ještě nějaké podřízené dokumenty tak je najde

				if (RowDetWflspid.priz_spis != 0 & podrizene) {
					//pid spisu nebo potomka
					GString pidk = RowDetWflspid.ixp;

					// For an inserted document, the start of the file is looked up from the file's
					// ixp_spis instead of from the document itself.
					if (RowDetWflspid.priz_spis == 2) {
						//když je to doprací, tak načte {Zn} toho spisu, pod kterym je podavani radu rozhazoval CJ (aktuální pid je doprací podání, nad kterým se dimenzuje callback,
						//proto bychom museli přiřadit 0 nebo nechat prázdné{Zn})
						pidk = RowDetWflspid.ixp_spis;
					}

					//získá ixp1 toho DocumentuWFL kde je to poslední podání z příslušné větve řazení CJ. ale samo jeho čj tam nemusi být zapsáno. jeho {CJ} by mohlo byt prazdne
					GString ixpInit = GDetWflspid.GetIxpInitSpisu(pidk);


					// When no initial ixp is found, the i_ keys are not written at all. Otherwise
					// the first document is loaded with the permission check bypassed and filled
					// under prefix + "i_", for example "i_dat_pod" when prefix is empty.
					if (!(ixpInit == null) && !ixpInit.IsNullOrEmpty) {
						//máme ixp1,a pokusíme se najít dané 1dokument
						Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowPrvni = GDetWflspid.NactiDetailWflDokumentuBezKontrolyOpravneni(ixpInit, true);
						NaplnEle(prizDebug, RowPrvni, prefix + "i_", ref ds, false, duvodUcel);
					}

				}

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEleOdeslani");

				// Dispatch data is filled under the same prefix as the document itself.
				NaplnEleOdeslani(prizDebug, RowDetWflspid.ixp, prefix, ref ds);

				// btest stays false unless the document is SSL (s_ssl == 1) and the last SSL read
				// succeeds. A false value triggers the empty fallback after this block.
				bool btest = false;

				if (RowDetWflspid.s_ssl == 1) {
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEleSSL");

					// SSL část
					GString nazev = GString.Null;
					GString poznamka = GString.Null;
					GString ixs_cspl = GString.Null;
					GString ixs_fun_zpr = GString.Null;
					GDateTime dat_pr_moc = GDateTime.Null;

					// The SSL detail is read for this document with its status_pis. The title,
					// note, file plan identifier, processor function and legal force date come
					// back through out.
					btest = NactiDetailSslDokumentuBezKontrolyOpravneni(RowDetWflspid.ixp, RowDetWflspid.status_pis, out nazev, out poznamka, out ixs_cspl, out ixs_fun_zpr, out dat_pr_moc, true);

					if (btest) {
						if (nazev != null && !nazev.IsNullOrEmpty) {
							string mezera = "";
							DebugWrite(prizDebug, $"Wfl.Server.GWllmai.NaplnEle - ObsahText Lenght:{nazev.ToString().Length}");

							// A title exactly 256 characters long gets one trailing space, so the
							// value written is 257 characters. Any other length is written
							// unchanged.
							if (nazev.ToString().Length == 256) {
								mezera = " ";
							}

							ds.AddValue(prefix + "vec_podrobne", nazev + mezera);
						}

						else {
							ds.AddValue(prefix + "vec_podrobne", "");
						}


						ds.AddValue(prefix + "dat_pr_moc", ConvertGDateTimeToString(dat_pr_moc));
						ds.AddValue(prefix + "poznamka", poznamka);

						// For an inserted document, the SSL detail is read again for the file.
						// This overwrites nazev, poznamka, ixs_fun_zpr and dat_pr_moc, and sets
						// btest from that second read. If it returns false, the fallback below
						// clears the keys written above.
						if (RowDetWflspid.priz_spis == 2) {
							ds.AddValue(prefix + "spzn_poradi1", poradiCjZn.ToString());
							ixs_cspl = GString.Null;
							btest = NactiDetailSslDokumentuBezKontrolyOpravneni(RowDetWflspid.ixp_spis, RowDetWflspid.status_pis, out nazev, out poznamka, out ixs_cspl, out ixs_fun_zpr, out dat_pr_moc, true);
							var spcfunOrjno = "";
							var spcfunFunno = "";
							var spcfunStitdo = "";
							var spcfunSu = "";
							var sucfunSu = "";
							var sucfunNsu = "";

							GGinsfun GGinsfun = new GGinsfun();
							GGinsref GGinsref = new GGinsref();
							GGinspod GGinspod = new GGinspod();

							// The lookups chain: the function detail from ixs_cspl yields
							// funIxsRef and funIxsPod. These in turn key the reference and unit
							// reads. Most locals are only receive slots for the by-ref calls.
							if (!(ixs_cspl == null) && !ixs_cspl.IsNullOrEmpty) {
								GString funText1 = new GString();
								GInt16 funCislo1 = new GInt16();
								GInt16 funCislo2 = new GInt16();
								GString funText2 = new GString();
								GDateTime funDatum1 = new GDateTime();
								GDateTime funDatum2 = new GDateTime();
								GDateTime funDatum3 = new GDateTime();
								GString funText3 = new GString();
								GString funIxsPod = new GString();
								GString funSu = new GString();
								GString funText4 = new GString();
								GString funOrjNo = new GString();
								GInt16 funCislo3 = new GInt16();
								GInt16 funCislo4 = new GInt16();
								GString funText5 = new GString();
								GString funText6 = new GString();
								GString funIxsRef = new GString();
								GString funFunNo = new GString();
								GString funText7 = new GString();
								GString funText8 = new GString();
								GString funText9 = new GString();
								GString funText10 = new GString();
								GString funText11 = new GString();
								GString funText12 = new GString();
								GString funText13 = new GString();
								GString funText14 = new GString();
								GString funStitDo = new GString();
								GInt16 funCislo5 = new GInt16();
								GInt16 funCislo6 = new GInt16();
								GString funText15 = new GString();
								GString funText16 = new GString();
								GInt16 funCislo7 = new GInt16();
								GDateTime funDatum4 = new GDateTime();
								GString funText17 = new GString();
								GString funText18 = new GString();
								GString funText19 = new GString();
								GInt16 funCislo8 = new GInt16();
								GInt16 funCislo9 = new GInt16();
								GInt32 funPocet = new GInt32();
								GString funText20 = new GString();

								GGinsfun.ReadGinsfunDetail(ixs_cspl, ref funText1, ref funCislo1, ref funCislo2, ref funText2, ref funDatum1, ref funDatum2, ref funDatum3, ref funText3, ref funIxsPod, ref funSu, ref funText4, ref funOrjNo, ref funCislo3, ref funCislo4, ref funText5, ref funText6, ref funIxsRef, ref funFunNo, ref funText7, ref funText8, ref funText9, ref funText10, ref funText11, ref funText12, ref funText13, ref funText14, ref funStitDo, ref funCislo5, ref funCislo6, ref funText15, ref funText16, ref funCislo7, ref funDatum4, ref funText17, ref funText18, ref funText19, ref funCislo8, ref funCislo9, ref funPocet, ref funText20, true);
								// These copies are taken before ReadGinsrefDetail, which receives
								// funOrjNo and other fun locals by ref and may overwrite them.
								spcfunOrjno = funOrjNo;
								spcfunStitdo = funStitDo;
								spcfunFunno = funFunNo;

								GString refNazev = new GString();
								GString refJmenoKonc = new GString();
								GString refTitul = new GString();
								GString refTitul2 = new GString();
								GString refText1 = new GString();
								GString refText2 = new GString();
								GInt16 refCislo1 = new GInt16();
								GString refText3 = new GString();
								GString refText4 = new GString();
								GString refText5 = new GString();
								GString refText6 = new GString();
								GInt16 refCislo2 = new GInt16();
								GInt16 refCislo3 = new GInt16();
								GDateTime refDatum = new GDateTime();
								GInt16 refCislo4 = new GInt16();
								GInt16 refCislo5 = new GInt16();
								GInt16 refCislo6 = new GInt16();
								GString refText7 = new GString();

								GGinsref.ReadGinsrefDetail(funIxsRef, ref funText1, ref funCislo1, ref funCislo2, ref funText2, ref funDatum1, ref funDatum2, ref funDatum3, ref funText3, ref funIxsPod, ref funText4, ref funOrjNo, ref refNazev, ref refJmenoKonc, ref refTitul, ref refTitul2, ref refText1, ref refText2, ref refCislo1, ref refText3, ref funText16, ref funDatum4, ref funText13, ref funText12, ref refText4, ref refText5, ref refText6, ref funCislo8, ref refCislo2, ref refCislo3, ref refDatum, ref refCislo4, ref refCislo5, ref refCislo6, ref refText7);

								// GetNazevRefsTituly builds the display name from the two titles,
								// the name and the name ending read from the reference record.
								spcfunSu = GetNazevRefsTituly(refTitul, refTitul2, refNazev, refJmenoKonc);

								sucfunSu = funSu;

								GString podText1 = new GString();
								GInt16 podCislo1 = new GInt16();
								GString podText2 = new GString();
								GDateTime podDatum1 = new GDateTime();
								GDateTime podDatum2 = new GDateTime();
								GDateTime podDatum3 = new GDateTime();
								GString podText3 = new GString();
								GString podText4 = new GString();
								GString podText5 = new GString();
								GInt16 podCislo2 = new GInt16();
								GInt16 podCislo3 = new GInt16();
								GString podText6 = new GString();
								GString podText7 = new GString();
								GString podNazevSu = new GString();
								GString podText8 = new GString();
								GInt16 podCislo4 = new GInt16();
								GString podText9 = new GString();
								GString podText10 = new GString();
								GString podText11 = new GString();
								GInt16 podCislo5 = new GInt16();
								GString podText12 = new GString();
								GString podText13 = new GString();

								GGinspod.ReadGinspodDetail(funIxsPod, ref podText1, ref podCislo1, ref podText2, ref podDatum1, ref podDatum2, ref podDatum3, ref podText3, ref podText4, ref podText5, ref podCislo2, ref podCislo3, ref podText6, ref podText7, ref podNazevSu, ref podText8, ref podCislo4, ref podText9, ref podText10, ref podText11, ref podCislo5, ref podText12, ref podText13, true);

								// When ixs_cspl is empty these lookups are skipped, and the six
								// spis_sch keys below receive the empty strings set at
								// declaration.
								sucfunNsu = podNazevSu;
							}

							ds.AddValue(prefix + "spis_schfun", spcfunOrjno);
							ds.AddValue(prefix + "spis_schfuno", spcfunStitdo);
							ds.AddValue(prefix + "spis_schref", spcfunFunno);
							ds.AddValue(prefix + "spis_schsu", sucfunSu);
							ds.AddValue(prefix + "spis_schsuo", sucfunNsu);
							ds.AddValue(prefix + "spis_schref1", spcfunSu);
						}

						else {
							ds.AddValue(prefix + "spzn_poradi1", "");
							ds.AddValue(prefix + "spis_schfun", "");
							ds.AddValue(prefix + "spis_schfuno", "");
							ds.AddValue(prefix + "spis_schref", "");
							ds.AddValue(prefix + "spis_schsu", "");
							ds.AddValue(prefix + "spis_schsuo", "");
							ds.AddValue(prefix + "spis_schref1", "");
						}

						// When a processor function is present it fills three prefixes. Otherwise
						// only vlastzpr_ is filled, from the document's current owner function.
						if (ixs_fun_zpr != null && !ixs_fun_zpr.IsNullOrEmpty) {
							NaplnEleDleFun(prefix + "zpracovatel_", ixs_fun_zpr, ref ds);
							NaplnEleDleFun(prefix + "zpr_", ixs_fun_zpr, ref ds);
							NaplnEleDleFun(prefix + "vlastzpr_", ixs_fun_zpr, ref ds);
						} else {
							NaplnEleDleFun(prefix + "vlastzpr_", RowDetWflspid.ixs_fun_akt, ref ds);
						}
					}
				}


				// Non-SSL documents and failed SSL reads get every SSL key as an empty string, so
				// templates still resolve them.
				if (!btest) {
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - není SSL");
					ds.AddValue(prefix + "vec_podrobne", "");
					ds.AddValue(prefix + "dat_pr_moc", "");
					ds.AddValue(prefix + "poznamka", "");
					ds.AddValue(prefix + "spzn_poradi1", "");
					ds.AddValue(prefix + "spis_schfun", "");
					ds.AddValue(prefix + "spis_schfuno", "");
					ds.AddValue(prefix + "spis_schref", "");
					ds.AddValue(prefix + "spis_schsu", "");
					ds.AddValue(prefix + "spis_schsuo", "");
					ds.AddValue(prefix + "spis_schref1", "");
				}
				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEleSSL konec");

				DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEle - NaplnEle konec");
			} catch (Exception exc) {
				// The inner exception is kept so the original cause survives inside the
				// GException.
				throw new GException(23100366, 23100188, exc);
			}
		}
		#endregion
	}
}
