// ---------------------------------------------------
// VAS - GEN Oracle
// Modul: GEN - Univerzalni modul 
// ---------------------------------------------------
// Vygenerovano v2.50.0.0 aplikace GEN generatoru GSPG v.470
// Datum a cas: 12.05.2025 17:26:17
// ---------------------------------------------------

namespace Telvovio.Eko.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.Exceptions; // namespace declared by no part
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	///<para> Databazove struktury, nad kterymi se vola procedura:</para>
	///<para> VAS.SPG_BUCPARPUB3</para>
	/// </summary>
	/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
	[SecurityCritical]
	public class gspg_bucparpub3 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// One field per procedure parameter, each named by its SourceColumn after the matching
		/// property. The setters copy only DbValue into these instances, so each field object and
		/// its SourceColumn stay the same for the life of this wrapper. The caller's object is
		/// never stored.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The number given to each GString, 12 here and 10, 4 or 254 on the other string fields,
		/// is the length this wrapper declares for that parameter.
		/// </summary>
		private GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };
		private GInt16 m_orezim_uct_p = new GInt16 { SourceColumn = "rezim_uct_p" };
		private GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
		private GInt16 m_orezim_ucs_p = new GInt16 { SourceColumn = "rezim_ucs_p" };
		private GString m_olic_p = new GString(4) { SourceColumn = "lic_p" };
		private GInt16 m_odza_p = new GInt16 { SourceColumn = "dza_p" };
		private GInt16 m_orok_p = new GInt16 { SourceColumn = "rok_p" };
		private GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
		private GString m_oixs_fun_p = new GString(12) { SourceColumn = "ixs_fun_p" };
		private GInt16 m_opkbu_p = new GInt16 { SourceColumn = "pkbu_p" };
		private GInt16 m_orez_aut_p = new GInt16 { SourceColumn = "rez_aut_p" };
		private GString m_oixp_buc_p = new GString(12) { SourceColumn = "ixp_buc_p" };
		private GInt16 m_otyp_ag_p = new GInt16 { SourceColumn = "typ_ag_p" };
		private GInt16 m_okdf_rez_uct_p = new GInt16 { SourceColumn = "kdf_rez_uct_p" };
		private GInt16 m_okof_rez_uct_p = new GInt16 { SourceColumn = "kof_rez_uct_p" };
		private GInt16 m_opou_rez_uct_p = new GInt16 { SourceColumn = "pou_rez_uct_p" };
		private GInt16 m_opre_rez_uct_p = new GInt16 { SourceColumn = "pre_rez_uct_p" };
		private GInt16 m_oeko_rad_pokupl_p = new GInt16 { SourceColumn = "eko_rad_pokupl_p" };
		private GInt16 m_oeko_rad_pokupk_p = new GInt16 { SourceColumn = "eko_rad_pokupk_p" };
		private GInt16 m_obuc_annpddp_p = new GInt16 { SourceColumn = "buc_annpddp_p" };
		private GString m_obuc_rad_pkbu_p = new GString(254) { SourceColumn = "buc_rad_pkbu_p" };
		private GInt16 m_obuc_apduvsss_p = new GInt16 { SourceColumn = "buc_apduvsss_p" };
		private GInt16 m_obuc_apvnpddp_p = new GInt16 { SourceColumn = "buc_apvnpddp_p" };
		private GInt16 m_obuc_urkof_p = new GInt16 { SourceColumn = "buc_urkof_p" };
		private GString m_ouus_p = new GString(10) { SourceColumn = "uus_p" };
		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		private GInt64 m_oa_ikc = new GInt64 { SourceColumn = "a_ikc" };
		/// <summary>
		/// pdavka_out is an output and stays null until Execute has run the procedure.
		/// </summary>
		private GInt32 m_opdavka_out = new GInt32 { SourceColumn = "pdavka_out" };

		/// <summary>
		///<para>Konstruktor tridy GEN.SPG_BUCPARPUB3.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public gspg_bucparpub3(GDatabase db) : base(db)
		{
			// The owner and procedure name identify VAS.SPG_BUCPARPUB3 for SpPrepare in Execute.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_BUCPARPUB3";
			// These assignments go through the property getters, which return the base class Gin
			// error objects. The SourceColumn names are therefore set on the shared base instances
			// rather than on local copies.
			this.err_code.SourceColumn = "err_code";
			this.sql_err.SourceColumn = "sql_err";
			this.isam_err.SourceColumn = "isam_err";
			this.txt_err.SourceColumn = "txt_err";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		///<para>Konstruktor tridy GEN.SPG_BUCPARPUB3.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public gspg_bucparpub3() : this((GDatabase)null)
		{
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT32</para>
		///<para>3.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt32 a_log_por_cislo
		{
			get {
				if (m_oa_log_por_cislo.IsNull)
				{
					// The session log number is copied into the field on the first read that finds
					// it null, not at construction. After that the stored value sticks, so a later
					// change to SessionInfo.LogPorCislo no longer reaches this object. Execute
					// reads this property, which means the session default is applied at the
					// latest when the procedure runs.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				// The getter returns the internal field itself, so a change made through the
				// returned object changes the value Execute sends.
				return m_oa_log_por_cislo;
			}
			set {
				// Only the value is copied, so the caller can reuse or change its own object
				// afterwards without affecting this parameter.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		///<para>Režim operace.</para>
		///<para>0 .. provádí se transakce a pokud dojde k nějaké chybě,             je vrácen kód chyby</para>
		///<para>1 .. provádí se transakce a v případě chyby se vyvolá             výjimka</para>
		///<para>2 .. neprovádí se transakce, je vrácen kód chyby</para>
		///<para>3 .. neprovádí se transakce, v případě chyby se vyvolá výjimka</para>
		///<para>Není-li zadána, defaultně se používá hodnota 0.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 a_com_mode
		{
			get {
				if (m_oa_com_mode.IsNull)
				{
					// The default 0 is written into the field, so later reads and Execute see a
					// concrete mode rather than a database null. Per the summary above, mode 0
					// runs in a transaction and reports failure through err_code instead of
					// raising.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString zmenu_prov_p
		{
			get {
				// No default is applied here. A parameter never set goes to the procedure as a
				// database null unless SetInParams has filled it.
				return m_ozmenu_prov_p;
			}
			set {
				m_ozmenu_prov_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 rezim_uct_p
		{
			get {
				return m_orezim_uct_p;
			}
			set {
				m_orezim_uct_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString ucs_p
		{
			get {
				return m_oucs_p;
			}
			set {
				m_oucs_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 rezim_ucs_p
		{
			get {
				return m_orezim_ucs_p;
			}
			set {
				m_orezim_ucs_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString lic_p
		{
			get {
				return m_olic_p;
			}
			set {
				m_olic_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 dza_p
		{
			get {
				return m_odza_p;
			}
			set {
				m_odza_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 rok_p
		{
			get {
				return m_orok_p;
			}
			set {
				m_orok_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString ico_p
		{
			get {
				return m_oico_p;
			}
			set {
				m_oico_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString ixs_fun_p
		{
			get {
				return m_oixs_fun_p;
			}
			set {
				m_oixs_fun_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 pkbu_p
		{
			get {
				return m_opkbu_p;
			}
			set {
				m_opkbu_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 rez_aut_p
		{
			get {
				return m_orez_aut_p;
			}
			set {
				m_orez_aut_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString ixp_buc_p
		{
			get {
				return m_oixp_buc_p;
			}
			set {
				m_oixp_buc_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 typ_ag_p
		{
			get {
				return m_otyp_ag_p;
			}
			set {
				m_otyp_ag_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 kdf_rez_uct_p
		{
			get {
				return m_okdf_rez_uct_p;
			}
			set {
				m_okdf_rez_uct_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 kof_rez_uct_p
		{
			get {
				return m_okof_rez_uct_p;
			}
			set {
				m_okof_rez_uct_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 pou_rez_uct_p
		{
			get {
				return m_opou_rez_uct_p;
			}
			set {
				m_opou_rez_uct_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 pre_rez_uct_p
		{
			get {
				return m_opre_rez_uct_p;
			}
			set {
				m_opre_rez_uct_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 eko_rad_pokupl_p
		{
			get {
				return m_oeko_rad_pokupl_p;
			}
			set {
				m_oeko_rad_pokupl_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 eko_rad_pokupk_p
		{
			get {
				return m_oeko_rad_pokupk_p;
			}
			set {
				m_oeko_rad_pokupk_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 buc_annpddp_p
		{
			get {
				return m_obuc_annpddp_p;
			}
			set {
				m_obuc_annpddp_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString buc_rad_pkbu_p
		{
			get {
				return m_obuc_rad_pkbu_p;
			}
			set {
				m_obuc_rad_pkbu_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 buc_apduvsss_p
		{
			get {
				return m_obuc_apduvsss_p;
			}
			set {
				m_obuc_apduvsss_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 buc_apvnpddp_p
		{
			get {
				return m_obuc_apvnpddp_p;
			}
			set {
				m_obuc_apvnpddp_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT16</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt16 buc_urkof_p
		{
			get {
				return m_obuc_urkof_p;
			}
			set {
				m_obuc_urkof_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString uus_p
		{
			get {
				return m_ouus_p;
			}
			set {
				m_ouus_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GSTRING</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString a_ixs_lpc
		{
			get {
				return m_oa_ixs_lpc;
			}
			set {
				m_oa_ixs_lpc.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Vstupni parametr typu GINT64</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt64 a_ikc
		{
			get {
				return m_oa_ikc;
			}
			set {
				m_oa_ikc.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Návratový kód.</para>
		///<para>Uspěch .. V_ERR_CODE_OK. </para>
		///<para>Chyba .. V_ERR_CODE_NOK.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt32 err_code
		{
			get {
				// err_code has no storage of its own in this class. Reading or setting it works on
				// the base class GinErrCode, so the value seen here is the one the base class uses
				// after the call.
				return this.GinErrCode;
			}
			set {
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Kód chyby nalezené v databázi.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt32 sql_err
		{
			get {
				return this.GinSqlErr;
			}
			set {
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Kód chyby nalezené v databázi.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt32 isam_err
		{
			get {
				return this.GinIsamErr;
			}
			set {
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Popis chyby nalezené validací nebo v databázi vytažený z resource tabulky.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString txt_err
		{
			get {
				return this.GinTxtErr;
			}
			set {
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Textový popis lokalizované chyby</para>
		///<para>pokud existuje LOK resource s kódem shodným s hodnotou IXs_In_Err.</para>
		///<para>Pokdu neexistuje, je zde NULL.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GString o_lok_err
		{
			get {
				return this.GinLokErr;
			}
			set {
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>GINT32 </para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public GInt32 pdavka_out
		{
			get {
				// The value comes back from the procedure through SpDefineOutParams, so it is only
				// meaningful after Execute returns.
				return m_opdavka_out;
			}
			set {
				m_opdavka_out.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///<para>Metoda nastavuje parametry procedury:</para>
		///<para> VAS.SPG_BUCPARPUB3,</para>
		///<para>povinne jsou pouze parametry bez DEFAULT hodnoty.</para>
		///<para>Parametry s DEFAULT hodnotou, muznou byt do procedury rovnez vstupni,</para>
		///<para>pokud ji chceme zavolat mimo GIN transakci (COMMIT se nadatabazi vyvola pri volani procedury). </para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public void SetInParams(
			GString zmenu_prov_p ,
			GInt16 rezim_uct_p ,
			GString ucs_p ,
			GInt16 rezim_ucs_p ,
			GString lic_p ,
			GInt16 dza_p ,
			GInt16 rok_p ,
			GString ico_p ,
			GString ixs_fun_p ,
			GInt16 pkbu_p ,
			GInt16 rez_aut_p ,
			GString ixp_buc_p ,
			GInt16 typ_ag_p ,
			GInt16 kdf_rez_uct_p ,
			GInt16 kof_rez_uct_p ,
			GInt16 pou_rez_uct_p ,
			GInt16 pre_rez_uct_p ,
			GInt16 eko_rad_pokupl_p ,
			GInt16 eko_rad_pokupk_p ,
			GInt16 buc_annpddp_p ,
			GString buc_rad_pkbu_p ,
			GInt16 buc_apduvsss_p ,
			GInt16 buc_apvnpddp_p ,
			GInt16 buc_urkof_p ,
			GString uus_p ,
			GString a_ixs_lpc ,
			GInt64 a_ikc )
		{
			// All arguments are checked before any field is assigned. A single null argument
			// raises GArgumentNullException and leaves every stored parameter as it was, so the
			// object is never half updated. These checks reject only a null reference; an object
			// whose value is a database null passes and is copied as a null.
			if (zmenu_prov_p == null) { throw new GArgumentNullException("zmenu_prov_p"); }
			if (rezim_uct_p == null) { throw new GArgumentNullException("rezim_uct_p"); }
			if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
			if (rezim_ucs_p == null) { throw new GArgumentNullException("rezim_ucs_p"); }
			if (lic_p == null) { throw new GArgumentNullException("lic_p"); }
			if (dza_p == null) { throw new GArgumentNullException("dza_p"); }
			if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
			if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
			if (ixs_fun_p == null) { throw new GArgumentNullException("ixs_fun_p"); }
			if (pkbu_p == null) { throw new GArgumentNullException("pkbu_p"); }
			if (rez_aut_p == null) { throw new GArgumentNullException("rez_aut_p"); }
			if (ixp_buc_p == null) { throw new GArgumentNullException("ixp_buc_p"); }
			if (typ_ag_p == null) { throw new GArgumentNullException("typ_ag_p"); }
			if (kdf_rez_uct_p == null) { throw new GArgumentNullException("kdf_rez_uct_p"); }
			if (kof_rez_uct_p == null) { throw new GArgumentNullException("kof_rez_uct_p"); }
			if (pou_rez_uct_p == null) { throw new GArgumentNullException("pou_rez_uct_p"); }
			if (pre_rez_uct_p == null) { throw new GArgumentNullException("pre_rez_uct_p"); }
			if (eko_rad_pokupl_p == null) { throw new GArgumentNullException("eko_rad_pokupl_p"); }
			if (eko_rad_pokupk_p == null) { throw new GArgumentNullException("eko_rad_pokupk_p"); }
			if (buc_annpddp_p == null) { throw new GArgumentNullException("buc_annpddp_p"); }
			if (buc_rad_pkbu_p == null) { throw new GArgumentNullException("buc_rad_pkbu_p"); }
			if (buc_apduvsss_p == null) { throw new GArgumentNullException("buc_apduvsss_p"); }
			if (buc_apvnpddp_p == null) { throw new GArgumentNullException("buc_apvnpddp_p"); }
			if (buc_urkof_p == null) { throw new GArgumentNullException("buc_urkof_p"); }
			if (uus_p == null) { throw new GArgumentNullException("uus_p"); }
			if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			// This overload does not touch a_log_por_cislo or a_com_mode. Whatever they hold from
			// an earlier set, or from their getter defaults, is what Execute sends.
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_orezim_uct_p.DbValue = rezim_uct_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_orezim_ucs_p.DbValue = rezim_ucs_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_odza_p.DbValue = dza_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oixs_fun_p.DbValue = ixs_fun_p.DbValue;
			m_opkbu_p.DbValue = pkbu_p.DbValue;
			m_orez_aut_p.DbValue = rez_aut_p.DbValue;
			m_oixp_buc_p.DbValue = ixp_buc_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_okdf_rez_uct_p.DbValue = kdf_rez_uct_p.DbValue;
			m_okof_rez_uct_p.DbValue = kof_rez_uct_p.DbValue;
			m_opou_rez_uct_p.DbValue = pou_rez_uct_p.DbValue;
			m_opre_rez_uct_p.DbValue = pre_rez_uct_p.DbValue;
			m_oeko_rad_pokupl_p.DbValue = eko_rad_pokupl_p.DbValue;
			m_oeko_rad_pokupk_p.DbValue = eko_rad_pokupk_p.DbValue;
			m_obuc_annpddp_p.DbValue = buc_annpddp_p.DbValue;
			m_obuc_rad_pkbu_p.DbValue = buc_rad_pkbu_p.DbValue;
			m_obuc_apduvsss_p.DbValue = buc_apduvsss_p.DbValue;
			m_obuc_apvnpddp_p.DbValue = buc_apvnpddp_p.DbValue;
			m_obuc_urkof_p.DbValue = buc_urkof_p.DbValue;
			m_ouus_p.DbValue = uus_p.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}

		/// <summary>
		///<para>Metoda nastavuje parametry procedury:</para>
		///<para> VAS.SPG_BUCPARPUB3.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public void SetInParams(
			GInt32 a_log_por_cislo ,
			GInt16 a_com_mode ,
			GString zmenu_prov_p ,
			GInt16 rezim_uct_p ,
			GString ucs_p ,
			GInt16 rezim_ucs_p ,
			GString lic_p ,
			GInt16 dza_p ,
			GInt16 rok_p ,
			GString ico_p ,
			GString ixs_fun_p ,
			GInt16 pkbu_p ,
			GInt16 rez_aut_p ,
			GString ixp_buc_p ,
			GInt16 typ_ag_p ,
			GInt16 kdf_rez_uct_p ,
			GInt16 kof_rez_uct_p ,
			GInt16 pou_rez_uct_p ,
			GInt16 pre_rez_uct_p ,
			GInt16 eko_rad_pokupl_p ,
			GInt16 eko_rad_pokupk_p ,
			GInt16 buc_annpddp_p ,
			GString buc_rad_pkbu_p ,
			GInt16 buc_apduvsss_p ,
			GInt16 buc_apvnpddp_p ,
			GInt16 buc_urkof_p ,
			GString uus_p ,
			GString a_ixs_lpc ,
			GInt64 a_ikc )
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (zmenu_prov_p == null) { throw new GArgumentNullException("zmenu_prov_p"); }
			if (rezim_uct_p == null) { throw new GArgumentNullException("rezim_uct_p"); }
			if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
			if (rezim_ucs_p == null) { throw new GArgumentNullException("rezim_ucs_p"); }
			if (lic_p == null) { throw new GArgumentNullException("lic_p"); }
			if (dza_p == null) { throw new GArgumentNullException("dza_p"); }
			if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
			if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
			if (ixs_fun_p == null) { throw new GArgumentNullException("ixs_fun_p"); }
			if (pkbu_p == null) { throw new GArgumentNullException("pkbu_p"); }
			if (rez_aut_p == null) { throw new GArgumentNullException("rez_aut_p"); }
			if (ixp_buc_p == null) { throw new GArgumentNullException("ixp_buc_p"); }
			if (typ_ag_p == null) { throw new GArgumentNullException("typ_ag_p"); }
			if (kdf_rez_uct_p == null) { throw new GArgumentNullException("kdf_rez_uct_p"); }
			if (kof_rez_uct_p == null) { throw new GArgumentNullException("kof_rez_uct_p"); }
			if (pou_rez_uct_p == null) { throw new GArgumentNullException("pou_rez_uct_p"); }
			if (pre_rez_uct_p == null) { throw new GArgumentNullException("pre_rez_uct_p"); }
			if (eko_rad_pokupl_p == null) { throw new GArgumentNullException("eko_rad_pokupl_p"); }
			if (eko_rad_pokupk_p == null) { throw new GArgumentNullException("eko_rad_pokupk_p"); }
			if (buc_annpddp_p == null) { throw new GArgumentNullException("buc_annpddp_p"); }
			if (buc_rad_pkbu_p == null) { throw new GArgumentNullException("buc_rad_pkbu_p"); }
			if (buc_apduvsss_p == null) { throw new GArgumentNullException("buc_apduvsss_p"); }
			if (buc_apvnpddp_p == null) { throw new GArgumentNullException("buc_apvnpddp_p"); }
			if (buc_urkof_p == null) { throw new GArgumentNullException("buc_urkof_p"); }
			if (uus_p == null) { throw new GArgumentNullException("uus_p"); }
			if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			// Because the checks above reject only a null reference, a caller can pass an object
			// holding a database null here. The property getters then replace it with the session
			// log number or mode 0 when Execute reads them.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_orezim_uct_p.DbValue = rezim_uct_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_orezim_ucs_p.DbValue = rezim_ucs_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_odza_p.DbValue = dza_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oixs_fun_p.DbValue = ixs_fun_p.DbValue;
			m_opkbu_p.DbValue = pkbu_p.DbValue;
			m_orez_aut_p.DbValue = rez_aut_p.DbValue;
			m_oixp_buc_p.DbValue = ixp_buc_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_okdf_rez_uct_p.DbValue = kdf_rez_uct_p.DbValue;
			m_okof_rez_uct_p.DbValue = kof_rez_uct_p.DbValue;
			m_opou_rez_uct_p.DbValue = pou_rez_uct_p.DbValue;
			m_opre_rez_uct_p.DbValue = pre_rez_uct_p.DbValue;
			m_oeko_rad_pokupl_p.DbValue = eko_rad_pokupl_p.DbValue;
			m_oeko_rad_pokupk_p.DbValue = eko_rad_pokupk_p.DbValue;
			m_obuc_annpddp_p.DbValue = buc_annpddp_p.DbValue;
			m_obuc_rad_pkbu_p.DbValue = buc_rad_pkbu_p.DbValue;
			m_obuc_apduvsss_p.DbValue = buc_apduvsss_p.DbValue;
			m_obuc_apvnpddp_p.DbValue = buc_apvnpddp_p.DbValue;
			m_obuc_urkof_p.DbValue = buc_urkof_p.DbValue;
			m_ouus_p.DbValue = uus_p.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}

		/// <summary>
		///<para>Metoda pripravi pro zavolani databazove procedury dodanou v procedure</para>
		///<para> SPG_BUCPARPUB3</para>
		///<para>z databaze GEN a nastavi pro ni vstupni a vystupni parametry.</para>
		///<para>Vytvori referenci na pripojeni do databaze.</para>
		///<para>Metodu je nutne volat pred kazdym zavolanim databazove procedury.</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		public void Execute()
		{
			// The procedure must be prepared before its parameters are defined, and the parameters
			// must be defined before SpExecute. The summary asks for Execute to be called before
			// every run, so each call repeats the whole prepare, define and execute sequence.
			base.SpPrepare(OwnerName, PackageName, ProcedureName);

			// The properties are passed here, not the m_o fields, so the getter defaults for
			// a_log_por_cislo and a_com_mode take effect at this point. The list keeps the same
			// order as the full SetInParams overload, with the two defaulted parameters first.
			// Keep the two in step when adding or reordering a parameter.
			base.SpDefineInParams(
				a_log_por_cislo ,
				a_com_mode ,
				zmenu_prov_p ,
				rezim_uct_p ,
				ucs_p ,
				rezim_ucs_p ,
				lic_p ,
				dza_p ,
				rok_p ,
				ico_p ,
				ixs_fun_p ,
				pkbu_p ,
				rez_aut_p ,
				ixp_buc_p ,
				typ_ag_p ,
				kdf_rez_uct_p ,
				kof_rez_uct_p ,
				pou_rez_uct_p ,
				pre_rez_uct_p ,
				eko_rad_pokupl_p ,
				eko_rad_pokupk_p ,
				buc_annpddp_p ,
				buc_rad_pkbu_p ,
				buc_apduvsss_p ,
				buc_apvnpddp_p ,
				buc_urkof_p ,
				uus_p ,
				a_ixs_lpc ,
				a_ikc 
			);

			// err_code, sql_err, isam_err, txt_err and o_lok_err resolve to the base class Gin
			// members. Their column names are the ones assigned in the constructor. pdavka_out is
			// the only output this class stores itself.
			base.SpDefineOutParams(
				err_code ,
				sql_err ,
				isam_err ,
				txt_err ,
				o_lok_err ,
				pdavka_out 
			);

			base.SpExecute();
			// The result is checked only after SpExecute, when the output parameters hold what the
			// procedure returned.
			this.CheckSpResult();
		}

		/// <summary>
		///<para>Metoda pro zpetnou kompatibilitu s GIN verzi.</para>
		///<para>Pouziti metody ExecuteGin je ekvivalentni volani metody Execute().</para>
		/// </summary>
		/// <remarks>(server metoda vytvorena v2.50.0.0 aplikace GEN sablonou GSPG)</remarks>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
		// AutoLog, AutoEndTrans and LogPorCislo are all ignored. The log number and transaction
		// behaviour come only from a_log_por_cislo and a_com_mode as currently set.
		Execute();
		}
	}
}
