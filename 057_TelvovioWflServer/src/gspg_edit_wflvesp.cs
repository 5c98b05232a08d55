using System;
using System.Resources;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.ToPDF.Support;

using Telvovio.General.ApplicationServer;
//using Telvovio.Documents.Info; // namespace declared by no part; the file uses nothing from it
//using Telvovio.Doc.Common; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Inline procedure SPG_EDIT_WFLVESP (11.01.2011 16:24:08)
	/// (Automaticky generováno: gspg_edit_wflvesp.cs)
	/// </summary>
	[System.Security.SecurityCriticalAttribute()]
	public class gspg_edit_wflvesp : GSpgLogicGinBase, GSPGenerator470
	{
		#region ** Deklarace parametru **

		/// <summary>
		/// vstupní parametr LOG_POR_CISLO (typu number)
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// vnitřní - úroveň kontextu provedení akce (typu smallint)
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// vstupní parametr A_IUD (typu char(1))
		/// </summary>
		private GString m_oa_iud = new GString(1) { SourceColumn = "a_iud" };
		/// <summary>
		/// vstupní parametr A_IXP (typu char(12))
		/// </summary>
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>
		/// vstupní parametr A_IXS_ESU (typu char(12))
		/// </summary>
		private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
		/// <summary>
		/// vstupní parametr A_S_OZNAMOVATEL (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_oznamovatel = new GInt16 { SourceColumn = "a_s_oznamovatel" };
		/// <summary>
		/// vstupní parametr A_S_SVEDEK (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_svedek = new GInt16 { SourceColumn = "a_s_svedek" };
		/// <summary>
		/// vstupní parametr A_S_OMEZ_NA_SVOB (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_omez_na_svob = new GInt16 { SourceColumn = "a_s_omez_na_svob" };
		/// <summary>
		/// vstupní parametr A_OMEZENI_DUVOD (typu char(100))
		/// </summary>
		private GString m_oa_omezeni_duvod = new GString(100) { SourceColumn = "a_omezeni_duvod" };
		/// <summary>
		/// vstupní parametr A_DAT_OMEZENI_OD (typu datetime year to second)
		/// </summary>
		private GDateTime m_oa_dat_omezeni_od = new GDateTime { SourceColumn = "a_dat_omezeni_od" };
		/// <summary>
		/// vstupní parametr A_DAT_OMEZENI_DO (typu datetime year to second)
		/// </summary>
		private GDateTime m_oa_dat_omezeni_do = new GDateTime { SourceColumn = "a_dat_omezeni_do" };
		/// <summary>
		/// vstupní parametr A_S_CELA (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_cela = new GInt16 { SourceColumn = "a_s_cela" };
		/// <summary>
		/// vstupní parametr A_S_POSKOZENY (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_poskozeny = new GInt16 { SourceColumn = "a_s_poskozeny" };
		/// <summary>
		/// vstupní parametr A_S_MRTVOLA (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_mrtvola = new GInt16 { SourceColumn = "a_s_mrtvola" };
		/// <summary>
		/// vstupní parametr A_S_POHRESOVANY (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_pohresovany = new GInt16 { SourceColumn = "a_s_pohresovany" };
		/// <summary>
		/// vstupní parametr A_S_OSTATNI (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_ostatni = new GInt16 { SourceColumn = "a_s_ostatni" };
		/// <summary>
		/// vstupní parametr A_S_PODEZRELY (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_podezrely = new GInt16 { SourceColumn = "a_s_podezrely" };
		/// <summary>
		/// vstupní parametr A_S_POLICISTA (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_policista = new GInt16 { SourceColumn = "a_s_policista" };
		/// <summary>
		/// vstupní parametr A_S_STEZOVATEL (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_stezovatel = new GInt16 { SourceColumn = "a_s_stezovatel" };
		/// <summary>
		/// vstupní parametr A_DAT_U_PCR_OD (typu date)
		/// </summary>
		private GDate m_oa_dat_u_pcr_od = new GDate { SourceColumn = "a_dat_u_pcr_od" };
		/// <summary>
		/// vstupní parametr A_DAT_U_PCR_DO (typu date)
		/// </summary>
		private GDate m_oa_dat_u_pcr_do = new GDate { SourceColumn = "a_dat_u_pcr_do" };
		/// <summary>
		/// vstupní parametr A_HODNOST (typu smallint)
		/// </summary>
		private GInt16 m_oa_hodnost = new GInt16 { SourceColumn = "a_hodnost" };
		/// <summary>
		/// vstupní parametr A_OSOBNI_EV_CISLO (typu char(6))
		/// </summary>
		private GString m_oa_osobni_ev_cislo = new GString(6) { SourceColumn = "a_osobni_ev_cislo" };
		/// <summary>
		/// vstupní parametr A_SLUZEBNE_ZARAZ (typu smallint)
		/// </summary>
		private GInt16 m_oa_sluzebne_zaraz = new GInt16 { SourceColumn = "a_sluzebne_zaraz" };
		/// <summary>
		/// vstupní parametr A_S_VEDOUCI_FUNKCE (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_vedouci_funkce = new GInt16 { SourceColumn = "a_s_vedouci_funkce" };
		/// <summary>
		/// vstupní parametr A_UTVAR (typu char(6))
		/// </summary>
		private GString m_oa_utvar = new GString(6) { SourceColumn = "a_utvar" };
		/// <summary>
		/// vstupní parametr A_MVOKR (typu char(6))
		/// </summary>
		private GString m_oa_mvokr = new GString(6) { SourceColumn = "a_mvokr" };
		/// <summary>
		/// vstupní parametr A_AKTIVITA (typu smallint)
		/// </summary>
		private GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
		/// <summary>
		/// vstupní parametr A_POZNAMKA (typu char(254))
		/// </summary>
		private GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka" };
		/// <summary>
		/// vstupní parametr A_S_ZAM_POLICIE (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_zam_policie = new GInt16 { SourceColumn = "a_s_zam_policie" };
		/// <summary>
		/// vstupní parametr A_BYVALY_POLICISTA (typu smallint)
		/// </summary>
		private GInt16 m_oa_byvaly_policista = new GInt16 { SourceColumn = "a_byvaly_policista" };
		/// <summary>
		/// vstupní parametr A_DAT_ZKUS_OD (typu date)
		/// </summary>
		private GDate m_oa_dat_zkus_od = new GDate { SourceColumn = "a_dat_zkus_od" };
		/// <summary>
		/// vstupní parametr A_DAT_ZKUS_DO (typu date)
		/// </summary>
		private GDate m_oa_dat_zkus_do = new GDate { SourceColumn = "a_dat_zkus_do" };
		/// <summary>
		/// vstupní parametr A_S_CIN_VE_SLUZBE (typu smallint)
		/// </summary>
		private GInt16 m_oa_s_cin_ve_sluzbe = new GInt16 { SourceColumn = "a_s_cin_ve_sluzbe" };
		/// <summary>
		/// vstupní parametr A_DAT_ZMENA (typu datetime year to second)
		/// </summary>
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
		/// <summary>
		/// vstupní parametr A_ZMENU_PROV (typu char(12))
		/// </summary>
		private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };

		#endregion
		
		#region ** Konstruktor **

		/// <summary>
		/// Deklarace procedury SPG_EDIT_WFLVESP
		/// </summary>
		/// <param name="db">Globální databáze pro logické získání external db, pokud nezadáme, Vznikne nové spojení</param>
		public gspg_edit_wflvesp(GDatabase db) : base(db)
		{
			// OwnerName, PackageName and ProcedureName passed to SpPrepare are taken from these
			// values. The empty package name means the procedure is addressed by owner and name
			// alone.
			csOwnerName = "VAS";
			csPackageName = "";
            // The procedure name must match the database object exactly, because SpPrepare builds
            // the call from it.
            csProcedureName = "SPG_EDIT_WFLVESP";
		}

        /// <summary>
        /// Deklarace procedury SPG_EDIT_WFLVESP
        /// </summary>
        public gspg_edit_wflvesp() : this(null as GDatabase)
		{
		}
		#endregion

		#region ** Metody a properties tridy **

		/// <summary>
		/// vstupní parametr LOG_POR_CISLO
		/// void - kontext verze db: 3.0x->3.x, typ: number, mode: in
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// Reading this property has a side effect. If the value is DB null, it is overwritten
			// with the session's LogPorCislo before it is returned. Execute reads it through this
			// getter, so a caller who never set it, or who passed a DB-null value through
			// SetInParams, still sends the session's number to the procedure. Null is never sent
			// here. Code that inspects the property to check whether it was set will find it
			// already filled.
			get	{
					/// Nastaveno defaultni ID
					if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
					return m_oa_log_por_cislo;
				}
			// The setter stores the caller's object rather than copying its value. Any change the
			// caller makes to that object before Execute is what gets sent. Assigning a C# null
			// here makes the getter throw on IsNull when Execute reads it.
			set	{ m_oa_log_por_cislo = value; }
		}
		/// <summary>
		/// vnitřní vstup - com_mode (úroveň kontextu provedení akce)
		/// </summary>
		public GInt16 a_com_mode	
		{
			// Použije se v tělech rozšíření, kdy je možné provést více běhů např za účelem editace dat GUI
			get	{
					// V defaultním nastavení se neprovádí editace, tj. nejedná se o aktivaci z GUI
					if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;

					// An unset mode becomes 0 on first read, and this getter stores the 0 into the
					// field as well. The stored value stays 0 for later reads, even if the session
					// or context changes afterwards.
					return m_oa_com_mode;
				}
			// The setter keeps the caller's object, as the other setters do. A DB-null value
			// assigned here still turns into 0 on the next read.
			set	{ m_oa_com_mode = value; }
		}
		/// <summary>
		/// vstupní parametr A_IUD
		/// char(1) - kontext verze db: 3.0x->3.x, typ: char(1), mode: in
		/// </summary>
		public GString a_iud
		{
			// This property has no default. An unset value is sent exactly as the wrapper was
			// created, and the wrapper's length of 1 limits what the procedure receives.
			get	{ return m_oa_iud; }
			set	{ m_oa_iud = value; }
		}
		/// <summary>
		/// vstupní parametr A_IXP
		/// char(12) - kontext verze db: 3.0x->3.x, typ: char(12), mode: in
		/// </summary>
		public GString a_ixp
		{
			// Unset values go to the procedure as created, limited by the wrapper's length of 12.
			get	{ return m_oa_ixp; }
			set	{ m_oa_ixp = value; }
		}
		/// <summary>
		/// vstupní parametr A_IXS_ESU
		/// char(12) - kontext verze db: 3.0x->3.x, typ: char(12), mode: in
		/// </summary>
		public GString a_ixs_esu
		{
			// Unset values go to the procedure as created, limited by the wrapper's length of 12.
			get	{ return m_oa_ixs_esu; }
			set	{ m_oa_ixs_esu = value; }
		}
		/// <summary>
		/// vstupní parametr A_S_OZNAMOVATEL
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_oznamovatel
		{
			get	{ return m_oa_s_oznamovatel; }
			set	{ m_oa_s_oznamovatel = value; }
		}
		/// <summary>
		/// vstupní parametr A_S_SVEDEK
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_svedek
		{
			get	{ return m_oa_s_svedek; }
			set	{ m_oa_s_svedek = value; }
		}
		/// <summary>
		/// vstupní parametr A_S_OMEZ_NA_SVOB
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_omez_na_svob
		{
			get	{ return m_oa_s_omez_na_svob; }
			set	{ m_oa_s_omez_na_svob = value; }
		}
		/// <summary>
		/// vstupní parametr A_OMEZENI_DUVOD
		/// char(100) - kontext verze db: 3.0x->3.x, typ: char(100), mode: in
		/// </summary>
		public GString a_omezeni_duvod
		{
			// Values are held in a wrapper of length 100, matching the char(100) parameter.
			get	{ return m_oa_omezeni_duvod; }
			set	{ m_oa_omezeni_duvod = value; }
		}
		/// <summary>
		/// vstupní parametr A_DAT_OMEZENI_OD
		/// datetime year to second - kontext verze db: 3.0x->3.x, typ: datetime year to second, mode: in
		/// </summary>
		public GDateTime a_dat_omezeni_od
		{
			// The start and end of this period are passed separately. No ordering between them is
			// checked here.
			get	{ return m_oa_dat_omezeni_od; }
			set	{ m_oa_dat_omezeni_od = value; }
		}


		/// <summary>
		/// vstupní parametr A_DAT_OMEZENI_DO
		/// datetime year to second - kontext verze db: 3.0x->3.x, typ: datetime year to second, mode: in
		/// </summary>
		public GDateTime a_dat_omezeni_do
		{
			get	{ return m_oa_dat_omezeni_do; }
			set	{ m_oa_dat_omezeni_do = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_CELA
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_cela
		{
			get	{ return m_oa_s_cela; }
			set	{ m_oa_s_cela = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_POSKOZENY
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_poskozeny
		{
			get	{ return m_oa_s_poskozeny; }
			set	{ m_oa_s_poskozeny = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_MRTVOLA
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_mrtvola
		{
			get	{ return m_oa_s_mrtvola; }
			set	{ m_oa_s_mrtvola = value; }
		}
		/// <summary>
		/// vstupní parametr A_S_POHRESOVANY
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_pohresovany
		{
			get	{ return m_oa_s_pohresovany; }
			set	{ m_oa_s_pohresovany = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_OSTATNI
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_ostatni
		{
			get	{ return m_oa_s_ostatni; }
			set	{ m_oa_s_ostatni = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_PODEZRELY
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_podezrely
		{
			get	{ return m_oa_s_podezrely; }
			set	{ m_oa_s_podezrely = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_POLICISTA
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_policista
		{
			get	{ return m_oa_s_policista; }
			set	{ m_oa_s_policista = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_STEZOVATEL
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_stezovatel
		{
			get	{ return m_oa_s_stezovatel; }
			set	{ m_oa_s_stezovatel = value; }
		}

		/// <summary>
		/// vstupní parametr A_DAT_U_PCR_OD
		/// date - kontext verze db: 3.0x->3.x, typ: date, mode: in
		/// </summary>
		public GDate a_dat_u_pcr_od
		{
			// The start and end dates are passed separately. No ordering between them is checked
			// here.
			get	{ return m_oa_dat_u_pcr_od; }
			set	{ m_oa_dat_u_pcr_od = value; }
		}

		/// <summary>
		/// vstupní parametr A_DAT_U_PCR_DO
		/// date - kontext verze db: 3.0x->3.x, typ: date, mode: in
		/// </summary>
		public GDate a_dat_u_pcr_do
		{
			get	{ return m_oa_dat_u_pcr_do; }
			set	{ m_oa_dat_u_pcr_do = value; }
		}

		/// <summary>
		/// vstupní parametr A_HODNOST
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_hodnost
		{
			get	{ return m_oa_hodnost; }
			set	{ m_oa_hodnost = value; }
		}

		/// <summary>
		/// vstupní parametr A_OSOBNI_EV_CISLO
		/// char(6) - kontext verze db: 3.0x->3.x, typ: char(6), mode: in
		/// </summary>
		public GString a_osobni_ev_cislo
		{
			// Values are held in a wrapper of length 6, matching the char(6) parameter.
			get	{ return m_oa_osobni_ev_cislo; }
			set	{ m_oa_osobni_ev_cislo = value; }
		}

		/// <summary>
		/// vstupní parametr A_SLUZEBNE_ZARAZ
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_sluzebne_zaraz
		{
			get	{ return m_oa_sluzebne_zaraz; }
			set	{ m_oa_sluzebne_zaraz = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_VEDOUCI_FUNKCE
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_vedouci_funkce
		{
			get	{ return m_oa_s_vedouci_funkce; }
			set	{ m_oa_s_vedouci_funkce = value; }
		}

		/// <summary>
		/// vstupní parametr A_UTVAR
		/// char(6) - kontext verze db: 3.0x->3.x, typ: char(6), mode: in
		/// </summary>
		public GString a_utvar
		{
			// Values are held in a wrapper of length 6, matching the char(6) parameter.
			get	{ return m_oa_utvar; }
			set	{ m_oa_utvar = value; }
		}

		/// <summary>
		/// vstupní parametr A_MVOKR
		/// char(6) - kontext verze db: 3.0x->3.x, typ: char(6), mode: in
		/// </summary>
		public GString a_mvokr
		{
			// Values are held in a wrapper of length 6, matching the char(6) parameter.
			get	{ return m_oa_mvokr; }
			set	{ m_oa_mvokr = value; }
		}

		/// <summary>
		/// vstupní parametr A_AKTIVITA
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_aktivita
		{
			get	{ return m_oa_aktivita; }
			set	{ m_oa_aktivita = value; }
		}

		/// <summary>
		/// vstupní parametr A_POZNAMKA
		/// char(254) - kontext verze db: 3.0x->3.x, typ: char(254), mode: in
		/// </summary>
		public GString a_poznamka
		{
			// Values are held in a wrapper of length 254, the longest text parameter of this
			// procedure.
			get	{ return m_oa_poznamka; }
			set	{ m_oa_poznamka = value; }
		}

        /// <summary>
		/// vstupní parametr A_S_ZAM_POLICIE
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_zam_policie
		{
			get	{ return m_oa_s_zam_policie; }
			set	{ m_oa_s_zam_policie = value; }
		}

        /// <summary>
		/// vstupní parametr A_BYVALY_POLICISTA
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_byvaly_policista
		{
			get	{ return m_oa_byvaly_policista; }
			set	{ m_oa_byvaly_policista = value; }
		}

		/// <summary>
		/// vstupní parametr A_DAT_ZKUS_OD
		/// date - kontext verze db: 3.0x->3.x, typ: date, mode: in
		/// </summary>
		public GDate a_dat_zkus_od
		{
			// The start and end dates are passed separately. No ordering between them is checked
			// here.
			get	{ return m_oa_dat_zkus_od; }
			set	{ m_oa_dat_zkus_od = value; }
		}

		/// <summary>
		/// vstupní parametr A_DAT_ZKUS_DO
		/// date - kontext verze db: 3.0x->3.x, typ: date, mode: in
		/// </summary>
		public GDate a_dat_zkus_do
		{
			get	{ return m_oa_dat_zkus_do; }
			set	{ m_oa_dat_zkus_do = value; }
		}

		/// <summary>
		/// vstupní parametr A_S_CIN_VE_SLUZBE
		/// void - kontext verze db: 3.0x->3.x, typ: smallint, mode: in
		/// </summary>
		public GInt16 a_s_cin_ve_sluzbe
		{
			get	{ return m_oa_s_cin_ve_sluzbe; }
			set	{ m_oa_s_cin_ve_sluzbe = value; }
		}

		/// <summary>
		/// vstupní parametr A_DAT_ZMENA
		/// datetime year to second - kontext verze db: 3.0x->3.x, typ: datetime year to second, mode: in
		/// </summary>
		public GDateTime a_dat_zmena
		{
			// The value is passed through unchanged. Nothing in this class fills it with the
			// current time.
			get	{ return m_oa_dat_zmena; }
			set	{ m_oa_dat_zmena = value; }
		}

		/// <summary>
		/// vstupní parametr A_ZMENU_PROV
		/// char(12) - kontext verze db: 3.0x->3.x, typ: char(12), mode: in
		/// </summary>
		public GString a_zmenu_prov
		{
			// The value is passed through unchanged. Nothing in this class fills it from the
			// session.
			get	{ return m_oa_zmenu_prov; }
			set	{ m_oa_zmenu_prov = value; }
		}

		#endregion

		/// <summary>
		/// v_err_code
		/// </summary>
		public GInt32 v_err_code
		{
			// The procedure's output parameters live in fields of the base class. This property
			// only forwards to that field. Assigning a new object replaces the one that the next
			// Execute binds as an output parameter.
			get	{ return GinErrCode;  }
			set	{ GinErrCode = value; }
		}

		/// <summary>
		/// v_sql_err
		/// </summary>
		public GInt32 v_sql_err
		{
			// Forwards to the base class field that Execute binds as the second output parameter.
			get	{ return GinSqlErr;  }
			set	{ GinSqlErr = value; }
		}

		/// <summary>
		/// v_isam_err
		/// </summary>
		public GInt32 v_isam_err
		{
			// Forwards to the base class field that Execute binds as the third output parameter.
			get	{ return GinIsamErr;  }
			set	{ GinIsamErr = value; }
		}

		/// <summary>
		/// v_err_txt
		/// </summary>
		public GString v_err_txt
		{
			// Forwards to the base class text field that Execute binds as the fourth output
			// parameter.
			get	{ return GinTxtErr;  }
			set	{ GinTxtErr = value; }
		}

		/// <summary>
		/// o_lok_err
		/// </summary>
        public GString o_lok_err
		{
			// Forwards to the base class field that Execute binds as the last output parameter.
			// The output list in Execute depends on this position.
			get	{ return GinLokErr;  }
			set	{ GinLokErr = value; }
		}

#region ** Nastavovací metody pro parametry **

		/// <summary>
		/// Metoda pro nastavení vst. parametrů...
		/// Vynechané parametry do procedury poslány nebudou..., coz vyvolá v db chybu!!!
		/// </summary>
		public void SetInParams(
			GString a_iud,
			GString a_ixp,
			GString a_ixs_esu,
			GInt16 a_s_oznamovatel,
			GInt16 a_s_svedek,
			GInt16 a_s_omez_na_svob,
			GString a_omezeni_duvod,
			GDateTime a_dat_omezeni_od,
            GDateTime a_dat_omezeni_do,
            GInt16 a_s_cela,
            GInt16 a_s_poskozeny,
            GInt16 a_s_mrtvola,
            GInt16 a_s_pohresovany,
            GInt16 a_s_ostatni,
            GInt16 a_s_podezrely,
            GInt16 a_s_policista,
            GInt16 a_s_stezovatel,
            GDate a_dat_u_pcr_od,
            GDate a_dat_u_pcr_do,
            GInt16 a_hodnost,
            GString a_osobni_ev_cislo,
            GInt16 a_sluzebne_zaraz,
            GInt16 a_s_vedouci_funkce,
            GString a_utvar,
            GString a_mvokr,
            GInt16 a_aktivita,
            GString a_poznamka,
            GInt16 a_s_zam_policie,
            GInt16 a_byvaly_policista,            
            GDate a_dat_zkus_od,
            GDate a_dat_zkus_do,
            GInt16 a_s_cin_ve_sluzbe,
			GDateTime a_dat_zmena,
			GString a_zmenu_prov)
		{
			// Only a missing wrapper object is rejected. A wrapper whose DbValue is DB null passes
			// and is sent to the procedure as null. Every parameter has to be supplied because the
			// procedure is called with a fixed, positional list. The order in Execute must match
			// the procedure's declaration, not the order of these fields.
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_s_oznamovatel == null) throw new GArgumentNullException("a_s_oznamovatel");
			if (a_s_svedek == null) throw new GArgumentNullException("a_s_svedek");
			if (a_s_omez_na_svob == null) throw new GArgumentNullException("a_s_omez_na_svob");
			if (a_omezeni_duvod == null) throw new GArgumentNullException("a_omezeni_duvod");
			if (a_dat_omezeni_od == null) throw new GArgumentNullException("a_dat_omezeni_od");
			if (a_dat_omezeni_do == null) throw new GArgumentNullException("a_dat_omezeni_do");
			if (a_s_cela == null) throw new GArgumentNullException("a_s_cela");
			if (a_s_poskozeny == null) throw new GArgumentNullException("a_s_poskozeny");
			if (a_s_mrtvola == null) throw new GArgumentNullException("a_s_mrtvola");
			if (a_s_pohresovany == null) throw new GArgumentNullException("a_s_pohresovany");
			if (a_s_ostatni == null) throw new GArgumentNullException("a_s_ostatni");
			if (a_s_podezrely == null) throw new GArgumentNullException("a_s_podezrely");
			if (a_s_policista == null) throw new GArgumentNullException("a_s_policista");
			if (a_s_stezovatel == null) throw new GArgumentNullException("a_s_stezovatel");
			if (a_dat_u_pcr_od == null) throw new GArgumentNullException("a_dat_u_pcr_od");
			if (a_dat_u_pcr_do == null) throw new GArgumentNullException("a_dat_u_pcr_do");
			if (a_hodnost == null) throw new GArgumentNullException("a_hodnost");
			if (a_osobni_ev_cislo == null) throw new GArgumentNullException("a_osobni_ev_cislo");
			if (a_sluzebne_zaraz == null) throw new GArgumentNullException("a_sluzebne_zaraz");
			if (a_s_vedouci_funkce == null) throw new GArgumentNullException("a_s_vedouci_funkce");
			if (a_utvar == null) throw new GArgumentNullException("a_utvar");
			if (a_mvokr == null) throw new GArgumentNullException("a_mvokr");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
            if (a_s_zam_policie == null) throw new GArgumentNullException("a_s_zam_policie");
			if (a_byvaly_policista == null) throw new GArgumentNullException("a_byvaly_policista");
			if (a_dat_zkus_od == null) throw new GArgumentNullException("a_dat_zkus_od");
			if (a_dat_zkus_do == null) throw new GArgumentNullException("a_dat_zkus_do");
			if (a_s_cin_ve_sluzbe == null) throw new GArgumentNullException("a_s_cin_ve_sluzbe");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");

			// The values are copied into the wrapper objects this instance already owns, and the
			// caller's objects are not stored. Later changes to the arguments do not reach the
			// procedure. This differs from the property setters, which keep the caller's object
			// itself.
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_s_oznamovatel.DbValue = a_s_oznamovatel.DbValue;
			m_oa_s_svedek.DbValue = a_s_svedek.DbValue;
			m_oa_s_omez_na_svob.DbValue = a_s_omez_na_svob.DbValue;
			m_oa_omezeni_duvod.DbValue = a_omezeni_duvod.DbValue;
			m_oa_dat_omezeni_od.DbValue = a_dat_omezeni_od.DbValue;
			m_oa_dat_omezeni_do.DbValue = a_dat_omezeni_do.DbValue;
			m_oa_s_cela.DbValue = a_s_cela.DbValue;
			m_oa_s_poskozeny.DbValue = a_s_poskozeny.DbValue;
			m_oa_s_mrtvola.DbValue = a_s_mrtvola.DbValue;
			m_oa_s_pohresovany.DbValue = a_s_pohresovany.DbValue;
			m_oa_s_ostatni.DbValue = a_s_ostatni.DbValue;
			m_oa_s_podezrely.DbValue = a_s_podezrely.DbValue;
			m_oa_s_policista.DbValue = a_s_policista.DbValue;
			m_oa_s_stezovatel.DbValue = a_s_stezovatel.DbValue;
			m_oa_dat_u_pcr_od.DbValue = a_dat_u_pcr_od.DbValue;
			m_oa_dat_u_pcr_do.DbValue = a_dat_u_pcr_do.DbValue;
			m_oa_hodnost.DbValue = a_hodnost.DbValue;
			m_oa_osobni_ev_cislo.DbValue = a_osobni_ev_cislo.DbValue;
			m_oa_sluzebne_zaraz.DbValue = a_sluzebne_zaraz.DbValue;
			m_oa_s_vedouci_funkce.DbValue = a_s_vedouci_funkce.DbValue;
			m_oa_utvar.DbValue = a_utvar.DbValue;
			m_oa_mvokr.DbValue = a_mvokr.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_s_zam_policie.DbValue = a_s_zam_policie.DbValue;
            m_oa_byvaly_policista.DbValue = a_byvaly_policista.DbValue;
            m_oa_dat_zkus_od.DbValue = a_dat_zkus_od.DbValue;
			m_oa_dat_zkus_do.DbValue = a_dat_zkus_do.DbValue;
			m_oa_s_cin_ve_sluzbe.DbValue = a_s_cin_ve_sluzbe.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;


		}

		/// <summary>
		/// Metoda pro nastavení vst. parametrů...
		/// Vynechané parametry do procedury poslány nebudou..., coz vyvolá v db chybu!!!
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_iud,
			GString a_ixp,
			GString a_ixs_esu,
			GInt16 a_s_oznamovatel,
			GInt16 a_s_svedek, 
			GInt16 a_s_omez_na_svob, 
			GString a_omezeni_duvod, 
			GDateTime a_dat_omezeni_od, 
			GDateTime a_dat_omezeni_do, 
			GInt16 a_s_cela, 
			GInt16 a_s_poskozeny, 
			GInt16 a_s_mrtvola, 
			GInt16 a_s_pohresovany, 
			GInt16 a_s_ostatni, 
			GInt16 a_s_podezrely, 
			GInt16 a_s_policista, 
			GInt16 a_s_stezovatel, 
			GDate a_dat_u_pcr_od, 
			GDate a_dat_u_pcr_do, 
			GInt16 a_hodnost, 
			GString a_osobni_ev_cislo,
			GInt16 a_sluzebne_zaraz, 
			GInt16 a_s_vedouci_funkce,
			GString a_utvar, 
			GString a_mvokr, 
			GInt16 a_aktivita, 
			GString a_poznamka,
			GInt16 a_s_zam_policie,
			GInt16 a_byvaly_policista,
			GDate a_dat_zkus_od,
			GDate a_dat_zkus_do,
			GInt16 a_s_cin_ve_sluzbe,
			GDateTime a_dat_zmena,
			GString a_zmenu_prov)
		{
			// This overload also takes a_log_por_cislo and a_com_mode. An object that is present
			// but holds DB null is accepted by the null check. Both getters then replace that null
			// at Execute time with the session number and 0. A null DB value cannot be forced
			// through for these two parameters.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_s_oznamovatel == null) throw new GArgumentNullException("a_s_oznamovatel");
			if (a_s_svedek == null) throw new GArgumentNullException("a_s_svedek");
			if (a_s_omez_na_svob == null) throw new GArgumentNullException("a_s_omez_na_svob");
			if (a_omezeni_duvod == null) throw new GArgumentNullException("a_omezeni_duvod");
			if (a_dat_omezeni_od == null) throw new GArgumentNullException("a_dat_omezeni_od");
			if (a_dat_omezeni_do == null) throw new GArgumentNullException("a_dat_omezeni_do");
			if (a_s_cela == null) throw new GArgumentNullException("a_s_cela");
			if (a_s_poskozeny == null) throw new GArgumentNullException("a_s_poskozeny");
			if (a_s_mrtvola == null) throw new GArgumentNullException("a_s_mrtvola");
			if (a_s_pohresovany == null) throw new GArgumentNullException("a_s_pohresovany");
			if (a_s_ostatni == null) throw new GArgumentNullException("a_s_ostatni");
			if (a_s_podezrely == null) throw new GArgumentNullException("a_s_podezrely");
			if (a_s_policista == null) throw new GArgumentNullException("a_s_policista");
			if (a_s_stezovatel == null) throw new GArgumentNullException("a_s_stezovatel");
			if (a_dat_u_pcr_od == null) throw new GArgumentNullException("a_dat_u_pcr_od");
			if (a_dat_u_pcr_do == null) throw new GArgumentNullException("a_dat_u_pcr_do");
			if (a_hodnost == null) throw new GArgumentNullException("a_hodnost");
			if (a_osobni_ev_cislo == null) throw new GArgumentNullException("a_osobni_ev_cislo");
			if (a_sluzebne_zaraz == null) throw new GArgumentNullException("a_sluzebne_zaraz");
			if (a_s_vedouci_funkce == null) throw new GArgumentNullException("a_s_vedouci_funkce");
			if (a_utvar == null) throw new GArgumentNullException("a_utvar");
			if (a_mvokr == null) throw new GArgumentNullException("a_mvokr");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_s_zam_policie == null) throw new GArgumentNullException("a_s_zam_policie");
			if (a_byvaly_policista == null) throw new GArgumentNullException("a_byvaly_policista");
			if (a_dat_zkus_od == null) throw new GArgumentNullException("a_dat_zkus_od");
			if (a_dat_zkus_do == null) throw new GArgumentNullException("a_dat_zkus_do");
			if (a_s_cin_ve_sluzbe == null) throw new GArgumentNullException("a_s_cin_ve_sluzbe");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");

			// Copies the caller's log number and mode values into this instance's own wrappers, in
			// the same way as the other parameters.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_s_oznamovatel.DbValue = a_s_oznamovatel.DbValue;
			m_oa_s_svedek.DbValue = a_s_svedek.DbValue;
			m_oa_s_omez_na_svob.DbValue = a_s_omez_na_svob.DbValue;
			m_oa_omezeni_duvod.DbValue = a_omezeni_duvod.DbValue;
			m_oa_dat_omezeni_od.DbValue = a_dat_omezeni_od.DbValue;
			m_oa_dat_omezeni_do.DbValue = a_dat_omezeni_do.DbValue;
			m_oa_s_cela.DbValue = a_s_cela.DbValue;
			m_oa_s_poskozeny.DbValue = a_s_poskozeny.DbValue;
			m_oa_s_mrtvola.DbValue = a_s_mrtvola.DbValue;
			m_oa_s_pohresovany.DbValue = a_s_pohresovany.DbValue;
			m_oa_s_ostatni.DbValue = a_s_ostatni.DbValue;
			m_oa_s_podezrely.DbValue = a_s_podezrely.DbValue;
			m_oa_s_policista.DbValue = a_s_policista.DbValue;
			m_oa_s_stezovatel.DbValue = a_s_stezovatel.DbValue;
			m_oa_dat_u_pcr_od.DbValue = a_dat_u_pcr_od.DbValue;
			m_oa_dat_u_pcr_do.DbValue = a_dat_u_pcr_do.DbValue;
			m_oa_hodnost.DbValue = a_hodnost.DbValue;
			m_oa_osobni_ev_cislo.DbValue = a_osobni_ev_cislo.DbValue;
			m_oa_sluzebne_zaraz.DbValue = a_sluzebne_zaraz.DbValue;
			m_oa_s_vedouci_funkce.DbValue = a_s_vedouci_funkce.DbValue;
			m_oa_utvar.DbValue = a_utvar.DbValue;
			m_oa_mvokr.DbValue = a_mvokr.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_s_zam_policie.DbValue = a_s_zam_policie.DbValue;
			m_oa_byvaly_policista.DbValue = a_byvaly_policista.DbValue;
			m_oa_dat_zkus_od.DbValue = a_dat_zkus_od.DbValue;
			m_oa_dat_zkus_do.DbValue = a_dat_zkus_do.DbValue;
			m_oa_s_cin_ve_sluzbe.DbValue = a_s_cin_ve_sluzbe.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;

		}

		#endregion

		#region ** Metody a properties tridy **
		/// <summary>
		/// Provedení procedury...
		/// </summary>
		public void Execute()
		{
			// Nastaveni stored procedure
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Definice vstupnich parametru	
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_iud,
				a_ixp,
				a_ixs_esu,
				a_s_oznamovatel,
				a_s_svedek,
				a_s_omez_na_svob,
				a_omezeni_duvod,
				a_dat_omezeni_od,
				a_dat_omezeni_do,
				a_s_cela,
				a_s_poskozeny,
				a_s_mrtvola,
				a_s_pohresovany,
				a_s_ostatni,
				a_s_podezrely,
				a_s_policista,
				a_s_stezovatel,
				a_dat_u_pcr_od,
				a_dat_u_pcr_do,
				a_hodnost,
				a_osobni_ev_cislo,
				a_sluzebne_zaraz,
				a_s_vedouci_funkce,
				a_utvar,
				a_mvokr,
				a_aktivita,
				a_poznamka,
				a_s_zam_policie,
				a_byvaly_policista,
				a_dat_zkus_od,
				a_dat_zkus_do,
				a_s_cin_ve_sluzbe,
				a_dat_zmena,
				a_zmenu_prov
				);

			// Definice vystupnich parametru
			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err				
				);
			// Zavolani...
			SpExecute();
			// The result check runs only after SpExecute has returned. The output wrappers passed
			// to SpDefineOutParams are the ones exposed by v_err_code through o_lok_err. Callers
			// should read those properties after Execute, not before.
			CheckSpResult();

		}

		/// <summary>
		/// Provedení procedury..., také označení, že metoda je nevhodná..., pokusit se použít metodu bez parametrů...
		/// </summary>
		[Obsolete] public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			 // All three arguments are ignored. Logging and transaction handling follow whatever
			 // Execute and the instance's own settings do, and the log number comes from
			 // a_log_por_cislo, not from LogPorCislo.
			 Execute();			
		}
		#endregion
	}
}
