using System;
using Telvovio.General;

using Telvovio.General.GeneratedBy;


using Telvovio.General.ApplicationServer;
//using Telvovio.Adm.Interface.EventParams;
//using Telvovio.General.Data;
//using Telvovio.Support.AdtEvaluationEngine;
//using Telvovio.General.ApplicationInterface.Internal;
//using Telvovio.General.AdtExpressions;

//using Telvovio.Adm.Support;
//using ADT_SystemClasses;
//using ADT_DataInterface;

using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Internal.ExecutableExpression;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Restore a corrupted ixs_vsk in related tables: SRA, SITP and SSLTS
	/// </summary>
	/// <remarks>Description of the parameters:
	/// a_log_por_cislo = logical port number (used for account number definition)
	/// a_com_mode = commit mode (0=without commit, 1= with commit)
	/// a_ixs_vsk_puv_ts = old anc corrupted ixs_vsk_puv in a dts format
	/// a_ixs_vsk_puv = old ixs_vsk_puv in a table sra format
	/// a_ixs_vsk_new = new ixs_vsk for a_ixs_vsk_puv
	/// a_mod = 0 => check procedure (table update is running), 1 => update procedure</remarks>
	[System.Security.SecurityCritical]
	public class gspg_ssltsd_pret : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Each SourceColumn names the procedure parameter this field binds to, so renaming it
		/// breaks the binding even if the C# property name stays the same.
		/// </summary>
		private GInt32     m_oa_log_por_cislo   = new GInt32 () {SourceColumn = "a_log_por_cislo"};
		private GInt16     m_oa_com_mode        = new GInt16 () {SourceColumn = "a_com_mode"};
		/// <summary>
		/// The length 12 is the declared string size of these index values; a different size would
		/// no longer match the procedure parameter.
		/// </summary>
		private GString    m_oa_ixs_vsk_puv_ts  = new GString (12) {SourceColumn = "a_ixs_vsk_puv_ts"};
		private GString    m_oa_ixs_vsk_puv     = new GString (12) {SourceColumn = "a_ixs_vsk_puv"};
		private GString    m_oa_ixs_vsk_new     = new GString (12) {SourceColumn = "a_ixs_vsk_new"};
		private GInt16     m_oa_mod             = new GInt16 () {SourceColumn = "a_mod"};
		/// <summary>
		/// These two are output fields only; Execute reads them back after the call, and
		/// SetInParams never assigns them.
		/// </summary>
		private GDateTime  m_oo_dat_zmena       = new GDateTime () {SourceColumn = "o_dat_zmena"};
		private GInt32     m_oo_pocet_entit     = new GInt32 () {SourceColumn = "o_pocet_entit"};

		public gspg_ssltsd_pret (GDatabase db) :
		base (db)
		{
			// The owner, package and procedure names are read back through OwnerName, PackageName
			// and ProcedureName when Execute and DbExecute run, so any change here changes which
			// procedure is called.
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_ssltsd_pret";
			// The error outputs are stored in the base class's Gin* fields, so their column names
			// are set here rather than in field initializers.
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// This constructor passes a null database to the base class, so the database connection
		/// must come from the base class before Execute runs.
		/// </summary>
		public gspg_ssltsd_pret () : this ((Telvovio.Support.Database.GDatabase)null)
		{
		}

		/// <summary>
		/// logical port number (used for account number definition)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// If the value was never set, it falls back to the session's logical port number
				// on first read and keeps it, so the session value in effect at that first read is
				// the one sent.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// commit mode (0=without commit, 1= with commit)
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// If the value was never set, commit mode defaults to 0 (without commit), so the
				// caller has to set 1 for the procedure to commit.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// old ixs_vsk_puv in a dts format
		/// </summary>
		public GString a_ixs_vsk_puv_ts
		{
			get
			{
				return m_oa_ixs_vsk_puv_ts;
			}
			set
			{
				m_oa_ixs_vsk_puv_ts.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// ixs_vsk_puv from a base SRA
		/// </summary>
		public GString a_ixs_vsk_puv
		{
			get
			{
				return m_oa_ixs_vsk_puv;
			}
			set
			{
				m_oa_ixs_vsk_puv.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// new ixs_vsk for a_ixs_vsk_puv
		/// </summary>
		public GString a_ixs_vsk_new
		{
			get
			{
				return m_oa_ixs_vsk_new;
			}
			set
			{
				m_oa_ixs_vsk_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// 0 => check procedure (table update is running), 1 => update procedure
		/// </summary>
		public GInt16 a_mod
		{
			get
			{
				return m_oa_mod;
			}
			set
			{
				m_oa_mod.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// telvovio.cis error number
		/// </summary>
		public GInt32 o_gor_err
		{
			// This reads and writes the shared base error code, so it reflects the last procedure
			// run on this object.
			get
			{
				return GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// SQL error number
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// telvovio.cis additional input/output error number
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_txt_err
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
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
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// get this when a_mod = 0
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}

		public GInt32 o_pocet_entit
		{
			get
			{
				return m_oo_pocet_entit;
			}
			set
			{
				m_oo_pocet_entit.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This short overload leaves a_log_por_cislo and a_com_mode as they were, so the session
		/// port and no-commit defaults apply unless they were set earlier.
		/// </summary>
		public void SetInParams (GString a_ixs_vsk_puv_ts, GString a_ixs_vsk_puv, GString a_ixs_vsk_new, GInt16 a_mod)
		{
			// Every argument is checked before anything is assigned, so a null argument leaves all
			// stored values unchanged.
			if (a_ixs_vsk_puv_ts == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_puv_ts");
			}
			if (a_ixs_vsk_puv == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_puv");
			}
			if (a_ixs_vsk_new == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_new");
			}
			if (a_mod == null)
			{
				throw new GArgumentNullException("a_mod");
			}


			m_oa_ixs_vsk_puv_ts.DbValue = a_ixs_vsk_puv_ts.DbValue;
			m_oa_ixs_vsk_puv.DbValue = a_ixs_vsk_puv.DbValue;
			m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}

		/// <summary>
		/// This overload also sets the port and commit mode; once set, the getter defaults above no
		/// longer apply.
		/// </summary>
		public void SetInParams (GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk_puv_ts, GString a_ixs_vsk_puv, GString a_ixs_vsk_new, GInt16 a_mod)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_vsk_puv_ts == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_puv_ts");
			}
			if (a_ixs_vsk_puv == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_puv");
			}
			if (a_ixs_vsk_new == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_new");
			}
			if (a_mod == null)
			{
				throw new GArgumentNullException("a_mod");
			}


			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_vsk_puv_ts.DbValue = a_ixs_vsk_puv_ts.DbValue;
			m_oa_ixs_vsk_puv.DbValue = a_ixs_vsk_puv.DbValue;
			m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}

		public void Execute ()
		{
			// The order of the arrays must match the procedure's parameter order, because the
			// values are bound by position as well as by SourceColumn.
			SpPrepare (OwnerName, PackageName, ProcedureName);
			SpDefineInParams (new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk_puv_ts, a_ixs_vsk_puv, a_ixs_vsk_new, a_mod});
			SpDefineOutParams (new IGDbType[] {o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_pocet_entit});
			SpExecute ();
			// CheckSpResult runs after SpExecute so that the error outputs it inspects have
			// already been filled.
			CheckSpResult ();
		}

		public void DbExecute (int a_error_location_code)
		{
			// This is the same call as Execute, but it goes through the base DbExecute with a
			// caller-supplied error location code; both parameter lists must stay in step with
			// Execute.
			DbExecute (a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk_puv_ts, a_ixs_vsk_puv, a_ixs_vsk_new, a_mod}, new IGDbType[] {o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_pocet_entit});
		}

		/// <summary>
		/// This is kept only for old callers; its arguments are ignored and it simply runs Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute ();
		}
	}
}
