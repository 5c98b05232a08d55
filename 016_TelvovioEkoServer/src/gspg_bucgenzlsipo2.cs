/*
 * Wraps one call to the stored procedure spg_bucgenzlsipo2 as an object that holds its thirteen
 * input values and five error outputs. A caller fills the inputs through the properties or one of
 * the SetInParams overloads, then runs the call with Execute or DbExecute. Both run methods read
 * the inputs through their getters, and the getters of a_log_por_cislo and a_com_mode fill in
 * defaults when those fields are still null. The error outputs are not stored here; they are the
 * base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, exposed under
 * the procedure's output names.
 */
using System;
using System.Data.OleDb;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Adds procedure-specific parameters to GSpgLogicGinBase, which does the preparing, binding
    /// and executing.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_bucgenzlsipo2 : GSpgLogicGinBase, GSPGenerator470
    {
		#region declaration
		/// <summary>
		/// Each input field is created once with its SourceColumn name and is never replaced,
		/// because the setters and SetInParams write only into its DbValue.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		GInt16 m_oa_davka = new GInt16(){SourceColumn = "a_davka"};
		GInt16 m_oa_rok_obd = new GInt16(){SourceColumn = "a_rok_obd"};
		GString m_oa_nks = new GString(12){SourceColumn = "a_nks"};
		GString m_oa_ixp_den = new GString(12){SourceColumn = "a_ixp_den"};
		GDate m_oa_dat_uup = new GDate(){SourceColumn = "a_dat_uup"};
		GString m_oa_zmenu_prov = new GString(12){SourceColumn = "a_zmenu_prov"};
		GString m_oa_ixs_fun = new GString(12){SourceColumn = "a_ixs_fun"};
		GString m_oa_ixs_su = new GString(12){SourceColumn = "a_ixs_su"};
		GString m_oa_ixs_lpc = new GString(12){SourceColumn = "a_ixs_lpc"};
		GInt64 m_oa_ikc = new GInt64(){SourceColumn = "a_ikc"};
		GInt16 m_oa_typ_ag_apl = new GInt16(){SourceColumn = "a_typ_ag_apl"};
		/// <summary>
		/// Sets the owner, an empty package name and the procedure name that Execute and DbExecute
		/// pass on. It also gives each inherited error output its column name.
		/// </summary>
		public gspg_bucgenzlsipo2(GDatabase db) : base (db)
        {
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_bucgenzlsipo2";
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Passes a null database to the base constructor.
		/// </summary>
		public gspg_bucgenzlsipo2() : this(null)
        {
        }

        /// <summary>
        /// If the value is null when read, the getter copies the current session's LogPorCislo into
        /// it. A caller who never sets it therefore sends the session value, fixed at the first
        /// read.
        /// </summary>
        public GInt32 a_log_por_cislo { 
			get {
                if (m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			} 
			set {m_oa_log_por_cislo.DbValue = value.DbValue;} 
		}
		/// <summary>
		/// A null mode is replaced with 0 on first read, so the call never sends it as null unless
		/// the caller sets it to null after that read.
		/// </summary>
		public GInt16 a_com_mode { 
			get {
                if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			} 
			set {m_oa_com_mode.DbValue = value.DbValue;} 
		}
		/// <summary>
		/// The remaining inputs have no defaults, so any left null is passed to the procedure as
		/// null.
		/// </summary>
		public GInt16 a_davka { 
			get {return m_oa_davka; } 
			set {m_oa_davka.DbValue = value.DbValue;} 
		}
		public GInt16 a_rok_obd { 
			get {return m_oa_rok_obd; } 
			set {m_oa_rok_obd.DbValue = value.DbValue;} 
		}
		public GString a_nks { 
			get {return m_oa_nks; } 
			set {m_oa_nks.DbValue = value.DbValue;} 
		}
		public GString a_ixp_den { 
			get {return m_oa_ixp_den; } 
			set {m_oa_ixp_den.DbValue = value.DbValue;} 
		}
		public GDate a_dat_uup { 
			get {return m_oa_dat_uup; } 
			set {m_oa_dat_uup.DbValue = value.DbValue;} 
		}
		public GString a_zmenu_prov { 
			get {return m_oa_zmenu_prov; } 
			set {m_oa_zmenu_prov.DbValue = value.DbValue;} 
		}
		public GString a_ixs_fun { 
			get {return m_oa_ixs_fun; } 
			set {m_oa_ixs_fun.DbValue = value.DbValue;} 
		}
		public GString a_ixs_su { 
			get {return m_oa_ixs_su; } 
			set {m_oa_ixs_su.DbValue = value.DbValue;} 
		}
		public GString a_ixs_lpc { 
			get {return m_oa_ixs_lpc; } 
			set {m_oa_ixs_lpc.DbValue = value.DbValue;} 
		}
		public GInt64 a_ikc { 
			get {return m_oa_ikc; } 
			set {m_oa_ikc.DbValue = value.DbValue;} 
		}
		public GInt16 a_typ_ag_apl { 
			get {return m_oa_typ_ag_apl; } 
			set {m_oa_typ_ag_apl.DbValue = value.DbValue;} 
		}
		/// <summary>
		/// These five properties rename the inherited error holders. Assigning to one writes into
		/// the base object's DbValue rather than swapping the object.
		/// </summary>
		public GInt32 err_code { 
			get {return GinErrCode; } 
			set {GinErrCode.DbValue = value.DbValue;} 
		}
		public GInt32 sql_err { 
			get {return GinSqlErr; } 
			set {GinSqlErr.DbValue = value.DbValue;} 
		}
		public GInt32 isam_err { 
			get {return GinIsamErr; } 
			set {GinIsamErr.DbValue = value.DbValue;} 
		}
		public GString txt_err { 
			get {return GinTxtErr; } 
			set {GinTxtErr.DbValue = value.DbValue;} 
		}
		public GString o_lok_err { 
			get {return GinLokErr; } 
			set {GinLokErr.DbValue = value.DbValue;} 
		}
	    /// <summary>
	    /// Sets the eleven inputs that have no default and leaves a_log_por_cislo and a_com_mode
	    /// untouched, so their getters can still supply the session value and 0.
	    /// </summary>
	    public void SetInParams(
			GInt16 a_davka,
			GInt16 a_rok_obd,
			GString a_nks,
			GString a_ixp_den,
			GDate a_dat_uup,
			GString a_zmenu_prov,
			GString a_ixs_fun,
			GString a_ixs_su,
			GString a_ixs_lpc,
			GInt64 a_ikc,
			GInt16 a_typ_ag_apl
            )
        {
			// Every argument is checked before any field is written, so a null argument throws
			// GArgumentNullException and leaves all earlier values as they were.
			if (a_davka == null)
            {
				throw new GArgumentNullException("a_davka");
			}
			if (a_rok_obd == null)
            {
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_nks == null)
            {
				throw new GArgumentNullException("a_nks");
			}
			if (a_ixp_den == null)
            {
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_dat_uup == null)
            {
				throw new GArgumentNullException("a_dat_uup");
			}
			if (a_zmenu_prov == null)
            {
				throw new GArgumentNullException("a_zmenu_prov");
			}
			if (a_ixs_fun == null)
            {
				throw new GArgumentNullException("a_ixs_fun");
			}
			if (a_ixs_su == null)
            {
				throw new GArgumentNullException("a_ixs_su");
			}
			if (a_ixs_lpc == null)
            {
				throw new GArgumentNullException("a_ixs_lpc");
			}
			if (a_ikc == null)
            {
				throw new GArgumentNullException("a_ikc");
			}
			if (a_typ_ag_apl == null)
            {
				throw new GArgumentNullException("a_typ_ag_apl");
			}
			// Only the DbValue is taken from each argument; the argument objects themselves are
			// not kept.
			m_oa_davka.DbValue = a_davka.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_typ_ag_apl.DbValue = a_typ_ag_apl.DbValue;
        }
		/// <summary>
		/// Same as the shorter overload but also sets the two inputs that otherwise get defaults,
		/// so the session value and 0 are not used unless passed in.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GInt16 a_davka,
			GInt16 a_rok_obd,
			GString a_nks,
			GString a_ixp_den,
			GDate a_dat_uup,
			GString a_zmenu_prov,
			GString a_ixs_fun,
			GString a_ixs_su,
			GString a_ixs_lpc,
			GInt64 a_ikc,
			GInt16 a_typ_ag_apl
            )
        {
			if (a_log_por_cislo == null)
            {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
            {
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_davka == null)
            {
				throw new GArgumentNullException("a_davka");
			}
			if (a_rok_obd == null)
            {
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_nks == null)
            {
				throw new GArgumentNullException("a_nks");
			}
			if (a_ixp_den == null)
            {
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_dat_uup == null)
            {
				throw new GArgumentNullException("a_dat_uup");
			}
			if (a_zmenu_prov == null)
            {
				throw new GArgumentNullException("a_zmenu_prov");
			}
			if (a_ixs_fun == null)
            {
				throw new GArgumentNullException("a_ixs_fun");
			}
			if (a_ixs_su == null)
            {
				throw new GArgumentNullException("a_ixs_su");
			}
			if (a_ixs_lpc == null)
            {
				throw new GArgumentNullException("a_ixs_lpc");
			}
			if (a_ikc == null)
            {
				throw new GArgumentNullException("a_ikc");
			}
			if (a_typ_ag_apl == null)
            {
				throw new GArgumentNullException("a_typ_ag_apl");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_davka.DbValue = a_davka.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_typ_ag_apl.DbValue = a_typ_ag_apl.DbValue;
		}
		/// <summary>
		/// Runs the procedure step by step on the base class: prepare by name, bind inputs, bind
		/// outputs, execute, then call CheckSpResult.
		/// </summary>
		public void Execute()
        {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading these properties here is what triggers the defaults for a_log_por_cislo and
			// a_com_mode. This list must stay the same as the input array in DbExecute.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_davka,
				a_rok_obd,
				a_nks,
				a_ixp_den,
				a_dat_uup,
				a_zmenu_prov,
				a_ixs_fun,
				a_ixs_su,
				a_ixs_lpc,
				a_ikc,
				a_typ_ag_apl
            );
			SpDefineOutParams(
				err_code,
				sql_err,
				isam_err,
				txt_err,
				o_lok_err
            );
			// Once SpExecute returns, CheckSpResult runs before control goes back to the caller.
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Hands the same names and the same input and output lists to the base DbExecute in a
		/// single call, together with the caller's error location code.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_davka,
				a_rok_obd,
				a_nks,
				a_ixp_den,
				a_dat_uup,
				a_zmenu_prov,
				a_ixs_fun,
				a_ixs_su,
				a_ixs_lpc,
				a_ikc,
				a_typ_ag_apl
				},
				new IGDbType[] {
				err_code,
				sql_err,
				isam_err,
				txt_err,
				o_lok_err
				}
			); 
		}	
		
		/// <summary>
		/// Ignores all three arguments and only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
			Execute();
		}
        #endregion declaration
	}	
}
