using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using Telvovio;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.ControlsLogic.Interface.GWfl; // namespace declared by no part
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Tools;
using Telvovio.Report;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
//using Telvovio.ControlsLogic.Interface.GSpi; // namespace declared by no part
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// spisovna servery
	/// </summary>
	public partial class GSpiServerBase : GWflCommon
	{
		#region Inicializace

		private GAkceVeSpisovne m_GAkceVeSpisovne = null;
		/// <summary>
		/// Controls Akce ve spisovne
		/// </summary>
		protected GAkceVeSpisovne AkceVeSpisovneInst
		{
			get
			{
				if (m_GAkceVeSpisovne == null)
				{
					// The server is created lazily on first access and reused for this instance's
					// lifetime.
					m_GAkceVeSpisovne = CreateServer<GAkceVeSpisovne>();
				}
				return m_GAkceVeSpisovne;
			}
		}

		private GDetailBaliku m_DetailBalikuInst = null;
		/// <summary>
		/// Controls Detail baliku
		/// </summary>
		protected GDetailBaliku DetailBalikuInst
		{
			get
			{
				if (m_DetailBalikuInst == null)
				{
					m_DetailBalikuInst = CreateServer<GDetailBaliku>();
				}
				return m_DetailBalikuInst;
			}
		}

		private Telvovio.Ssl.Server.GDetSslsdcj m_GDetSslsdcjd;
		/// <summary>
		/// Controls Detailní seznam Šarží
		/// </summary>
		protected Telvovio.Ssl.Server.GDetSslsdcj DetSslsdcjInst
		{
			get
			{
				if (m_GDetSslsdcjd == null)
				{
					m_GDetSslsdcjd = CreateServer<Telvovio.Ssl.Server.GDetSslsdcj>();
				}
				return m_GDetSslsdcjd;
			}
		}//#END#

		private GBoolean l_FiltrULMIco = GBoolean.Null;
		/// <summary>
		/// Filtrovat ULM i podřízené
		/// </summary>
		public GBoolean FiltrULMIco
		{
			get
			{
				if (l_FiltrULMIco == GBoolean.Null)
				{
					// Read once per instance from the global user parameter, defaulting to true
					// when unset; GBoolean.Null marks a value not yet loaded.
					l_FiltrULMIco = (GBoolean)IGWflCommon.GetSettingBoolValue(WflGlobalInst.GetGlobalUserParametr("FiltrovatULMDleICO"), true);
				}
				return l_FiltrULMIco;
			}
		}//#END#
		#endregion

		#region IXX GENEROVANI IXX
		/// <summary>
		/// generuje ixx v tabulce spirixp pro dok_spisu
		/// </summary>
		public GString GenerateIxpDokSpis()
		{
			// The generated key is held in a 12-character string.
			return new GString((string)GenerateIxx("vas.spirixp"), 12);
		}//#END#

		/// <summary>
		/// Vrátí select field pro textovou hodnotu skartačního stavu
		/// </summary>
		public string GetSelectFieldStavSulTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spicsul", "stav_sul", false);
		}//#END#

		/// <summary>
		/// Vrátí select field pro textovou hodnotu skartačního stavu
		/// </summary>
		public void AddSubSelectFieldStavSulTxt(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spicsul", "stav_sul", _sb, true);
		}//#END#

		/// <summary>
		/// Vrati subselect pro typ kategorizační jednotky
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldKodTyzTx(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spictyz", "kod_tyz", _sb, true);
		}//#END#

		/// <summary>
		/// Vrátí select field pro textovou hodnotu skartačního stavu k fyzickým souborům
		/// </summary>
		public string GetSelectFieldStavKF(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spicskf", "stav_k_f", false);
		}//#END#

		/// <summary>
		/// Vrátí select field pro textovou hodnotu priznaku seznamu na skartaci
		/// </summary>
		public string GetSelectFieldPrizSknTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spicskn", "priz_skn", false);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu priznaku seznamu na skartaci
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldPrizSknTxt(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spicskn", "priz_skn", _sb, true);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu stavu šarže
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		public string GetSelectFieldStavSpiTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spicsta", "stav_spi", false);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu stavu šarže
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldStavSpiTxt(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spicsta", "stav_spi", _sb, true);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu priznaku vypravny
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		public string GetSelectFieldPrizVypTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spicvyp", "priz_vyp", false);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu priznaku vypravny
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldPrizVypTxt(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spicvyp", "priz_vyp", _sb, true);
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu stavu externího archivu
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldStavExtArchTxt(string _table, GSelectBuilder _sb)
		{
			var tableName = "spicsex";
			var atr = "stav_ext";
			// The code is read from {_table}.stav_ext_arch, not stav_ext, and its text is aliased
			// stav_ext_arch_txt.
			_sb.AddSubselect($"{tableName}.{atr}_txt", $"vas.{tableName} {tableName}", $"{tableName}.{atr} = {_table}.{atr}_arch", $"{atr}_arch_txt");

			// zjištění o existeci atrtibutu 'stav_ext_arch_rsx'
			var isStavExtArchRsxInDb = (bool)PrizMultikult;
			// The _rsx text column is selected only when PrizMultikult is set, so callers must not
			// expect stav_ext_arch_rsx otherwise.
			if (isStavExtArchRsxInDb)
			{
				_sb.AddSubselect($"{tableName}.{atr}_rsx", $"vas.{tableName} {tableName}", $"{tableName}.{atr} = {_table}.{atr}_arch", $"{atr}_arch_rsx");
			}
		}//#END#

		/// <summary>
		/// Vrati subselect pro textovou hodnotu priznaku umisteni na pausalni pozici
		/// </summary>
		/// <param name="_table">název převzaté tabulky</param>
		/// <param name="_sb">rozšířený select builder</param>
		public void AddSubSelectFieldPrizPosNaTxt(string _table, GSelectBuilder _sb)
		{
			AddSubSelectCiselnikuStandard(_table, "spicpos", "priz_pos_na", _sb, true);
		}//#END#


		#endregion

		/// <summary>
		/// Vraci aktualni spisovny podle pristupnych funkci
		/// </summary>
		public GSpisspiDataSet.SeznamDataTable GetAktualniSpisovny(bool PouzePristupneFunkci = true)
		{
			try
			{
				var sqlwhere = new List<GFilter<FilterSpisspi>>();

				Log.Debug("GetAktualniSpisovny 23900658/1: PouzePristupneFunkci: " + PouzePristupneFunkci.ToString() + ", SessionInfo.IxsFun: " + SessionInfo.IxsFun.ToString());
				if (PouzePristupneFunkci)
				{
					sqlwhere.Add(FilterSpisspi.PrizPristupProIxsFun, OperatorEnum.Equals, SessionInfo.IxsFun);
				}
				// filtr - jen aktualni a stara spisovna
				sqlwhere.Add(FilterSpisspi.typ_spi, OperatorEnum.Equals, new GInt16(100));
				// select + zavolani businesslogic
				var inst = CreateServer<GSpisspi>();
				GSpisspiDataSet.SeznamDataTable _ret = inst.GetData(sqlwhere.ToArray(), false);
				return _ret;
			}
			catch (GException)
			{
				// GException is rethrown unchanged so its codes survive; any other exception is
				// wrapped under the driver-creation code.
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(
					23900213, //Chyba pri vytvareni instance ovladace
					23420069, //Interni chyba
					ex
				);
			}
		}//#END#

		#region Dokumenty uložené ve spisovně

		/// <summary>
		/// vraci data pro ovladac Dokumenty uložené ve spisovně.
		/// </summary>
		/// <returns></returns>
		protected GSpitpreDataSet GetSpitpreData()
		{
			var result = new GSpitpreDataSet() { EnforceConstraints = true };

			#region SQL Text

			// select text
			string sql = @"SELECT
spitpre.ixs_zup, spitpre.ixs_zup_nad, spitpre.priz_nad, spitpre.pocet_pis, spitpre.pocet_j,
spitpre.stav_sul, spitpre.priz_vyp, spitpre.priz_skn, spitpre.kod_tyz, spitpre.spis_pl, spitpre.spis_znak,
spitpre.skar_znak, spitpre.skar_lhuta,  spitpre.nazev, spitpre.popis, spitpre.rok_skartace,
spitpre.bm, spitpre.bm_pos, spitpre.ixs_zmp_od, spitpre.ixs_spi_do, spitpre.ixs_fun_do,
spitpre.ixs_spi_akt, spitpre.ixs_fun_akt, spitpre.dat_skartace, spitpre.dat_vzniku, spitpre.dat_uloz_spi,
spitpre.dat_zmena, "
+ GetSelectFieldKodTyzTxt("spitpre") +
@"(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su")+ @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spitpre.ixs_zmp_od) AS prevzato_od_txt,
(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + @" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spitpre.ixs_fun_akt) AS prevzal_txt,
(SELECT spisspi.zkratka from vas.spisspi spisspi WHERE spisspi.ixs_spi = spitpre.ixs_spi_akt) as zkratka,
spiszup.poznamka, spiszup.poc_krabic, spiszup.s_fyz, spiszup.s_ele, spiszup.rok_od, spiszup.rok_do, spivbal.znacka_zup, spitpre.m_vyber, spitpre.m_err
 FROM vas.spitpre spitpre, vas.spivbal spivbal, vas.spiszup spiszup 
 WHERE log_por_cislo = ? AND spitpre.ixs_zup = spiszup.ixs_zup AND spitpre.ixs_zup = spivbal.ixs_zup AND spitpre.ixs_spi_akt = spivbal.ixs_spi ";

			// order
			sql += @" ORDER BY spitpre.spis_pl ASC, spitpre.spis_znak ASC ";

			#endregion

			// The single ? placeholder is bound to the session's log_por_cislo, so only rows for
			// the current login sequence are returned.
			FillDataTable(result.Seznam, sql, SessionInfo.LogPorCislo);

			// dopocitani typu balíku delu pisemnosti pres krabice
			foreach (GSpitpreDataSet.SeznamRow report in result.Seznam.Rows)
			{
				// Shows documents over units, e.g. pocet_pis 12 and pocet_j 3 give "12/3".
				report.pocet_pis_jed_txt_add = report.pocet_pis.ToString().Trim() + "/" + report.pocet_j.ToString().Trim();
				// The package type comes from the category-unit code and the shredding state. The
				// casts to int assume both columns are filled in every row.
				report.typ_bal_add = (short)IGSpiCommon.GetTypBaliky((int)report.kod_tyz, (int)report.stav_sul, true);

				// formatování letopočtů
				if (report.rok_od.IsNull || report.rok_od == 0) report.rok_od = GInt16.Null;
				if (report.rok_do.IsNull || report.rok_do == 0) report.rok_do = GInt16.Null;
				if (!report.rok_od.IsNull && !report.rok_do.IsNull)
					report.rok_od_do_add = report.rok_od.ToString().Trim() + " - " + report.rok_do.ToString().Trim();
			}
			return result;
		}//#END#

		#endregion

		#region Seznam balíků

		/// <summary>
		/// vraci select seznamu baliků
		/// </summary>
		/// <param name="_where">sql where</param>
		/// <param name="_addWhereNaAktualniSpisovnu">Pokud se jedna o analyzu v aktualni spisovne tak je tam nastaveno true, budu pridavat where na aktualni spisovnu
		/// pokud ne budou se zpracose</param>
		/// <param name="_jsouJizVeSpisovne">Pokud se přiděluje do spisoven nebo ve spisovně tak je true (analýza, dělat poznámku), 
		/// false pokud je to v ApplikaceSpisovna - registrace balíku</param>
		/// <returns></returns>
		protected string GetSelectBaliku(ref GWhereBuilder _where, bool _addWhereNaAktualniSpisovnu, bool _jsouJizVeSpisovne = true)
		{
			string sqlPrefix = "spiszup";

			if (_addWhereNaAktualniSpisovnu)
			{
				// pro ApplikaceSpisovna a všechny v ní implementované moduly je třeba získat aktuální spisovnu z WflGlobal
				GString AktSpisVna = AktualniSpisovna;
				// When no current archive is set, no archive condition is added and packages from
				// all archives are returned.
				if (!AktSpisVna.IsNullOrEmpty)
					_where.Add($"{sqlPrefix}.ixs_spi_akt", OperatorEnum.Equals, AktSpisVna);
			}
			// select
			string ix_spi = _jsouJizVeSpisovne ? "ixs_spi_akt" : "ixs_spi_do";
			string sql = "SELECT " + sqlPrefix + ".ixs_zup, " +
					sqlPrefix + ".ixs_ulm, " +
					sqlPrefix + ".ixs_zup_nad, " +
					sqlPrefix + ".priz_nad, " +
					sqlPrefix + ".stav_sul, " +
					sqlPrefix + ".priz_vyp, " +
					sqlPrefix + ".priz_skn, " +
					AddSpPlanByGDUInstalace(sqlPrefix) +
					sqlPrefix + ".spis_znak, " +
					"(SELECT sslsspz.nazev from vas.sslsspz sslsspz WHERE sslsspz.spis_pl = " + sqlPrefix + ".spis_pl AND sslsspz.spis_znak = " + sqlPrefix + ".spis_znak) as spis_znak_nazev," +
					sqlPrefix + ".skar_znak, " +
					sqlPrefix + ".skar_lhuta, " +
					sqlPrefix + ".nazev, " +
					sqlPrefix + ".popis, " +
					sqlPrefix + ".kod_tyz, " +
					GetSelectFieldKodTyzTxt(sqlPrefix) +
					sqlPrefix + ".rok_skartace, " +
					sqlPrefix + ".rok_od, " +
					sqlPrefix + ".rok_do, " +
					sqlPrefix + ".bm, " +
					sqlPrefix + ".bm_pos, " +
					sqlPrefix + ".pocet_pis, " +
					sqlPrefix + ".pocet_j, " +
					sqlPrefix + ".poc_krabic, " +
					"(SELECT spisulm.popis FROM vas.spisulm spisulm WHERE spisulm.ixs_ulm = " + sqlPrefix + ".ixs_ulm) as umisteni," +
					sqlPrefix + ".ixs_zmp_od, " +
					sqlPrefix + ".ixs_spi_do, " +
					sqlPrefix + ".ixs_fun_do, " +
					sqlPrefix + ".ixs_su_od, " +
					sqlPrefix + ".ixs_spi_akt, " +
					sqlPrefix + ".ixs_fun_akt, " +
					sqlPrefix + ".dat_skartace, " +
					sqlPrefix + ".dat_vzniku, " +
					sqlPrefix + ".dat_uloz_spi, " +
					sqlPrefix + ".dat_zmena, " +
					sqlPrefix + ".s_fyz, " +
					sqlPrefix + ".s_ele, " +
					sqlPrefix + ".poznamka, " +
					sqlPrefix + ".ixb_aip as ixb_sip, " +
					"(SELECT " + SqlTrim("ginszmp.nazev_su") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =" + sqlPrefix + ".ixs_zmp_od) AS prevzato_od_txt," +
					"(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = " + sqlPrefix + ".ixs_fun_akt) AS prevzal_txt, ";

			// The subquery must return at most one spivbal row per package and archive, or the
			// statement fails at run time.
			sql += @"(SELECT spivbal.znacka_zup FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = " + sqlPrefix + ".ixs_zup AND spivbal.ixs_spi = " + sqlPrefix + "." + ix_spi + ") as znacka_zup ";

			return sql;
		}//#END#


		/// <summary>
		/// Returns SelectBuilder for Spi Searching
		/// </summary>
		/// <returns>builder</returns>
		public GSelectBuilder<GSpiUniversalListDto> GetSelectBuilderBalikuBase()
		{
			var sqlPrefix = "spiszup";
			var result = new GSelectBuilder<GSpiUniversalListDto>();
			result.Add(GetDatabaseColumnName("ixs_zup", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_ulm", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_zup_nad", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("priz_nad", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("stav_sul", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("priz_vyp", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("priz_skn", sqlPrefix), null, null, true);
			// On GDU installations the displayed plan column comes from sslsspl through a
			// subselect, still aliased spis_pl, so consumers see the same column name.
			if (!IsGDUInstalaceProp)
			{
				result.Add(GetDatabaseColumnName("spis_pl", sqlPrefix), null, null, true);
			}
			else
			{
				result.AddSubselect("sslsspl.spis_pl_ext", "vas.sslsspl sslsspl", $"sslsspl.spis_pl = {sqlPrefix}.spis_pl ", "spis_pl");
			}
			result.Add(GetDatabaseColumnName("spis_znak", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("skar_znak", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("skar_lhuta", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("nazev", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("popis", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("kod_tyz", sqlPrefix), null, null, true);
			AddSubSelectFieldKodTyzTx(sqlPrefix, result);
			AddSubSelectFieldStavSulTxt(sqlPrefix, result);
			result.Add(GetDatabaseColumnName("rok_skartace", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("rok_od", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("rok_do", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("bm", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("bm_pos", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("pocet_pis", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("pocet_j", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("poc_krabic", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_zmp_od", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_spi_do", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_fun_do", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_spi_akt", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("ixs_fun_akt", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("dat_skartace", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("dat_vzniku", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("dat_uloz_spi", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("dat_zmena", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("s_fyz", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("s_ele", sqlPrefix), null, null, true);
			result.Add(GetDatabaseColumnName("poznamka", sqlPrefix), null, null, true);
			return result;
		}

		/// <summary>
		/// Returns SelectBuilder for Baliky Searching
		/// </summary>
		/// <param name="_typSeznamu"></param>
		/// <returns>builder</returns>
		public GSelectBuilder<GSpiUniversalListDto> GetSelectBuilderBaliku(TypSeznamuSpisovny _typSeznamu)
		{
			var sqlPrefix = "spiszup";
			var result = this.GetSelectBuilderBalikuBase();
			// Only the action-proposal list joins spivbal on the target archive; all other list
			// types use the current archive.
			var ix_spi = (_typSeznamu == TypSeznamuSpisovny.VGlobalnimSeznamuBalikuNavrhKAkci) ? "ixs_spi_do" : "ixs_spi_akt";

			result.AddSubselect("sslsspz.nazev", "vas.sslsspz sslsspz", $"sslsspz.spis_pl = {sqlPrefix}.spis_pl AND sslsspz.spis_znak = {sqlPrefix}.spis_znak ", "spis_znak_nazev");
			result.Add(sqlPrefix + ".ixb_aip AS ixb_sip");

			// selecty z tabulek 
			result.AddSubselect("spisulm.popis", "vas.spisulm spisulm", $"spisulm.ixs_ulm = {sqlPrefix}.ixs_ulm ", "umisteni");
			result.AddSubselect(SqlTrim("ginszmp.nazev_su") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun "), "vas.ginszmp ginszmp", $"ginszmp.ixs_zmp = {sqlPrefix}.ixs_zmp_od ", "prevzato_od_txt");
			result.AddSubselect(SqlTrim("ginsfun.nazev_rf"), "vas.ginsfun ginsfun", $"ginsfun.ixs_fun = {sqlPrefix}.ixs_fun_akt ", "prevzal_txt");
			result.AddSubselect("spivbal.znacka_zup", "vas.spivbal spivbal", $"spivbal.ixs_zup = {sqlPrefix}.ixs_zup AND  spivbal.ixs_spi = {sqlPrefix}.{ix_spi} ", "znacka_zup");
			// SkarZnak a Skar.lhuta ze šablony spisu
			if (_typSeznamu == TypSeznamuSpisovny.VGlobalnimSeznamuBalikuUDocasnichKrabic)
			{
				// These columns refer to the sslsspz alias with no subselect or join added here,
				// so the query that uses this list type must supply sslsspz itself.
				result.Add("sslsspz.skar_znak AS skar_znak_spz");
				result.Add("sslsspz.skar_lhuta AS skar_lhuta_spz");
			}
			if (_typSeznamu == TypSeznamuSpisovny.VGlobalnimSeznamuBalikuRozpracoval ||
				_typSeznamu == TypSeznamuSpisovny.VGlobalnimSeznamuBalikuRozpracovalPlan ||
				_typSeznamu == TypSeznamuSpisovny.VGlobalnimSeznamuBalikuRozpracovalBalik)
			{
				// The minimum rok_kon_spu subselect is added only when that database script is
				// installed, since it reads a column the script provides.
				if (ServerContext.TestGdzScriptInstalled("524GIN222")) // Vypis rocniku skartace
				{
					result.AddSubselect("MIN(a.rok_kon_spu)", "vas.spivzup a", $"a.ixs_zup = {sqlPrefix}.ixs_zup AND a.rok_kon_spu IS NOT NULL", "rok_kon_spu");
				}
			}
			return result;
		}

		/// <summary>
		/// dopočítá sloupce seznamu balíků
		/// </summary>
		/// <param name="l_oResult">data seznamu balíků</param>
		protected void AddSloupceSpiszup(ref GSpiszupDataSet l_oResult)
		{
			// dopocitani typu balíku delu pisemnosti pres krabice
			foreach (GSpiszupDataSet.SeznamRow report in l_oResult.Seznam.Rows)
			{
				// Same derived columns as AddSloupce, but without year normalisation.
				report.pocet_pis_jed_txt_add = report.pocet_pis.ToString().Trim() + "/" + report.pocet_j.ToString().Trim();
				report.typ_bal_add = (short)IGSpiCommon.GetTypBaliky((int)report.kod_tyz, (int)report.stav_sul, true);
			}
		}//#END#

		/// <summary>
		/// METODA slouzi k naplnění některých DataTable požadovanými informacemi
		/// zejména jde o informace dopačovaňné
		/// </summary>
		protected void AddSloupce(ref GBalikListDataSet l_oResult)
		{
			// dopocitani typu balíku delu pisemnosti pres krabice
			foreach (GBalikListDataSet.SeznamRow report in l_oResult.Seznam.Rows)
			{
				report.pocet_pis_jed_txt_add = report.pocet_pis.ToString().Trim() + "/" + report.pocet_j.ToString().Trim();
				report.typ_bal_add = (short)IGSpiCommon.GetTypBaliky((int)report.kod_tyz, (int)report.stav_sul, true);

				// formatování letopočtů
				if (report.rok_od.IsNull || report.rok_od == 0) report.rok_od = GInt16.Null;
				if (report.rok_do.IsNull || report.rok_do == 0) report.rok_do = GInt16.Null;
				if (!report.rok_od.IsNull && !report.rok_do.IsNull)
					report.rok_od_do_add = report.rok_od.ToString().Trim() + " - " + report.rok_do.ToString().Trim();
			}
		}//#END#

		/// <summary>
		/// Metoda slouží k tomu abychom mohli mít více filtrů pro ULM. Pokud je nastaven filtr na nadřízené ULM tak máme možnost zahrnout i podřízené
		/// </summary>
		/// <param name="_ixsUlm"></param>
		/// <param name="_vcetnePodrizenych"></param>
		/// <param name="_where"></param>
		public void AddFiltrNaUloznaMista(GString _ixsUlm, bool _vcetnePodrizenych, ref GWhereBuilder _where)
		{
			// A null or empty location id adds no condition at all, so every location stays in the
			// result.
			if (!_ixsUlm.IsNullOrEmpty)
			{
				//pokud se ma filtrovat i podrizene ULM
				if (_vcetnePodrizenych)
				{
					string _Ixsov = ((string)_ixsUlm).Trim().Replace("'", "''");
					// Both branches match the given id itself or any row whose ixs_ulm_nad_2 to _5
					// holds it, so up to four levels of subordinate locations are included. The id
					// is trimmed and single quotes are doubled because it is spliced into the SQL
					// as a literal.
					_where.Add("spiszup.ixs_ulm in (SELECT ulm.ixs_ulm FROM vas.spisulm ulm " +
                    " WHERE ulm.ixs_ulm = '" + _Ixsov + "' OR ulm.ixs_ulm_nad_2 = '" + _Ixsov + "' OR ulm.ixs_ulm_nad_3 = '" + _Ixsov + "' OR ulm.ixs_ulm_nad_4 = '" + _Ixsov + "' OR ulm.ixs_ulm_nad_5 = '" + _Ixsov + "')");
				}
				else
				{
					// Without subordinates the filter is a plain equality on spiszup.ixs_ulm,
					// passed as a parameter rather than spliced into the text.
					_where.Add("spiszup.ixs_ulm", OperatorEnum.Equals, _ixsUlm);
				}
			}
		}//#END#

		/// <summary>
		/// vycisteni typu SpAg pokud je prazdny nastavi se na ag z session
		/// </summary>
		public void ResolveEmptyTypAg(GNeaktivDokSpisDto _item)
		{
			// Fill order: an explicit typ_ag wins, then typ_ag_xx, and the session's type is used
			// only for evidenced documents (priz_neevid null or 0). An unevidenced item without
			// either value keeps a null typ_ag.
			if (_item.typ_ag == null || ((GDbType)_item.typ_ag).IsNull)
			{
				if (_item.typ_ag_xx == null || ((GDbType)_item.typ_ag_xx).IsNull)
				{
					if ((_item.priz_neevid == null || ((GDbType)_item.priz_neevid).IsNull || _item.priz_neevid.Value == 0))
					{
						_item.typ_ag = SessionInfo.TypAg;
					}
				}
				else
					_item.typ_ag = _item.typ_ag_xx;
			}
		}//#END#

		/// <summary>
		/// vycisteni typu SpAg pokud je prazdny nastavi se na ag z session
		/// </summary>
		public void ResolveEmptyTypAg(System.Data.DataRow _item)
		{
			// The DataRow overload has no typ_ag_xx fallback; empty or blank text counts as
			// missing, and the session value is stored as text.
			if (_item["typ_ag"] == null || _item["typ_ag"].ToString().Trim() == "")
			{

				if ((_item["priz_neevid"] == null || _item["priz_neevid"].ToString().Trim() == "" || _item["priz_neevid"].ToString().Trim() == "0"))
				{
					_item["typ_ag"] = SessionInfo.TypAg.ToString();
				}
			}
		}//#END#

		/// <summary>
		/// Vloži do pisemnosti ikonu a ikonu pozice
		/// </summary>
		public IList<GNeaktivDokSpisDto> FillIkonyTypPis(IList<GNeaktivDokSpisDto> _listData)
		{
			// With icon fonds the list goes through a DataTable so the row-based icon helpers can
			// be applied, then a new list is built and returned. Callers must therefore use the
			// returned list and not the one they passed in.
			if (IsIconFondUsed)
			{
				foreach (var item in _listData)
				{
					ResolveEmptyTypAg(item);
				}

				var dataTable = GDtoConverter.ToDataTable(_listData);

				foreach (DataRow _dr in dataTable.Rows)
				{
					AddIkonaTypEntity(_dr);
					AddIkonaPoziceSpis(_dr);
				}
				_listData = GDtoConverter.ToDtoList<GNeaktivDokSpisDto>(dataTable);
			}
			else
			{
				foreach (GNeaktivDokSpisDto _dr in _listData)
				{
					ResolveEmptyTypAg(_dr);
					// Without icon fonds only the internal bitmap is computed, after typ_ag has
					// been filled so that the incoming/outgoing choice sees the session default.
					_dr.doctype_bitmap = (int)IkonaTypPisemnosti(_dr.priz_spis, _dr.typ_ag, _dr.priz_neevid, _dr.typ_spis, _dr.s_fyz, _dr.s_ele);
				}
			}
			return _listData;
		}//#END#

		/// <summary>
		/// vraci interni ikonu pisemnosti
		/// </summary>
		/// <param name="prizSpis">prizSpis pisemnosti</param>
		/// <param name="typAG">typAG pisemnosti</param>
		/// <param name="prizNeevid">neeviduje priznak pisemnosti</param>
		/// <param name="typSpis">typSpis pisemnosti</param>
		/// <param name="sFyz">sFyz pisemnosti</param>
		/// <param name="sEle">sEle pisemnosti</param>
		/// <returns>interni bitmapa pisemnosti</returns>
		public PisemnostBitmap IkonaTypPisemnosti(GInt16 prizSpis, GInt16 typAG, GInt16 prizNeevid, GInt16 typSpis, GInt16 sFyz, GInt16 sEle)
		{
			#region Zajištění prazdných hodnot pokud není vyplněn spis_pl nebo spis_znak
			// A null document flag or category is treated as 0, so a null priz_spis falls into the
			// single-document branch below.
			if (prizSpis == null || ((GDbType)prizSpis).IsNull)
				prizSpis = new GInt16(0);

			if (typSpis == null || ((GDbType)typSpis).IsNull)
				typSpis = new GInt16(0);
			#endregion //#END#

			#region při neevidování vrátí ikonku pro neevidovaní pisemnost.
			// Unevidenced documents short-circuit every other rule; only priz_spis 1 yields the
			// fulfilled variant.
			if (prizNeevid == 1)
			{
				if (!prizSpis.IsNull && prizSpis == 1)
					return PisemnostBitmap.NeeviduSplneno;

				return PisemnostBitmap.NeeviduNesplneno;
			}
			#endregion

			// defaultne jednoducha pisemnost
			WflctysEnum typSpisEnum = WflctysEnum.VnitrniDokument;
			try
			{
				// kategorie pisemnosti
				if (typSpis != null && !((GDbType)typSpis).IsNull)
				{
					typSpisEnum = (WflctysEnum)typSpis.Value;
				}
			}
			catch (Exception exc)
			{
				throw new GException(
					23900280,// Chyba pri roz
					23420069,//Interni chyba
					exc
				);
			}//#END#

			// If the lookup below throws outside development, the method returns 0, which may not
			// be a defined PisemnostBitmap member.
			PisemnostBitmap retVal = 0;

			try
			{
				if (prizSpis == 1)
				{
					retVal = PisemnostBitmap.PodSoubezny;
					#region zjisteni typu dokumentu (ikona)

					if (!typSpis.IsNull)
					{
						// Categories not listed keep PodSoubezny.
						switch (typSpisEnum)
						{
							case WflctysEnum.SouborPisemnosti:
								retVal = IGWflCommon.GetTypTypovehoSpisuDleFormy(IGWflCommon.GetTypFormyDokumentu((int)sFyz, (int)sEle, 1));
								break;
							case WflctysEnum.DlouhodobaVypujcka:
								retVal = PisemnostBitmap.SoubezneSplneno;
								break;
							case WflctysEnum.Krizovy:
								retVal = PisemnostBitmap.PodSplneno;
								break;

						}
					}
					#endregion
				}
				else if (prizSpis == 0)
				{
					// A missing agenda type is treated as outgoing; every value other than odchozi
					// counts as incoming.
					if (typAG == null || ((GDbType)typAG).IsNull)
						return PisemnostBitmap.Odchozi;

					if (typAG.Value == (int)WflctyAgEnum.odchozi)
						retVal = PisemnostBitmap.Odchozi;
					else
						retVal = PisemnostBitmap.Prichozi;
				}
				else
				{
					// Any priz_spis value other than 0 or 1 is shown as a file.
					retVal = PisemnostBitmap.Spis;
				}
			}
			catch
			{
				// jen pro vývojový debugging
				if (IGWflCommon.IsVyvoj())
				{
					throw;
				}
				Log.Debug("IkonaTypPisemnosti:IkonaTypPisemnosti 23900378 prizSpis: {0}, sFyz: {1}, sEle: {2}", prizSpis, sFyz, sEle);
			}
			return retVal;
		}//#END#

		/// <summary>
		/// testuje jestli je vubec dany DokumentSpisu uz ve spisovne
		/// </summary>
		/// <param name="_ixp">identifikator dokumentu</param>
		/// <returns>jestli je vubec dany DokumentSpisu uz ve spisovne</returns>
		[GTransactionException(23900227, 23420069, typeof(GException))]
		private bool Trans_IsDokSpisVAktualniSpisovne(GString _ixp)
		{
			// True only when the document has a spivzup row in the current archive; rows in other
			// archives do not count.
			return Database.SQL.SelectCount("SELECT COUNT(*) " +
				" FROM vas.spivzup spivzup WHERE spivzup.ixp = ? AND spivzup.ixs_spi  = ?", _ixp, AktualniSpisovna) > 0;

		}//#END#

		/// <summary>
		/// Vraci cas posledni zmene dokSpisu v SPIVZUP
		/// </summary>
		/// <param name="_ixp">ixp</param>
		/// <returns>datum zmeny</returns>
		[GTransactionException(23900291, 23420069, typeof(GException))]
		private GDateTime Trans_GetDatZmenaDokSpisVeSpivzup(GString _ixp)
		{
			GDateTime datZmena = new GDateTime();
			// A missing row is a hard error here, unlike the package variant below, which throws a
			// non-fatal exception asking the user to refresh the parent list.
			if (!Database.SQL.SelectImmediate(
					"SELECT spivzup.dat_zmena " +
					" FROM vas.spivzup spivzup WHERE spivzup.ixp = ?", new IGDbType[] { _ixp }, datZmena))
			{
				throw new GException(
					23900292, //Nepodarilo se zjistit info o pisemnosti, 
					23410003 // Nepodařilo se získat záznam
				);
			}
			return datZmena;
		}//#END#

		/// <summary>
		/// Vraci cas posledni zmene baliku v SPIVZUP
		/// </summary>
		/// <param name="_ixsZup">ixsZUp</param>
		/// <returns>datum zmeny</returns>
		[GTransactionException(23900634, 23420069, typeof(GException))]
		private GDateTime Trans_GetDatZmenaBaliku(GString _ixsZup)
		{
			GDateTime datZmena = new GDateTime();
			if (!Database.SQL.SelectImmediate(
					"SELECT spiszup.dat_zmena " +
					" FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = ?", new IGDbType[] { _ixsZup }, datZmena))
			{
				throw new GNonFatalException(
					23900633, // Nebyl nalezen spisva balik {0}
					23920109, // Obnov data v nadrazenem seznamu
					new object[] { _ixsZup }
				);
			}
			return datZmena;
		}//#END#

		#region GetNazevBaliku
		/// <summary>
		/// Vrací řetězec obshaující jméno balíku
		/// </summary>
		/// <param name="_ixsZup">ixs_zup balíku, jehož jméno má být vyplněno do ovladače</param>
		/// <returns>výsledek je vrácen, pokud se nevyskytne vyjímka jiného typu</returns>
		[GTransactionException(23900454, 23420069, typeof(GException))]
		private GString Trans_GetNazevBaliku(GString _ixsZup)
		{
			var nazev = new GString("");
			// The result of the select is ignored: an unknown package yields an empty name instead
			// of an exception.
			Database.SQL.SelectImmediate(
				"SELECT spiszup.nazev " +
				" FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = ?", new IGDbType[] { _ixsZup }, nazev);

			return nazev;

		}//#END#

		#endregion

		/// <summary>
		/// vrací where pro spiszup
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>where pro spiszup</returns>
        protected GWhereBuilder VytvorWhereSpiszup(GFilter<FilSpiszup>[] filters)
        {
	        var filtr = new GWhereBuilder();
            foreach (GFilter<FilSpiszup> gFilter in filters)
            {
	            var where = new GWhere(gFilter);
				if (FilSpiszup.ixs_fun == gFilter.FilterId)
				{
					//Specialní případ filtru. Filtrujeme podle předávajícího, v ovladači je zobrazen předávající, v podmínkách spiszup neexistuje sloupec ixs_fun,
					//proto je třeba provést poddotaz v IN
			
					filtr.Add($"ixs_zmp_od in (select a.ixs_zmp from vas.ginszmp a WHERE a.ixs_fun = '{gFilter.Value?.ToString().Replace("'", "''")}')");
				}
				else
				{
					where.Column = $"spiszup.{gFilter.FilterId}";
					// Every other filter is applied to the spiszup column named by its FilterId,
					// so FilSpiszup member names must match spiszup column names.
					filtr.Add(where);
				}
			}

			return filtr;
		}//#END#

		#endregion

    }//#END#
}//#END#
