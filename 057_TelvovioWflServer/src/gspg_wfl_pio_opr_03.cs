using System;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	///<summary>
	/// GSP procedura spg_wfl_pio_opr_03.
	///</summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_pio_opr_03 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each wrapper's SourceColumn names the procedure argument it binds to. Renaming a field
		/// is harmless, but changing a column string breaks the binding.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		/// <summary>
		/// The number is the declared string length, for example 12 for a_ixp and 50 for
		/// a_znacka_odes and a_poznamka. Values longer than this do not fit the parameter.
		/// </summary>
		private GString m_oa_ixp = new GString(12){SourceColumn = "a_ixp"};
		private GDateTime m_oa_dat_zmena = new GDateTime(){SourceColumn = "a_dat_zmena"};
		private GInt16 m_oa_stat = new GInt16(){SourceColumn = "a_stat"};
		private GString m_oa_psc = new GString(12){SourceColumn = "a_psc"};
		private GDateTime m_oa_dat_odes = new GDateTime(){SourceColumn = "a_dat_odes"};
		private GString m_oa_znacka_odes = new GString(50){SourceColumn = "a_znacka_odes"};
		private GDateTime m_oa_dat_ze_dne = new GDateTime(){SourceColumn = "a_dat_ze_dne"};
		private GString m_oa_pod_cis = new GString(30){SourceColumn = "a_pod_cis"};
		private GInt16 m_oa_zpusob_dor = new GInt16(){SourceColumn = "a_zpusob_dor"};
		private GInt16 m_oa_druh_zas = new GInt16(){SourceColumn = "a_druh_zas"};
		private GInt16 m_oa_druh_zas_zach = new GInt16(){SourceColumn = "a_druh_zas_zach"};
		/// <summary>
		/// Held as a 4-character string rather than a number, so counts are passed as text of at
		/// most 4 characters. a_poc_l_priloh likewise allows 5.
		/// </summary>
		private GString m_oa_poc_listu = new GString(4){SourceColumn = "a_poc_listu"};
		private GInt32 m_oa_poc_priloh = new GInt32(){SourceColumn = "a_poc_priloh"};
		private GInt32 m_oa_poc_stran = new GInt32(){SourceColumn = "a_poc_stran"};
		private GInt32 m_oa_poc_kop = new GInt32(){SourceColumn = "a_poc_kop"};
		private GString m_oa_poc_l_priloh = new GString(5){SourceColumn = "a_poc_l_priloh"};
		private GString m_oa_poznamka = new GString(50){SourceColumn = "a_poznamka"};
		private GString m_oa_ixs_esu = new GString(12){SourceColumn = "a_ixs_esu"};
		private GInt16 m_oa_por_zast = new GInt16(){SourceColumn = "a_por_zast"};
		/// <summary>
		/// A 4-character string, distinct from a_por_zast, which is the numeric order of the
		/// representative.
		/// </summary>
		private GString m_oa_lic_zast = new GString(4){SourceColumn = "a_lic_zast"};
		private GString m_oa_zast_txt = new GString(25){SourceColumn = "a_zast_txt"};
		private GDateTime m_oa_dat_prij_pod = new GDateTime(){SourceColumn = "a_dat_prij_pod"};
		private GString m_oa_sp_zn_odes = new GString(50){SourceColumn = "a_sp_zn_odes"};
		private GDateTime m_oa_dat_doruc = new GDateTime(){SourceColumn = "a_dat_doruc"};
		/// <summary>
		/// Numeric flag passed as given. No default is applied, unlike a_com_mode.
		/// </summary>
		private GInt16 m_oa_zapis_hist = new GInt16(){SourceColumn = "a_zapis_hist"};

		/// <summary>
		/// Only output with its own field. The five error outputs reuse base-class members.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime(){SourceColumn = "o_dat_zmena"};
		
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name='db'> Databazovy objekt.</param>
		public gspg_wfl_pio_opr_03(GDatabase db): base(db)
		{
			this.csOwnerName = "vas";
			this.csPackageName = "";
			// Owner, package and procedure name together select what Execute and DbExecute call.
			// The package name is empty, so the call is addressed by owner and procedure only.
			this.csProcedureName = "spg_wfl_pio_opr_03";
			// The error outputs are inherited members. Only their column names are bound here, so
			// the procedure's o_gor_err, o_sql_err, o_isam_err, o_txt_err and o_lok_err land in
			// the base error fields that the o_ properties expose.
			this.o_gor_err.SourceColumn = "o_gor_err";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_txt_err.SourceColumn = "o_txt_err";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public gspg_wfl_pio_opr_03(): this(null)
		{}

		/// <summary>
		/// Interni cislo operace.
		/// Pokud je neaplikovano, pak je aplikovano 'SessionInfo.LogPorCislo'.
		/// </summary>
		/// <value>Interni cislo operace.</value>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Null is filled lazily from the session's operation number on first read, and the
				// value is stored back into the field. After that first read the value stays
				// fixed, even if SessionInfo.LogPorCislo changes later; the getter only copies
				// again once the field is set back to null.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			// Copies the value in, so the caller's wrapper stays independent. Setting a database
			// null here brings back the session default on the next read.
			set {this.m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Pracovni mod - zjistuje se z user_id, a je to: 1 com, 0 standard.
		/// Pokud je neaplikovano, pak je aplikovano '0'.
		/// </summary>
		/// <value>Pracovni mod - zjistuje se z user_id, a je to: 1 com, 0 standard.</value>
		public GInt16 a_com_mode
		{
			get
			{
				if (this.m_oa_com_mode.IsNull)
				{
					// Same lazy pattern: an unset mode becomes 0 (standard) on first read and
					// stays 0. Set 1 explicitly before Execute or DbExecute for com mode.
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			// Setting a database null restores the 0 default on the next read.
			set {this.m_oa_com_mode.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Identifikator isds adresata.
		/// </summary>
		/// <value>Identifikator isds adresata.</value>
		public GString a_ixp
		{
			get{ return this.m_oa_ixp;}
			set {this.m_oa_ixp.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Datum zmeny.
		/// </summary>
		/// <value>Datum zmeny.</value>
		public GDateTime a_dat_zmena
		{
			get{ return this.m_oa_dat_zmena;}
			// Input only. Read the new change date from o_dat_zmena after execution.
			set {this.m_oa_dat_zmena.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Stav odesilane zpravy.
		/// </summary>
		/// <value>Stav odesilane zpravy.</value>
		public GInt16 a_stat
		{
			get{ return this.m_oa_stat;}
			set {this.m_oa_stat.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Posilani sekretariatu.
		/// </summary>
		/// <value>Posilani sekretariatu.</value>
		public GString a_psc
		{
			get{ return this.m_oa_psc;}
			set {this.m_oa_psc.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Datum odeslani elektronicke dodavky.
		/// </summary>
		/// <value>Datum odeslani elektronicke dodavky.</value>
		public GDateTime a_dat_odes
		{
			get{ return this.m_oa_dat_odes;}
			set {this.m_oa_dat_odes.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Znacka u odeslane elektronicke dodavky.
		/// </summary>
		/// <value>Znacka u odeslane elektronicke dodavky.</value>
		public GString a_znacka_odes
		{
			get{ return this.m_oa_znacka_odes;}
			set {this.m_oa_znacka_odes.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Datum elektronicke dodavky.
		/// </summary>
		/// <value>Datum elektronicke dodavky.</value>
		public GDateTime a_dat_ze_dne
		{
			get{ return this.m_oa_dat_ze_dne;}
			set {this.m_oa_dat_ze_dne.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Cislo podaci elektronicke dodavky.
		/// </summary>
		/// <value>Cislo podaci elektronicke dodavky.</value>
		public GString a_pod_cis
		{
			get{ return this.m_oa_pod_cis;}
			set {this.m_oa_pod_cis.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Zpusob odeslani elektronicke dodavky.
		/// </summary>
		/// <value>Zpusob odeslani elektronicke dodavky.</value>
		public GInt16 a_zpusob_dor
		{
			get{ return this.m_oa_zpusob_dor;}
			set {this.m_oa_zpusob_dor.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Druh zasilky elektronicke dodavky.
		/// </summary>
		/// <value>Druh zasilky elektronicke dodavky.</value>
		public GInt16 a_druh_zas
		{
			get{ return this.m_oa_druh_zas;}
			set {this.m_oa_druh_zas.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Druh zasilky z Czech pointu.
		/// </summary>
		/// <value>Druh zasilky z Czech pointu.</value>
		public GInt16 a_druh_zas_zach
		{
			get{ return this.m_oa_druh_zas_zach;}
			set {this.m_oa_druh_zas_zach.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Pocet listu priloh, vsetne pisemnosti.
		/// </summary>
		/// <value>Pocet listu priloh, vsetne pisemnosti.</value>
		public GString a_poc_listu
		{
			get{ return this.m_oa_poc_listu;}
			set {this.m_oa_poc_listu.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Pocet priloh.
		/// </summary>
		/// <value>Pocet priloh.</value>
		public GInt32 a_poc_priloh
		{
			get{ return this.m_oa_poc_priloh;}
			set {this.m_oa_poc_priloh.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Celkovy pocet stran.
		/// </summary>
		/// <value>Celkovy pocet stran.</value>
		public GInt32 a_poc_stran
		{
			get{ return this.m_oa_poc_stran;}
			set {this.m_oa_poc_stran.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Pocet kopii priloh.
		/// </summary>
		/// <value>Pocet kopii priloh.</value>
		public GInt32 a_poc_kop
		{
			get{ return this.m_oa_poc_kop;}
			set {this.m_oa_poc_kop.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Pocet listu jednotlivych priloh.
		/// </summary>
		/// <value>Pocet listu jednotlivych priloh.</value>
		public GString a_poc_l_priloh
		{
			get{ return this.m_oa_poc_l_priloh;}
			set {this.m_oa_poc_l_priloh.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Poznamka k odeslane zasilce.
		/// </summary>
		/// <value>Poznamka k odeslane zasilce.</value>
		public GString a_poznamka
		{
			get{ return this.m_oa_poznamka;}
			set {this.m_oa_poznamka.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Identifikator v ESU.
		/// </summary>
		/// <value>Identifikator v ESU.</value>
		public GString a_ixs_esu
		{
			get{ return this.m_oa_ixs_esu;}
			set {this.m_oa_ixs_esu.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Poradi zastupce elektronicke dodavky.
		/// </summary>
		/// <value>Poradi zastupce elektronicke dodavky.</value>
		public GInt16 a_por_zast
		{
			get{ return this.m_oa_por_zast;}
			set {this.m_oa_por_zast.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Zastupce.
		/// </summary>
		/// <value>Zastupce.</value>
		public GString a_lic_zast
		{
			get{ return this.m_oa_lic_zast;}
			set {this.m_oa_lic_zast.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Text zastupce.
		/// </summary>
		/// <value>Text zastupce.</value>
		public GString a_zast_txt
		{
			get{ return this.m_oa_zast_txt;}
			set {this.m_oa_zast_txt.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Datum prijeti podani.
		/// </summary>
		/// <value>Datum prijeti podani.</value>
		public GDateTime a_dat_prij_pod
		{
			get{ return this.m_oa_dat_prij_pod;}
			set {this.m_oa_dat_prij_pod.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Spisova znacka odesilatele.
		/// </summary>
		/// <value>Spisova znacka odesilatele.</value>
		public GString a_sp_zn_odes
		{
			get{ return this.m_oa_sp_zn_odes;}
			set {this.m_oa_sp_zn_odes.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Datum doruceni.
		/// </summary>
		/// <value>Datum doruceni.</value>
		public GDateTime a_dat_doruc
		{
			get{ return this.m_oa_dat_doruc;}
			set {this.m_oa_dat_doruc.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Zda se ma zapisovat historie.
		/// </summary>
		/// <value>Zda se ma zapisovat historie.</value>
		public GInt16 a_zapis_hist
		{
			get{ return this.m_oa_zapis_hist;}
			set {this.m_oa_zapis_hist.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Chybovy kod, je-li pouzit parametr 'o_gor_err'.
		/// </summary>
		/// <value>Chybovy kod.</value>
		public GInt32 o_gor_err
		{
			// Reads and writes go straight to the inherited GinErrCode, so this value and the base
			// error state are one and the same. Setting it before execution presets the base error
			// code too.
			get{ return this.GinErrCode;}
			set {this.GinErrCode.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Chybovy kod, je-li pouzit parametr 'o_sql_err'.
		/// </summary>
		/// <value>Chybovy kod.</value>
		public GInt32 o_sql_err
		{
			get{ return this.GinSqlErr;}
			set {this.GinSqlErr.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Chybovy kod, je-li pouzit parametr 'o_isam_err'.
		/// </summary>
		/// <value>Chybovy kod.</value>
		public GInt32 o_isam_err
		{
			get{ return this.GinIsamErr;}
			set {this.GinIsamErr.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Chybove hlaseni.
		/// </summary>
		/// <value>Chybove hlaseni.</value>
		public GString o_txt_err
		{
			get{ return this.GinTxtErr;}
			set {this.GinTxtErr.DbValue = value.DbValue;}
		}
		/// <summary>
		/// Lokalni chybovy kod.
		/// </summary>
		/// <value>Lokalni chybovy kod.</value>
		public GString o_lok_err
		{
			get{ return this.GinLokErr;}
			// Backed by the inherited GinLokErr, in the same way as the other error outputs.
			set {this.GinLokErr.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Datum posledni zmeny.
		/// </summary>
		/// <value>Datum posledni zmeny.</value>
		public GDateTime o_dat_zmena
		{
			get{ return this.m_oo_dat_zmena;}
			// Filled from the procedure's o_dat_zmena after execution. It is separate from the
			// input a_dat_zmena, which carries the change date the caller last saw.
			set {this.m_oo_dat_zmena.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Nastavi hodnoty vstupnich parametru.
		/// </summary>
		public void SetInParams(
			GString a_ixp,
			GDateTime a_dat_zmena,
			GInt16 a_stat,
			GString a_psc,
			GDateTime a_dat_odes,
			GString a_znacka_odes,
			GDateTime a_dat_ze_dne,
			GString a_pod_cis,
			GInt16 a_zpusob_dor,
			GInt16 a_druh_zas,
			GInt16 a_druh_zas_zach,
			GString a_poc_listu,
			GInt32 a_poc_priloh,
			GInt32 a_poc_stran,
			GInt32 a_poc_kop,
			GString a_poc_l_priloh,
			GString a_poznamka,
			GString a_ixs_esu,
			GInt16 a_por_zast,
			GString a_lic_zast,
			GString a_zast_txt,
			GDateTime a_dat_prij_pod,
			GString a_sp_zn_odes,
			GDateTime a_dat_doruc,
			GInt16 a_zapis_hist)
		{
			// Every argument is checked before anything is assigned. A single null reference
			// therefore throws with that parameter's name and leaves all stored inputs as they
			// were, never half-updated. A non-null wrapper holding a database null is accepted and
			// passed through.
			if (a_ixp == null){throw new GArgumentNullException("a_ixp");}
			if (a_dat_zmena == null){throw new GArgumentNullException("a_dat_zmena");}
			if (a_stat == null){throw new GArgumentNullException("a_stat");}
			if (a_psc == null){throw new GArgumentNullException("a_psc");}
			if (a_dat_odes == null){throw new GArgumentNullException("a_dat_odes");}
			if (a_znacka_odes == null){throw new GArgumentNullException("a_znacka_odes");}
			if (a_dat_ze_dne == null){throw new GArgumentNullException("a_dat_ze_dne");}
			if (a_pod_cis == null){throw new GArgumentNullException("a_pod_cis");}
			if (a_zpusob_dor == null){throw new GArgumentNullException("a_zpusob_dor");}
			if (a_druh_zas == null){throw new GArgumentNullException("a_druh_zas");}
			if (a_druh_zas_zach == null){throw new GArgumentNullException("a_druh_zas_zach");}
			if (a_poc_listu == null){throw new GArgumentNullException("a_poc_listu");}
			if (a_poc_priloh == null){throw new GArgumentNullException("a_poc_priloh");}
			if (a_poc_stran == null){throw new GArgumentNullException("a_poc_stran");}
			if (a_poc_kop == null){throw new GArgumentNullException("a_poc_kop");}
			if (a_poc_l_priloh == null){throw new GArgumentNullException("a_poc_l_priloh");}
			if (a_poznamka == null){throw new GArgumentNullException("a_poznamka");}
			if (a_ixs_esu == null){throw new GArgumentNullException("a_ixs_esu");}
			if (a_por_zast == null){throw new GArgumentNullException("a_por_zast");}
			if (a_lic_zast == null){throw new GArgumentNullException("a_lic_zast");}
			if (a_zast_txt == null){throw new GArgumentNullException("a_zast_txt");}
			if (a_dat_prij_pod == null){throw new GArgumentNullException("a_dat_prij_pod");}
			if (a_sp_zn_odes == null){throw new GArgumentNullException("a_sp_zn_odes");}
			if (a_dat_doruc == null){throw new GArgumentNullException("a_dat_doruc");}
			if (a_zapis_hist == null){throw new GArgumentNullException("a_zapis_hist");}
			// This overload never touches a_log_por_cislo or a_com_mode. Whatever they held before
			// is kept, and if they are still null they fall back to the session number and 0 when
			// Execute reads them.
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_stat.DbValue = a_stat.DbValue;
			this.m_oa_psc.DbValue = a_psc.DbValue;
			this.m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			this.m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			this.m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			this.m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			this.m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			this.m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			this.m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			this.m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			this.m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			this.m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			this.m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			this.m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			this.m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			this.m_oa_por_zast.DbValue = a_por_zast.DbValue;
			this.m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			this.m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			this.m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			this.m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			this.m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
			this.m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		/// Nastavi hodnoty vstupnich parametru.
		/// </summary>
		/// <param name='a_log_por_cislo'>Interni cislo operace.</param>
		/// <param name='a_com_mode'>Pracovni mod - zjistuje se z user_id,
		/// 	a je to: 1 com, 0 standard.</param>
		/// <param name='a_ixp'>Identifikator isds adresata.</param>
		/// <param name='a_dat_zmena'>Datum zmeny.</param>
		/// <param name='a_stat'>Stav odesilane zpravy.</param>
		/// <param name='a_psc'>Posilani sekretariatu.</param>
		/// <param name='a_dat_odes'>Datum odeslani elektronicke dodavky.</param>
		/// <param name='a_znacka_odes'>Znacka u odeslane elektronicke dodavky.</param>
		/// <param name='a_dat_ze_dne'>Datum elektronicke dodavky.</param>
		/// <param name='a_pod_cis'>Cislo podaci elektronicke dodavky.</param>
		/// <param name='a_zpusob_dor'>Zpusob odeslani elektronicke dodavky.</param>
		/// <param name='a_druh_zas'>Druh zasilky elektronicke dodavky.</param>
		/// <param name='a_druh_zas_zach'>Druh zasilky z Czech pointu.</param>
		/// <param name='a_poc_listu'>Pocet listu priloh, vsetne pisemnosti.</param>
		/// <param name='a_poc_priloh'>Pocet priloh.</param>
		/// <param name='a_poc_stran'>Celkovy pocet stran.</param>
		/// <param name='a_poc_kop'>Pocet kopii priloh.</param>
		/// <param name='a_poc_l_priloh'>Pocet listu jednotlivych priloh.</param>
		/// <param name='a_poznamka'>Poznamka k odeslane zasilce.</param>
		/// <param name='a_ixs_esu'>Identifikator v ESU.</param>
		/// <param name='a_por_zast'>Poradi zastupce elektronicke dodavky.</param>
		/// <param name='a_lic_zast'>Zastupce.</param>
		/// <param name='a_zast_txt'>Text zastupce.</param>
		/// <param name='a_dat_prij_pod'>Datum prijeti podani.</param>
		/// <param name='a_sp_zn_odes'>Spisova znacka odesilatele.</param>
		/// <param name='a_dat_doruc'>Datum doruceni.</param>
		/// <param name='a_zapis_hist'>Zda se ma zapisovat historie.</param>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GDateTime a_dat_zmena,
			GInt16 a_stat,
			GString a_psc,
			GDateTime a_dat_odes,
			GString a_znacka_odes,
			GDateTime a_dat_ze_dne,
			GString a_pod_cis,
			GInt16 a_zpusob_dor,
			GInt16 a_druh_zas,
			GInt16 a_druh_zas_zach,
			GString a_poc_listu,
			GInt32 a_poc_priloh,
			GInt32 a_poc_stran,
			GInt32 a_poc_kop,
			GString a_poc_l_priloh,
			GString a_poznamka,
			GString a_ixs_esu,
			GInt16 a_por_zast,
			GString a_lic_zast,
			GString a_zast_txt,
			GDateTime a_dat_prij_pod,
			GString a_sp_zn_odes,
			GDateTime a_dat_doruc,
			GInt16 a_zapis_hist)
		{
			// Same all-or-nothing null check as the shorter overload, here with the operation
			// number and mode included. Pass wrappers holding database null, not null references,
			// to get the defaults.
			if (a_log_por_cislo == null){throw new GArgumentNullException("a_log_por_cislo");}
			if (a_com_mode == null){throw new GArgumentNullException("a_com_mode");}
			if (a_ixp == null){throw new GArgumentNullException("a_ixp");}
			if (a_dat_zmena == null){throw new GArgumentNullException("a_dat_zmena");}
			if (a_stat == null){throw new GArgumentNullException("a_stat");}
			if (a_psc == null){throw new GArgumentNullException("a_psc");}
			if (a_dat_odes == null){throw new GArgumentNullException("a_dat_odes");}
			if (a_znacka_odes == null){throw new GArgumentNullException("a_znacka_odes");}
			if (a_dat_ze_dne == null){throw new GArgumentNullException("a_dat_ze_dne");}
			if (a_pod_cis == null){throw new GArgumentNullException("a_pod_cis");}
			if (a_zpusob_dor == null){throw new GArgumentNullException("a_zpusob_dor");}
			if (a_druh_zas == null){throw new GArgumentNullException("a_druh_zas");}
			if (a_druh_zas_zach == null){throw new GArgumentNullException("a_druh_zas_zach");}
			if (a_poc_listu == null){throw new GArgumentNullException("a_poc_listu");}
			if (a_poc_priloh == null){throw new GArgumentNullException("a_poc_priloh");}
			if (a_poc_stran == null){throw new GArgumentNullException("a_poc_stran");}
			if (a_poc_kop == null){throw new GArgumentNullException("a_poc_kop");}
			if (a_poc_l_priloh == null){throw new GArgumentNullException("a_poc_l_priloh");}
			if (a_poznamka == null){throw new GArgumentNullException("a_poznamka");}
			if (a_ixs_esu == null){throw new GArgumentNullException("a_ixs_esu");}
			if (a_por_zast == null){throw new GArgumentNullException("a_por_zast");}
			if (a_lic_zast == null){throw new GArgumentNullException("a_lic_zast");}
			if (a_zast_txt == null){throw new GArgumentNullException("a_zast_txt");}
			if (a_dat_prij_pod == null){throw new GArgumentNullException("a_dat_prij_pod");}
			if (a_sp_zn_odes == null){throw new GArgumentNullException("a_sp_zn_odes");}
			if (a_dat_doruc == null){throw new GArgumentNullException("a_dat_doruc");}
			if (a_zapis_hist == null){throw new GArgumentNullException("a_zapis_hist");}
			// Assignments copy DbValue into this object's own wrappers instead of keeping the
			// caller's instances. Changing an argument after this call therefore does not change
			// what gets executed.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_stat.DbValue = a_stat.DbValue;
			this.m_oa_psc.DbValue = a_psc.DbValue;
			this.m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			this.m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			this.m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			this.m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			this.m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			this.m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			this.m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			this.m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			this.m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			this.m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			this.m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			this.m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			this.m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			this.m_oa_por_zast.DbValue = a_por_zast.DbValue;
			this.m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			this.m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			this.m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			this.m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			this.m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
			this.m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		/// Spusti proceduru.
		/// </summary>
		public void Execute()
		{
			// Execute reads every input through its property rather than its field. This is what
			// makes the defaults of a_log_por_cislo and a_com_mode apply even when the caller
			// never set them.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// The order of this array is positional and must match the parameter order of
			// spg_wfl_pio_opr_03. Inserting, removing or swapping an entry shifts every later
			// value into the wrong argument, and same-typed neighbours such as the date fields
			// would not fail visibly. The list here and the one in DbExecute must be kept
			// identical.
			this.SpDefineInParams(
				new IGDbType[]
				{
					this.a_log_por_cislo,
					this.a_com_mode,
					this.a_ixp,
					this.a_dat_zmena,
					this.a_stat,
					this.a_psc,
					this.a_dat_odes,
					this.a_znacka_odes,
					this.a_dat_ze_dne,
					this.a_pod_cis,
					this.a_zpusob_dor,
					this.a_druh_zas,
					this.a_druh_zas_zach,
					this.a_poc_listu,
					this.a_poc_priloh,
					this.a_poc_stran,
					this.a_poc_kop,
					this.a_poc_l_priloh,
					this.a_poznamka,
					this.a_ixs_esu,
					this.a_por_zast,
					this.a_lic_zast,
					this.a_zast_txt,
					this.a_dat_prij_pod,
					this.a_sp_zn_odes,
					this.a_dat_doruc,
					this.a_zapis_hist
				});

			// Output order is also positional. The five error values come first and the change
			// date last, matching the DbExecute list below.
			this.SpDefineOutParams(
				new IGDbType[]
				{
					this.o_gor_err,
					this.o_sql_err,
					this.o_isam_err,
					this.o_txt_err,
					this.o_lok_err,
					this.o_dat_zmena
				});
			
			this.SpExecute();
			// Runs only after SpExecute returns. It is the point where the error outputs filled by
			// the procedure are acted on, so code placed after Execute can rely on that check
			// having been made.
			this.CheckSpResult();
		}

		/// <summary>
		/// Alternative entry point: the same procedure and the same input and output lists are
		/// handed to the base DbExecute together with a caller-supplied error location code. Any
		/// change to either list in Execute must be repeated here.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName,
				new IGDbType[]
				{
					this.a_log_por_cislo,
					this.a_com_mode,
					this.a_ixp,
					this.a_dat_zmena,
					this.a_stat,
					this.a_psc,
					this.a_dat_odes,
					this.a_znacka_odes,
					this.a_dat_ze_dne,
					this.a_pod_cis,
					this.a_zpusob_dor,
					this.a_druh_zas,
					this.a_druh_zas_zach,
					this.a_poc_listu,
					this.a_poc_priloh,
					this.a_poc_stran,
					this.a_poc_kop,
					this.a_poc_l_priloh,
					this.a_poznamka,
					this.a_ixs_esu,
					this.a_por_zast,
					this.a_lic_zast,
					this.a_zast_txt,
					this.a_dat_prij_pod,
					this.a_sp_zn_odes,
					this.a_dat_doruc,
					this.a_zapis_hist
				},
				new IGDbType[]
				{
					this.o_gor_err,
					this.o_sql_err,
					this.o_isam_err,
					this.o_txt_err,
					this.o_lok_err,
					this.o_dat_zmena
				});
		}

		/// <summary>
		/// Spusti proceduru.
		/// <p>
		/// Jen pro zpetnou kompatibilitu.
		/// Pouziti: 'spg_wfl_pio_opr_03.a_log_por_cislo' 
		/// 	+ 'spg_wfl_pio_opr_03.Execute'.
		/// </p>
		/// </summary>
		/// <param name='AutoLog'>Jen pro zpetnou kompatibilitu.</param>
		/// <param name='AutoEndTrans'>Jen pro zpetnou kompatibilitu.</param>
		/// <param name='LogPorCislo'>Jen pro zpetnou kompatibilitu.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored. The operation number comes only from
			// a_log_por_cislo or, when that is null, from the session. Callers relying on
			// LogPorCislo here must set a_log_por_cislo instead.
			this.Execute();
		}

	}
}
