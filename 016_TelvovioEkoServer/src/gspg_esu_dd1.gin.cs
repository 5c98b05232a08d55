/*
 * Wraps one call to the stored procedure spg_esu_dd1 owned by vas, with three inputs and thirteen
 * outputs. Of the outputs, five are the error holders kept by the GSpgLogicGinBase base and eight
 * are results specific to this procedure. The two leading inputs fall back on read to the
 * session's LogPorCislo and to 0, while a_ixs_esu is sent exactly as set. Callers fill the inputs
 * through the properties or a SetInParams overload, then call Execute or DbExecute. Results are
 * read back through the o_ properties afterwards.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Databazova logika ulozene procedury pro gspg_esu_dd1
    /// </summary>
	[SecurityCritical]
	public class gspg_esu_dd1 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
#region Member properties

		// SP Vstupni Parametry

        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// SourceColumn ties each holder to its procedure parameter name. Setters and SetInParams
        /// copy DbValue into these same objects and never replace them, so each field keeps its
        /// identity for the life of the instance.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };

		// SP Vystupni parametry

        private GString m_oo_dic = new GString(15) { SourceColumn = "o_dic" };
        /// <summary>
        /// Result holders. They reach the procedure only through the out-parameter arrays built in
        /// Execute and DbExecute.
        /// </summary>
        private GString m_oo_ico = new GString(14) { SourceColumn = "o_ico" };
        private GString m_oo_osoba = new GString(57) { SourceColumn = "o_osoba" };
        private GDate m_oo_dat_nar = new GDate() { SourceColumn = "o_dat_nar" };
        private GString m_oo_adresa = new GString(100) { SourceColumn = "o_adresa" };
        private GString m_oo_stat_txt = new GString(254) { SourceColumn = "o_stat_txt" };
        private GInt16 m_oo_cizi = new GInt16() { SourceColumn = "o_cizi" };
        private GInt16 m_oo_priz_inr = new GInt16() { SourceColumn = "o_priz_inr" };

#endregion // Member properties

#region Constructors

		/// <summary>
		/// Inicializuje novou instanci objektu gspg_esu_dd1 pro dani datoveho objektu.
		/// </summary>
		/// <param name="db">Datovy obekt.</param>
		public gspg_esu_dd1( GDatabase db) : base(db)
		{
            // Fixes this instance to the owner "vas", an empty package name and the procedure name
            // spg_esu_dd1.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_esu_dd1";

            // Reading o_err_code and the other error properties returns the base class's Gin*
            // objects, so these lines set the column names on those base objects themselves.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Inicializuje novou instanci objektu gspg_esu_dd1.
		/// </summary>
		public gspg_esu_dd1() : this(null)
		{
		}

#endregion // Constructors


#region Parameters

		public GInt32 a_log_por_cislo
		{
			get
			{
				// This is a lazy default. The first read with no value set copies the session's
				// LogPorCislo into the field, and the field keeps that value, so a later session
				// change is not picked up. Execute reads this getter, so an unset value is filled
				// at call time.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies only the value. Value.DbValue is read without a null check, so a null
				// argument fails here instead of raising GArgumentNullException as SetInParams
				// does.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		public GInt16 a_com_mode
		{
			get
			{
				// Whenever no mode has been set, it reads as 0, so calls that never set it pass 0.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = (int)0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		public GString a_ixs_esu
		{
			get
			{
				// Unlike the two getters above, this one applies no fallback, so an unset value is
				// passed as it stands.
				return m_oa_ixs_esu;
			}
			set
			{
				m_oa_ixs_esu.DbValue = value.DbValue;
			}
		}
		public GInt32 o_err_code
		{
			get
			{
				// Returns the base GinErrCode object itself rather than a copy. The four error
				// properties after it do the same with their Gin* objects.
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		public GString o_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		public GString o_dic
		{
			get
			{
				// Each result property hands out its holder object itself, not a copy.
				return m_oo_dic;
			}
			set
			{
				m_oo_dic.DbValue = value.DbValue;
			}
		}
		public GString o_ico
		{
			get
			{
				return m_oo_ico;
			}
			set
			{
				m_oo_ico.DbValue = value.DbValue;
			}
		}
		public GString o_osoba
		{
			get
			{
				return m_oo_osoba;
			}
			set
			{
				m_oo_osoba.DbValue = value.DbValue;
			}
		}
		public GDate o_dat_nar
		{
			get
			{
				return m_oo_dat_nar;
			}
			set
			{
				m_oo_dat_nar.DbValue = value.DbValue;
			}
		}
		public GString o_adresa
		{
			get
			{
				return m_oo_adresa;
			}
			set
			{
				m_oo_adresa.DbValue = value.DbValue;
			}
		}
		public GString o_stat_txt
		{
			get
			{
				return m_oo_stat_txt;
			}
			set
			{
				m_oo_stat_txt.DbValue = value.DbValue;
			}
		}
		public GInt16 o_cizi
		{
			get
			{
				return m_oo_cizi;
			}
			set
			{
				m_oo_cizi.DbValue = value.DbValue;
			}
		}
		public GInt16 o_priz_inr
		{
			get
			{
				return m_oo_priz_inr;
			}
			set
			{
				m_oo_priz_inr.DbValue = value.DbValue;
			}
		}
#endregion // Parameters

#region Methods

		// SPG Metody.

		public void SetInParams( GString a_ixs_esu)
		{
			// Every null check runs before any assignment. A null argument therefore throws
			// GArgumentNullException and leaves all fields unchanged.
			if (a_ixs_esu == null) {
				throw new GArgumentNullException("a_ixs_esu");
			}
			
// This overload sets only a_ixs_esu. A_log_por_cislo and a_com_mode keep earlier values, or take
// the getter defaults when Execute reads them.
m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		}
		/// <summary>
		/// Sets all three inputs, including the two that would otherwise default.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_esu)
		{
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_esu == null) {
				throw new GArgumentNullException("a_ixs_esu");
			}
			
	m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
	m_oa_com_mode.DbValue = a_com_mode.DbValue;
	m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		}


		public void Execute()
		{
			// The steps run in this order: prepare the named procedure, bind inputs, bind outputs,
			// execute, then hand the outcome to CheckSpResult.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the properties here is what applies the defaults for a_log_por_cislo and
			// a_com_mode. DbExecute builds the same two arrays separately, so a parameter added
			// here must be added there in the same position.
			SpDefineInParams(new IGDbType[] {  a_log_por_cislo, a_com_mode, a_ixs_esu});
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dic, o_ico, o_osoba, o_dat_nar, o_adresa, o_stat_txt, o_cizi, o_priz_inr });
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Vyvola logicky blok a ceka na ukonceni. Nic nevraci a sam nekontroluje ziskane navratove hodnoty.
		/// </summary>
		/// <param name="a_error_location_code">Kod umisteni kodu.</param>
		public void DbExecute(int a_error_location_code)
		{
			// Passes the same parameter lists as Execute, together with the caller's location
			// code, to the base DbExecute instead of running the step-by-step sequence.
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, 
				new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_esu}, 
				new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dic, o_ico, o_osoba, o_dat_nar, o_adresa, o_stat_txt, o_cizi, o_priz_inr });
		}

		/// <summary>
		/// Stara se o systemove zalezitosti a nasledne zavola GSpgLogicBase.Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			// Runs exactly the same path as Execute.
			Execute();
		}
#endregion // Methods

	}



}
