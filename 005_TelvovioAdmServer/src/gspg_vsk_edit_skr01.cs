/*
 * Wraps a call to the stored procedure spg_vsk_edit_skr01 under owner vas with no package. Four
 * inputs are sent. Six outputs come back: the five error objects held by GSpgLogicGinBase and one
 * twelve-length string, outparam_6. The log number and mode get defaults at read time if unset, so
 * the values sent depend on what was assigned before Execute or DbExecute.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using System.Security;

namespace Telvovio.Adm.Server
{
	[SecurityCritical]
	public class gspg_vsk_edit_skr01
		: GSpgLogicGinBase, GSPGenerator470
	{
		GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
		GString m_oa_ixs_vsk = new GString(12) {SourceColumn="a_ixs_vsk"};
		GString m_oa_ixs_skr = new GString(12) {SourceColumn="a_ixs_skr"};
		/// <summary>
		/// The only output owned by this class. It is read after execution through the outparam_6
		/// property.
		/// </summary>
		GString m_ooutparam_6 = new GString(12) {SourceColumn="outparam_6"};

		public gspg_vsk_edit_skr01(GDatabase db) : base(db) 
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vsk_edit_skr01";

			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_vsk_edit_skr01() : this(null)	{}

		#region Properties
		public GInt32 a_log_por_cislo 
		{ 
			get { 
				// When null, this takes the session's LogPorCislo on read and keeps it. For
				// example, if the session holds 7, every later call sends 7 until the value is
				// explicitly set.
				if(m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			} 
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode 
		{ 
			get { 
				// A missing mode is stored and sent as 0.
				if(m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_vsk 
		{ 
			get { 
				return m_oa_ixs_vsk;
			} 
			set { m_oa_ixs_vsk.DbValue = value.DbValue; }
		}

		public GString a_ixs_skr 
		{ 
			get { 
				return m_oa_ixs_skr;
			} 
			set { m_oa_ixs_skr.DbValue = value.DbValue; }
		}

		public GInt32 o_err_code 
		{ 
			get { 
				return base.GinErrCode;
			} 
			set { base.GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 o_sql_err 
		{ 
			get { 
				return base.GinSqlErr;
			} 
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 o_isam_err 
		{ 
			get { 
				return base.GinIsamErr;
			} 
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}

		public GString o_err_txt 
		{ 
			get { 
				return base.GinTxtErr;
			} 
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err 
		{ 
			get { 
				return base.GinLokErr;
			} 
			set { base.GinLokErr.DbValue = value.DbValue; }
		}

		public GString outparam_6 
		{ 
			get { 
				return m_ooutparam_6;
			} 
			set { m_ooutparam_6.DbValue = value.DbValue; }
		}
		#endregion

		#region SetInParams
		/// <summary>
		/// The shorter overload leaves the log number and mode as they are, so their defaults or
		/// earlier values are used.
		/// </summary>
		public void SetInParams(GString a_ixs_vsk, GString a_ixs_skr)
		{
			// Nulls are rejected before anything is copied, so a failed call changes no stored
			// input.
			if(a_ixs_vsk == null)
				throw new GArgumentNullException("a_ixs_vsk");
			if(a_ixs_skr == null)
				throw new GArgumentNullException("a_ixs_skr");

			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk, GString a_ixs_skr)
		{
			if(a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if(a_ixs_vsk == null)
				throw new GArgumentNullException("a_ixs_vsk");
			if(a_ixs_skr == null)
				throw new GArgumentNullException("a_ixs_skr");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
		}

		#endregion 

		/// <summary>
		/// Binding reads each input property, which is when the two defaults are applied. Outputs
		/// are bound after inputs, and the result check follows execution.
		/// </summary>
		public void Execute()
		{
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_skr);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, outparam_6);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Hands the base DbExecute the same owner, package, procedure and parameter order as
		/// Execute, plus the location code supplied by the caller.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_skr },
				new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, outparam_6 });
		}

		/// <summary>
		/// The arguments have no effect, and the call runs Execute unchanged.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}
}
