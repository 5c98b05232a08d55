/*
 * Wraps the stored procedure spg_vsk_tst_used of owner vas, with inputs a_log_por_cislo,
 * a_com_mode and a_ixs_vsk. It returns o_tst_result plus a set of error outputs. The error holders
 * are not fields here but belong to GSpgLogicGinBase, reached through the o_ properties. While
 * still null, two inputs fill themselves with defaults when read. Execute reads the properties to
 * build its arrays, so those defaults are applied at that moment.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Test jestli pro VSK vznikl prehled
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vsk_tst_used : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixs_vsk = new GString(12) { SourceColumn = "a_ixs_vsk" };
		/// <summary>
		/// Vysledek testu
		/// </summary>
		private GInt32 m_oo_tst_result = new GInt32() { SourceColumn = "o_tst_result" };

		public gspg_vsk_tst_used(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vsk_tst_used";

			// The error outputs are the base class's Gin holders, reached through the properties
			// below. For that reason their parameter names are assigned here rather than in field
			// initialisers.
			this.o_err_code.SourceColumn = "o_err_code";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_vsk_tst_used() : this(null)
		{
		}
		
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is replaced on first read by the session's LogPorCislo and stored.
				// Later reads keep that number even if the session value changes, and a non-null
				// value that was set is kept.
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				} // if (m_oa_log_por_cislo.IsNull)

				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Null falls back to 0 and is stored. For example, after only
				// SetInParams(a_ixs_vsk), Execute sends mode 0 and the session's LogPorCislo.
				if (m_oa_com_mode.IsNull) 
				{
					m_oa_com_mode.DbValue = 0;
				} // if (m_oa_com_mode.IsNull)

				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_vsk
		{
			get
			{
				return m_oa_ixs_vsk;
			}
			set
			{
				m_oa_ixs_vsk.DbValue = value.DbValue;
			}
		}

		public GInt32 o_err_code
		{
			get
			{
				// Returns the base holder itself, so the output array and this property share one
				// object.
				return base.GinErrCode;

			}
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 o_sql_err
		{
			get
			{
				return base.GinSqlErr;

			}
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 o_isam_err
		{
			get
			{
				return base.GinIsamErr;

			}
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_err_txt
		{
			get
			{
				return base.GinTxtErr;

			}
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString o_lok_err
		{
			get
			{
				return base.GinLokErr;

			}
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vysledek testu
		/// </summary>
		public GInt32 o_tst_result
		{
			get
			{
				return m_oo_tst_result;
			}
			set
			{
				m_oo_tst_result.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets only a_ixs_vsk. The other two inputs keep earlier values or take their defaults
		/// when Execute reads them.
		/// </summary>
		public void SetInParams(GString a_ixs_vsk)
		{
			if (a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");
			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
		}
		/// <summary>
		/// All three arguments are checked before any copy. A null argument throws
		/// GArgumentNullException with no holder changed.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType [] { a_log_por_cislo, a_com_mode, a_ixs_vsk});
			SpDefineOutParams(new IGDbType [] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_tst_result});
			SpExecute();
			CheckSpResult();
		}

		public void DbExecute(int a_error_location_code)
		{
			DbExecute(
				a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType [] { a_log_por_cislo, a_com_mode, a_ixs_vsk},
				new IGDbType [] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_tst_result});
		}
		/// <summary>
		/// Ignores all three arguments and simply runs Execute with whatever inputs are currently
		/// set.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}
}
