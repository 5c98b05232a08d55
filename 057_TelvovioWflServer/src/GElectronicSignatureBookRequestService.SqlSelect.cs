/*
 * Builds pieces of one SQL query over a request table that is passed in by name, together with the
 * wflspid and ginspod tables, and narrows a separate where builder by sign reason. _From lists the
 * tables, and _Select adds the columns. _LeftJoin adds joins, and _Where adds the linking and
 * aktivita conditions. Many columns depend on TestMinDbVersion checks and database parameters, so
 * the column set varies between databases. _Select and _LeftJoin both read epk_ekosloupce. When it
 * is true, _Select names wflsspd, sslstyp, ginsesu and ekocmen columns that only _LeftJoin brings
 * into the query, so both must be called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using GElectronicSignatureBookRequest = Telvovio.Wfl.Interface.IGElectronicSignatureBookRequest;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using NLog;

namespace Telvovio.Wfl.Server
{
	public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, GElectronicSignatureBookRequest, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Restricts ixs_dpo to the sign reason templates that match sign_type, but only when
		/// epk_shsigtypfil is not "0" (the default if missing), the type is not Default and the
		/// table is WFLSZPS. Templates with priz_podpis and priz_znacka both 1 match Indetermined,
		/// priz_podpis alone matches PersonalCert, and priz_znacka alone matches Seal. Example: for
		/// Seal, with templates A(1,1), B(1,0) and C(0,1), only C's ixs_dpo is kept.
		/// </summary>
		private void AddSignReasonTemplates(ref GWhereBuilder WhereBuilder, GString table, GEpkSignType sign_type)
		{
			if (Configuration.GetDatabaseParameter("epk_shsigtypfil", "0") == "0")
				return;
			if (sign_type != GEpkSignType.Default && table == WFLSZPS)
			{
				// Templates are loaded through an unfiltered list request only while
				// SignReasonTemplates is null, so later calls on the same instance reuse the first
				// result.
				if (SignReasonTemplates == null)
				{
					GSignatureReasonTemplatesService signatureReasonTemplatesService = new GSignatureReasonTemplatesService();
					GServiceListRequest<GSignatureReasonTemplateFilter> request = new GServiceListRequest<GSignatureReasonTemplateFilter>();
					SignReasonTemplates = signatureReasonTemplatesService.List(request, false).Data;
				}

				List<GString> sign_reason_dpo = new List<GString>();
				foreach (GSignatureReasonTemplateDto item in SignReasonTemplates)
				{
					if (item.priz_podpis == (short)1 && item.priz_znacka == (short)1)
					{
						if (sign_type == GEpkSignType.Indetermined)
						{
							sign_reason_dpo.Add(item.ixs_dpo);
						}

					}
					else if (item.priz_podpis == (short)1)
					{
						if (sign_type == GEpkSignType.PersonalCert)
						{
							sign_reason_dpo.Add(item.ixs_dpo);
						}
					}
					else
					{
						if (item.priz_znacka == (short)1)
						{
							if (sign_type == GEpkSignType.Seal)
							{
								sign_reason_dpo.Add(item.ixs_dpo);
							}
						}
					}
				}

				if (sign_type != GEpkSignType.Default)
					WhereBuilder.AddIn(table + ".ixs_dpo", sign_reason_dpo.ToArray());
			}
		}

		/// <summary>
		/// Tables are comma-listed, so the join conditions come only from _Where. Each is aliased
		/// by its own name, so "wflszps" becomes "vas.wflszps wflszps", which lets _Select write
		/// tabulka + ".column".
		/// </summary>
		private void _From(GSelectBuilder v_select, GString tabulka)
		{
			v_select.From("vas.wflspid wflspid, vas.ginspod ginspod");
			string aliasedTable = String.Format("vas.{0} {0}", tabulka);
			v_select.From(aliasedTable);
		}


		/// <summary>
		/// Joins the trimmed epk_uziv_sl_f1 and epk_uziv_sl_f2 parameters with a space and aliases
		/// the result epk_uziv_sl_f. If both are empty, the empty literal '' is used instead, so
		/// the alias always exists in the result. Example: "a" and "b" give "a b epk_uziv_sl_f".
		/// </summary>
		private string UzivatelskeSloupceZParametruProVyrizeneNevyrizeneZadostiEpk()
		{
			string vystup = "";
			try
			{
				string sloupceEpk = this.Configuration.GetDatabaseParameter("epk_uziv_sl_f1", "").Trim() + " " + this.Configuration.GetDatabaseParameter("epk_uziv_sl_f2", "").Trim();
				if (String.IsNullOrEmpty(sloupceEpk.Trim()))
				{
					vystup = @"'' epk_uziv_sl_f";
				}
				else
				{
					vystup = sloupceEpk + " epk_uziv_sl_f";
				}
			}
			catch (GException ex)
			{
				new GException(32000011, 32000041, ex, new object[0]);
			};
			return vystup;
		}

		private void _Select(GSelectBuilder v_select, GString tabulka)
		{
			string userSloupceEpk = UzivatelskeSloupceZParametruProVyrizeneNevyrizeneZadostiEpk();
			// The expression passes through String.Format, so parameter text can use {0} for the
			// request table alias. Unmatched braces in it would make Format throw a
			// FormatException.
			v_select.Add(String.Format(userSloupceEpk, tabulka));

			// WFL-3071
			v_select.Add(tabulka + ".ser_cislo").Distinct();

			// This and the later TestMinDbVersion blocks add their columns only when the version
			// check passes.
			if (ServerContext.TestMinDbVersion(386, 5, 49, 388, 1, 74))
			{
				v_select.Add(tabulka + ".akce_epk");
				v_select.Add(tabulka + ".priz_konv");
			}

			#region WFL_5262
			if (ServerContext.TestMinDbVersion(386, 5, 31, 388, 1, 22))
			{
				v_select.Add(tabulka + ".priz_fikce_vyrizen");
			}

			if (PrizEpkViewOdIsActive == true)
			{
				v_select.Add(tabulka + ".priz_view_epk_od");
			}


			#endregion WFL_5262

			#region WFL-2284

			if (ServerContext.TestMinDbVersion(382, 4, 19, 383, 0, 2))
			{
				v_select.Add(tabulka + ".priz_view_epk");
			}

			#endregion WFL-2284

			#region WFL-3436
			if (ServerContext.TestMinDbVersion(382, 5, 30, 384, 1, 33))
			{
				// priz_epk_pocet counts wflsepx rows of the same ixp with aktivita 100 and a
				// nonzero priz_epk.
				v_select.AddSubselect("Count(*)", "vas.wflsepx wflsepx", "wflsepx.ixp = " + tabulka + ".ixp AND wflsepx.aktivita = 100 AND wflsepx.priz_epk != 0", "priz_epk_pocet");
			}
			#endregion WFL-3436

			#region WFL-1486
			if (ServerContext.TestMinDbVersion(384, 3, 33))
			{
				v_select.Add(tabulka + ".uzo");
			}
			#endregion WFL-1486

			#region WFL-2088
			// All four subselects share one condition that matches wfltepr on ixp and on ser_cislo
			// = ser_cislo_epk. The name lookups add a join from ginsfun or ginspod to the found
			// ixs_fun_do or ixs_su_do.
			if (ssl_epk_plus2)
			{
				string where = string.Format("{0}.ixp = wfltepr.ixp AND {0}.ser_cislo = wfltepr.ser_cislo_epk", tabulka);
				v_select.AddSubselect("wfltepr.ixs_fun_do", "vas.wfltepr wfltepr", where, "ixs_fun_do");
				v_select.AddSubselect("wfltepr.ixs_su_do", "vas.wfltepr wfltepr", where, "ixs_su_do");
				v_select.AddSubselect("nazev_rf", "vas.ginsfun ginsfun, vas.wfltepr wfltepr", where + " AND ginsfun.ixs_fun = wfltepr.ixs_fun_do", "ixs_fun_do_nazev");
				v_select.AddSubselect("ofic_nazev", "vas.ginspod ginspod, vas.wfltepr wfltepr", where + " AND ginspod.ixs_su = wfltepr.ixs_su_do", "ixs_su_do_nazev");
			}

			#endregion WFL-2088				

			v_select.Add(tabulka + ".aktivita");
			v_select.Add(tabulka + ".ixp");

			#region WFL-557
			// refused_flag counts wflszps rows that have the same ixp and ser_cislo as the current
			// row. It exists only when the query runs over WFLHZPS.
			if (tabulka == WFLHZPS) //we need this only here
			{
				v_select.AddSubselect("COUNT (*)", "vas.wflszps wflszps1", String.Format("wflszps1.ixp = {0}.ixp AND wflszps1.ser_cislo = {0}.ser_cislo", tabulka), "refused_flag");
			}
			#endregion WFL-557

			#region WFL-3269
			// ssl_epk_odes at 0 or missing skips prip_zasil_pocet. Otherwise the column counts
			// wfldprj rows of the ixp with s_dor = 0 and a zpusob_dor in the listed set. Newer
			// versions take that set from wflczpd by ktg_zp_dor, while older ones compare
			// zpusob_dor to the codes directly.
			int epkPripZasilaniOd = Configuration.GetDatabaseParameter("ssl_epk_odes", 0);
			if (ServerContext.TestMinDbVersion(388, 3, 52, 388, 4, 5) && epkPripZasilaniOd > 0)
			{
				string filtrParametru = "";
				if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
				{
					filtrParametru = " AND zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) ";
				}
				else
				{
					filtrParametru = " AND zpusob_dor in (100,110,200,210) ";
				}
				v_select.AddSubselect("Count(*)", "vas.wfldprj", String.Format("ixp = {0} AND s_dor = 0 " + filtrParametru, tabulka + ".ixp"), "prip_zasil_pocet");
			}
			#endregion WFL-3269

			v_select.Add(tabulka + ".ixs_fun_od");
			v_select.Add(tabulka + ".ixs_fun_komu");
			v_select.Add(tabulka + ".typ_pozad_pod");
			//WFL-565
			v_select.AddSubselect("wflctpp.typ_pozad_pod_txt", "vas.wflctpp wflctpp", "wflctpp.typ_pozad_pod = " + tabulka + ".typ_pozad_pod", "typ_poz_txt");
			v_select.Add(tabulka + ".typ_pozad_pod_txt");
			v_select.Add(tabulka + ".dat_pozad");
			v_select.Add(tabulka + ".zpus_vyriz");

			//WFL-565
			v_select.AddSubselect("wflczpv.zpus_vyriz_txt", "vas.wflczpv wflczpv", "wflczpv.zpus_vyriz = " + tabulka + ".zpus_vyriz", "zpus_vyriz_txt");
			v_select.AddSubselect("wflctpp2.typ_pozad_pod_txt", "vas.wflctpp wflctpp2", "wflctpp2.typ_pozad_pod = " + tabulka + ".typ_pozad_pod_v", "typ_poz_v_txt");
			v_select.Add(tabulka + ".typ_pozad_pod_v");
			v_select.Add(tabulka + ".vyrizeni_txt");

			v_select.Add(tabulka + ".dat_vyrizeni");
			v_select.Add(tabulka + ".dat_vyriz_plan");
			v_select.Add(tabulka + ".sch_pov");

			v_select.Add(tabulka + ".ixb_vyriz_epk");

			v_select.Add(tabulka + ".ixs_spd");
			v_select.Add(tabulka + ".priorita");
			v_select.Add(tabulka + ".s_pri");
			v_select.Add(tabulka + ".sch_uroven");
			v_select.Add(tabulka + ".dat_zmena");
			v_select.Add(tabulka + ".zmenu_prov");

			v_select.Add(tabulka + ".ser_cislo_el_obraz");

			v_select.Add(tabulka + ".ixs_dpo");
			//WFL-565
			v_select.AddSubselect("wflsdpo.ktg_duv_podp", "vas.wflsdpo wflsdpo", "wflsdpo.ixs_dpo = " + tabulka + ".ixs_dpo", "ktg_duv_podp");
			v_select.AddSubselect("wflsdpo.nazev", "vas.wflsdpo wflsdpo", "wflsdpo.ixs_dpo = " + tabulka + ".ixs_dpo", "ktg_nazev");
			v_select.AddSubselect("wflsdpo.priz_edit_text", "vas.wflsdpo wflsdpo", "wflsdpo.ixs_dpo = " + tabulka + ".ixs_dpo", "ktg_priz_edit_text");
			// prizCasRazitko appears only when gin_sgn_ktgdp is exactly "1".
			if (Configuration.GetDatabaseParameter("gin_sgn_ktgdp", "0") == "1")
			{
				v_select.AddSubselect("wflsdpo.priz_ts", "vas.wflsdpo wflsdpo", "wflsdpo.ixs_dpo = " + tabulka + ".ixs_dpo", "prizCasRazitko");
			}

			v_select.Add(tabulka + ".ixb_elp");
			v_select.Add(tabulka + ".ser_cislo_elp");
			v_select.Add(tabulka + ".typ_elp");//WFL_1955

			v_select.Add(tabulka + ".krg_rsp");

			v_select.AddSubselect("krg_rsp_txt", "vas.wflckrs", "krg_rsp = " + tabulka + ".krg_rsp", "krg_rsp_txt");

			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = " + tabulka + ".zmenu_prov", "zmenu_prov_rf");

			v_select.Add(tabulka + ".ixs_lpc");
			v_select.Add(tabulka + ".ixs_sro");
			v_select.Add(tabulka + ".ixs_ssa");
			v_select.Add(tabulka + ".typ_ag_prim");
			//WFL-565
			v_select.AddSubselect("ginctag.zkr_ag", "vas.ginctag ginctag", "typ_ag = " + tabulka + ".typ_ag_prim", "typ_ag_prim_zkr_ag");
			//WFL-565
			v_select.AddSubselect("ginctag.typ_ag_txt", "vas.ginctag ginctag", "typ_ag = " + tabulka + ".typ_ag_prim", "typ_ag_prim_txt");


			//WFL-565
			v_select.AddSubselect("zmp_od.nazev_fun", "vas.ginszmp zmp_od", "zmp_od.ixs_zmp = " + tabulka + ".ixs_zmp_od", "fun_od_txt");

			v_select.AddSubselect("zmp_od1.nazev_rf", " vas.ginszmp zmp_od1",
				("zmp_od1.ixs_zmp = " + tabulka + ".ixs_zmp_od"), "ixs_zmp_od_nazevrf");
			v_select.AddSubselect("zmp_od2.nazev_rf", " vas.ginszmp zmp_od2",
				("zmp_od2.ixs_zmp = " + tabulka + ".ixs_zmp_vyriz"), "ixs_zmp_vyriz_nazevrf");


			v_select.Add(tabulka + ".ixs_zmp_od");
			v_select.Add(tabulka + ".ixs_zmp_vyriz");

			v_select.AddSubselect("fun_komu.nazev_rf", "vas.ginsfun fun_komu", "fun_komu.ixs_fun = " + tabulka + ".ixs_fun_komu", "fun_komu_rf");

			// akt_znacka and nazev are returned under the aliases cj and vec.
			v_select.Add("wflspid.akt_znacka", "cj");

			v_select.AddSubselect("cj_spis", "vas.sslspid sslspid", "wflspid.ixp = sslspid.ixp", "cj_spis");

			v_select.Add("wflspid.nazev", "vec");
			v_select.Add("wflspid.priz_spis");

			v_select.Add("wflspid.stav_dist");

			v_select.Add("wflspid.stav_pis");

			v_select.Add("wflspid.typ_ag");

			v_select.Add("wflspid.s_ssl");
			v_select.Add("wflspid.s_ele");
			v_select.Add("wflspid.s_fyz");
			v_select.Add("wflspid.s_sgn");
			v_select.Add("wflspid.s_prij");
			v_select.Add("wflspid.dat_pod");

			v_select.Add("wflspid.puvod");

			v_select.Add("wflspid.dat_zmena", "dat_zmena_wflspid");

			v_select.Add("wflspid.misto_vzniku");

			v_select.Add("wflspid.ixs_su_akt");
			v_select.Add("ginspod.nazev nazev_su_akt");
			v_select.Add("ginspod.ixs_su ixs_su");
			v_select.Add("ginspod.ixs_nad ixs_nad");

			v_select.Add("wflspid.ixs_fun_akt", "ixs_fun");
			v_select.AddSubselect("ginsfun.nazev_rf", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = wflspid.ixs_fun_akt", "nazev_fun_akt");

			v_select.Add("wflspid.ixs_typ");

			v_select.Add("wflspid.ktg_typ");

			v_select.Add("wflspid.typ_spis");

			v_select.AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = wflspid.ixs_typ", "nazev_typ");

			// When epk_ekosloupce is false, ixp_prim and stav_vyriz_txt come from correlated
			// subselects on wflsspd. When it is true, stav_vyriz_txt compares against the wflsspd
			// alias, which exists only through the left join in _LeftJoin.
			bool okamzitaEkanceOsloupceVym = Configuration.GetDatabaseParameter("epk_ekosloupce", false);
			if (!okamzitaEkanceOsloupceVym)
			{
				v_select.AddSubselect("wflsspd.ixp_prim", "vas.wflsspd wflsspd", "wflsspd.ixs_spd = " + tabulka + ".ixs_spd", "ixp_prim");

				v_select.AddSubselect("wflcstv.stav_vyriz_txt", "vas.wflcstv wflcstv",
					string.Format("wflcstv.stav_vyriz = ({0}{1}{2})", "SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = ", tabulka, ".ixs_spd"));
			}
			else
			{
				v_select.AddSubselect("wflcstv.stav_vyriz_txt", "vas.wflcstv wflcstv",
					"wflcstv.stav_vyriz = wflsspd.stav_vyriz");
			}

			// vyriz_async, dat_pozad_async and ixs_lpc_async are read only when this version check
			// passes.
			if (ServerContext.TestMinDbVersion(386, 2, 48, 386, 3, 4))
			{
				v_select.Add(tabulka + ".vyriz_async");
				v_select.Add(tabulka + ".dat_pozad_async");
				v_select.Add(tabulka + ".ixs_lpc_async");
			}

			#region WFL_3098
			if (okamzitaEkanceOsloupceVym)
			{

				v_select.Add("wflsspd.ac_ag_eko", "ac_ag_eko");
				v_select.Add("wflsspd.c_celk_eko", "c_celk_eko");
				v_select.Add("wflsspd.c_sch_eko", "c_sch_eko");
				v_select.Add("wflsspd.ixp_pfk_eko", "ixp_pfk_eko");
				v_select.Add("wflsspd.popis_eko", "popis_eko");
				v_select.Add("wflsspd.c_mena_eko", "c_mena_eko");
				v_select.Add("wflsspd.dat_spl_eko", "dat_spl_eko");
				v_select.Add("sslstyp.nazev", "nazev_typ_eko");
				v_select.Add("ginsesu.ico", "ixs_esu_eko_ico");
				v_select.Add("ginsesu.nazev", "ixs_esu_eko_nazev");
				// SqlTrim and SqlConcat can throw a GException. In that case the error is logged,
				// and the query continues without ixs_esu_eko_adresa instead of failing.
				try
				{
					v_select.Add(
						SqlTrim("ginsesu.nazev") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsesu.ulice") +
						SqlConcat + SqlTrim("ginsesu.cpop") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsesu.psc") +
						SqlConcat + " ' ' " + SqlConcat + SqlTrim("ginsesu.obec"), "ixs_esu_eko_adresa");
				}
				catch (GException e)
				{
					logger.Error(e);
				}


				// ekocmen is joined without an alias in _LeftJoin, so its column is named with the
				// schema-qualified table.
				v_select.Add("vas.ekocmen.mena_zkr", "mena_eko_zkr");
				// These three subselects match wflvdfk on both ixp and ixs_spd of the current row,
				// using DISTINCT on the selected description.
				v_select.AddSubselect("DISTINCT wflvdfk.popis_dfk_po", "vas.wflvdfk wflvdfk", (string)(" wflvdfk.ixp = " + tabulka + ".ixp AND wflvdfk.ixs_spd = " + tabulka + ".ixs_spd"), "popis_dfk_po");
				v_select.AddSubselect("DISTINCT wflvdfk.popis_dfk_sr", "vas.wflvdfk wflvdfk", (string)(" wflvdfk.ixp = " + tabulka + ".ixp AND wflvdfk.ixs_spd = " + tabulka + ".ixs_spd"), "popis_dfk_sr");
				v_select.AddSubselect("DISTINCT wflvdfk.popis_dfk_hu", "vas.wflvdfk wflvdfk", (string)(" wflvdfk.ixp = " + tabulka + ".ixp AND wflvdfk.ixs_spd = " + tabulka + ".ixs_spd"), "popis_dfk_hu");
				v_select.Add("wflsspd.ixp_prim", "ixp_prim");
				v_select.Add("wflsspd.stav_vyriz", "stav_vyriz");
			}
			#endregion

			v_select.AddSubselect("wflsspd.cislo_bod_cele_uko", "vas.wflsspd wflsspd", "wflsspd.ixs_spd = " + tabulka + ".ixs_spd", "cislo_bod_cele_uko");


			// soubor, soubor_pri and ixb look only at wflsepx rows with typ_elp 0 for the same
			// ixp. MAX reduces several such rows to a single value.
			v_select.AddSubselect("MAX(wflsixb.soubor)", "vas.wflsixb wflsixb, vas.wflsepx wflsepx", "wflsixb.ixb = wflsepx.ixb AND wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp = 0", "soubor");
			v_select.AddSubselect("MAX(wflsixb2.soubor_pri)", "vas.wflsixb wflsixb2, vas.wflsepx wflsepx4", "wflsixb2.ixb = wflsepx4.ixb AND wflsepx4.typ_elp = 0 AND wflsepx4.ixp = wflspid.ixp", "soubor_pri");
			v_select.AddSubselect("MAX(wflsepx3.ixb)", "vas.wflsepx wflsepx3", "wflsepx3.ixp = wflspid.ixp AND wflsepx3.typ_elp = 0", "ixb");
			// poc_priloh counts wflspri rows of the ixp with aktivita 100.
			v_select.AddSubselect("COUNT(*)", "vas.wflspri wflspri", "wflspri.ixp = wflspid.ixp AND wflspri.aktivita = 100", "poc_priloh");
			// poc_souv_dok adds two counts: the rows where the ixp appears as ixp_1 in wflvpis,
			// and the rows where it appears as ixp_2.
			v_select.Add("((SELECT Count(*) FROM vas.wflvpis wflvpis WHERE wflvpis.ixp_1 = wflspid.ixp) + (SELECT Count(*) FROM vas.wflvpis wflvpis WHERE wflvpis.ixp_2 = wflspid.ixp )) poc_souv_dok");
			v_select.AddSubselect("sslstyp.priz_rsp", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = wflspid.ixs_typ", "priz_rsp");

			// sys_ukon returns the row's ser_cislo when its ixs_ssa and radek_sab pair has at
			// least one wfldssa row with a non-null, nonzero ktg_typ. Otherwise it returns NULL.
			v_select.Add(@"((SELECT wflszps2.ser_cislo FROM vas.wflszps wflszps2 WHERE(SELECT COUNT(wfldssa.ixs_ssa) FROM vas.wfldssa wfldssa WHERE wfldssa.ixs_ssa = wflszps2.ixs_ssa AND wfldssa.radek_sab = wflszps2.radek_sab AND wfldssa.ktg_typ IS NOT NULL AND wfldssa.ktg_typ <> 0) > 0  AND wflszps2.ser_cislo = " + tabulka + ".ser_cislo)) sys_ukon");

			// WFL-4691
			v_select.AddSubselect("rezim_sch", "vas.wflsssa wflsssa", String.Format(@"wflsssa.ixs_ssa = {0}.ixs_ssa", tabulka));
			v_select.AddSubselect("wflsssa.nazev", "vas.wflsssa wflsssa", String.Format(@"wflsssa.ixs_ssa = {0}.ixs_ssa", tabulka), "nazev_sablony");

			v_select.Add("wflspid.ixp_spis");
			// vec_spis gives the nazev of the wflspid row referenced by ixp_spis, when that row
			// has priz_spis 1. It is filled only for rows whose own priz_spis is not 1.
			v_select.AddSubselect("nazev", "vas.wflspid wflspidspis", "wflspidspis.ixp = wflspid.ixp_spis AND wflspidspis.priz_spis = 1 AND wflspid.priz_spis != 1", "vec_spis");

			// poc_posouz counts wflszps rows with the same ixp and ixs_spd whose typ_pozad_pod is
			// 20 or 30.
			v_select.AddSubselect("Count(*)", "vas.wflszps subwflszps", String.Format("subwflszps.ixp = {0}.ixp AND subwflszps.ixs_spd = {0}.ixs_spd AND (subwflszps.typ_pozad_pod = 20 OR subwflszps.typ_pozad_pod = 30)", tabulka), "poc_posouz");

		}

		/// <summary>
		/// When epk_ekosloupce is false, no join is added. The wflsspd join comes first because the
		/// next three ON conditions refer to the wflsspd alias.
		/// </summary>
		private void _LeftJoin(GSelectBuilder v_select, GString tabulka)
		{
			bool okamzitaEkanceOsloupceVym = Configuration.GetDatabaseParameter("epk_ekosloupce", false);
			if (okamzitaEkanceOsloupceVym)
			{
				v_select.LeftJoin("vas.wflsspd wflsspd", "wflsspd.ixs_spd = " + tabulka + ".ixs_spd");
				v_select.LeftJoin("vas.ekocmen", "wflsspd.mena_eko = mena");
				v_select.LeftJoin("vas.ginsesu ginsesu", "wflsspd.ixs_esu_eko = ginsesu.ixs_esu");
				v_select.LeftJoin("vas.sslstyp sslstyp", "wflsspd.ixs_typ_eko = sslstyp.ixs_typ");
			}
		}

		/// <summary>
		/// Besides the given aktivita (or 100 when it is null), rows with aktivita 300 are also
		/// accepted when zavisle is "0". Example: aktivita 50 with zavisle "0" gives IN (50,300),
		/// and a null aktivita with zavisle "1" gives = 100. Values are passed as ? parameters.
		/// </summary>
		private void _Where(GSelectBuilder v_select, GString zavisle, GString tabulka, GInt16 aktivita = null)
		{
			// Links each request row to its wflspid row by ixp.
			v_select.Where(tabulka + ".ixp = wflspid.ixp");
			GString epkStavPozNaslVyrizeni = zavisle == "0" ? new GString("300") : new GString("");
			if (GDbTypeInterfaceExtensions.HasValue(aktivita))
			{
				if (GDbTypeInterfaceExtensions.HasValue(epkStavPozNaslVyrizeni))
				{
					v_select.Where(tabulka + ".aktivita IN (?,?)", aktivita, epkStavPozNaslVyrizeni);
				}
				else
				{
					v_select.Where(tabulka + ".aktivita = ?", aktivita);
				}
			}
			else
			{
				if (GDbTypeInterfaceExtensions.HasValue(epkStavPozNaslVyrizeni))
				{
					v_select.Where(tabulka + ".aktivita IN (100,?)", epkStavPozNaslVyrizeni);
				}
				else
				{
					v_select.Where(tabulka + ".aktivita = 100");
				}

			}
			// Together with the ixp condition, this turns the comma-listed tables from _From into
			// joins. Without both conditions the query would return every combination of rows.
			v_select.Where("ginspod.ixs_su = wflspid.ixs_su_akt");
		}

	}
}
