/*
 * Calls one database stored procedure with eight inputs and seven outputs. The constructor fixes
 * the owner and procedure name and binds the inherited error outputs to their column names.
 * Callers then fill the inputs through the properties or SetInParams and run Execute or DbExecute,
 * which read the inputs and fill the outputs. Two input getters supply fallbacks when their value
 * is null: a_log_por_cislo from SessionInfo and a_com_mode as 0. All values live in member fields
 * that persist on the instance, so a reused instance keeps earlier inputs and outputs unless they
 * are overwritten.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;
namespace Telvovio.Adm.Server
{
    [System.Security.SecurityCritical]
 public class gspg_vsk_new_ts01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
    #region Internal member variables  ---------------------------------------
	/// <summary>
	/// Setters copy DbValue into these fields instead of replacing them, so the same objects, with
	/// their SourceColumn names, are always the ones handed to the procedure.
	/// </summary>
	GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
	GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
	GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
	GString m_oa_ixs_vsk_nad = new GString(12) { SourceColumn = "a_ixs_vsk_nad" };
	GString m_oa_spis_znak_short = new GString(50) { SourceColumn = "a_spis_znak_short" };
	GString m_oa_nazev = new GString(100) { SourceColumn = "a_nazev" };
	GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka" };
	GString m_oa_duvod = new GString(254) { SourceColumn = "a_duvod" };
	GString m_oo_ixs_vsk = new GString(12) { SourceColumn = "o_ixs_vsk" };
	GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
    #endregion //-------------------------------------------------------------

    #region Constructors
        public gspg_vsk_new_ts01(GDatabase db)
            : base(db)
        {
            // These names are read back through OwnerName, PackageName and ProcedureName by both
            // Execute and DbExecute; the package name is left empty.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_vsk_new_ts01";
        // The five error outputs are objects held by the base class, exposed below as o_err_code
        // and the rest; this names each one after its procedure output column.
        o_err_code.SourceColumn = "o_err_code";
        o_sql_err.SourceColumn = "o_sql_err";
        o_isam_err.SourceColumn = "o_isam_err";
        o_err_txt.SourceColumn = "o_err_txt";
        o_lok_err.SourceColumn = "o_lok_err";
}
        /// <summary>
        /// Chains to the main constructor with a null database, so the procedure name and the
        /// column bindings are set up the same way.
        /// </summary>
        public gspg_vsk_new_ts01()
            : this((GDatabase)null)
        {
        }
    #endregion

    #region Properties  ------------------------------------------------------
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The fallback is copied into the field on first read, not re-read each time. If
                // the session number is 42 when Execute reads this property, the field keeps 42
                // even if the session value changes later.
                if( m_oa_log_por_cislo.IsNull )
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        } //--------------------------------
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 at the moment Execute or a caller reads the property, and
                // stays 0 from then on.
                if( m_oa_com_mode.IsNull )
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_ico
        {
            // The inputs from here down have no fallback; a value never set is passed on as the
            // field holds it.
            get { return m_oa_ico; }
            set { m_oa_ico.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_ixs_vsk_nad
        {
            get { return m_oa_ixs_vsk_nad; }
            set { m_oa_ixs_vsk_nad.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_spis_znak_short
        {
            get { return m_oa_spis_znak_short; }
            set { m_oa_spis_znak_short.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_nazev
        {
            get { return m_oa_nazev; }
            set { m_oa_nazev.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka.DbValue = value.DbValue; }
        } //--------------------------------
        public GString a_duvod
        {
            get { return m_oa_duvod; }
            set { m_oa_duvod.DbValue = value.DbValue; }
        } //--------------------------------
        /// <summary>
        /// These five outputs read and write the base class error fields directly, so after Execute
        /// they hold the same objects that CheckSpResult looks at.
        /// </summary>
        public GInt32 o_err_code 
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        } //--------------------------------
        public GInt32 o_sql_err 
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        } //--------------------------------
        public GInt32 o_isam_err 
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        } //--------------------------------
        public GString o_err_txt 
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        } //--------------------------------
        public GString o_lok_err 
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        } //--------------------------------
        /// <summary>
        /// Filled by the procedure as an output; it only carries a result after Execute or
        /// DbExecute has run.
        /// </summary>
        public GString o_ixs_vsk
        {
            get { return m_oo_ixs_vsk; }
            set { m_oo_ixs_vsk.DbValue = value.DbValue; }
        } //--------------------------------
        public GDateTime o_dat_zmena
        {
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena.DbValue = value.DbValue; }
        } //--------------------------------
    #endregion //-------------------------------------------------------------

    #region Methods
        /// <summary>
        /// Sets values to input parameters. 
        /// </summary>
        public void SetInParams(GString a_ico, GString a_ixs_vsk_nad, GString a_spis_znak_short, GString a_nazev,  GString a_poznamka, GString a_duvod )
        {
            // All six arguments are checked before any field is assigned, so a null argument
            // throws while the stored values are still unchanged. This overload leaves
            // a_log_por_cislo and a_com_mode as they were, so their getter fallbacks still apply
            // unless they were set earlier.
            if( a_ico == (GString)null ) throw new GArgumentNullException("a_ico");
            if( a_ixs_vsk_nad == (GString)null ) throw new GArgumentNullException("a_ixs_vsk_nad");
            if( a_spis_znak_short == (GString)null ) throw new GArgumentNullException("a_spis_znak_short");
            if( a_nazev == (GString)null ) throw new GArgumentNullException("a_nazev");
            if( a_poznamka == (GString)null ) throw new GArgumentNullException("a_poznamka");
            if( a_duvod == (GString)null ) throw new GArgumentNullException("a_duvod");
        
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
			m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
        } //--------------------------------
        /// <summary>
        /// Sets values to input parameters. 
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico, GString a_ixs_vsk_nad, GString a_spis_znak_short, GString a_nazev, GString a_poznamka, GString a_duvod )
        {
            // Unlike the shorter overload, this one also sets the session number and mode,
            // replacing any fallback those getters would supply.
            if( a_log_por_cislo == (GInt32)null ) throw new GArgumentNullException("a_log_por_cislo");
            if( a_com_mode == (GInt16)null ) throw new GArgumentNullException("a_com_mode");
            if( a_ico == (GString)null ) throw new GArgumentNullException("a_ico");
            if( a_ixs_vsk_nad == (GString)null ) throw new GArgumentNullException("a_ixs_vsk_nad");
            if( a_spis_znak_short == (GString)null ) throw new GArgumentNullException("a_spis_znak_short");
            if( a_nazev == (GString)null ) throw new GArgumentNullException("a_nazev");
            if( a_poznamka == (GString)null ) throw new GArgumentNullException("a_poznamka");
            if( a_duvod == (GString)null ) throw new GArgumentNullException("a_duvod");
        
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
			m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
        } //--------------------------------
        /// <summary>
        /// Executes stored procedure.
        /// </summary>
        public void Execute()
        {
            // The steps run in a fixed order: prepare, define inputs, define outputs, execute,
            // check. Both arrays list the parameters in the same order as DbExecute. Building the
            // input array reads the properties, and that read is what applies the two fallbacks.
            SpPrepare( OwnerName, PackageName, ProcedureName );
            SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_poznamka, a_duvod } );
			SpDefineOutParams( new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk, o_dat_zmena } );
			SpExecute();
            // Runs only after SpExecute, so the error outputs it looks at already hold what the
            // procedure returned.
            CheckSpResult();
        } //--------------------------------
        
        /// <summary>
        /// Executes stored procedure in database.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Passes the same input and output arrays as Execute, in the same order, to the base
            // class overload in a single call, together with the caller's location code.
            DbExecute( a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_poznamka, a_duvod},
                new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk, o_dat_zmena });
        } //--------------------------------
    #endregion //-------------------------------------------------------------
        /// <summary>
        /// All three arguments are ignored; this only forwards to Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
