/*
 * Runs the stored procedure SPG_DEL_PRO_04 under owner VAS, passing seven inputs and reading five
 * outputs. Inputs live in private typed fields; SetInParams or the property setters copy values
 * into them. Execute then binds them in a fixed order, runs the call and passes control to
 * CheckSpResult. The first two inputs get defaults in their getters when still null. Every setter
 * copies DbValue into the existing object instead of swapping it, so the fields and the base
 * class's error members keep their identity and column names.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
	[SecurityCritical]
	public class gspg_del_pro_04: GSpgLogicGinBase, GSPGenerator470 {

		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn="a_com_mode"};

		private GString m_oa_ixp = new GString(12) { SourceColumn="a_ixp"};

		private GString m_oa_ixs_pro = new GString(12) { SourceColumn="a_ixs_pro"};

		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn="a_por_cislo"};

		private GInt16 m_oa_rezim_del = new GInt16 { SourceColumn="a_rezim_del"};

		private GString m_oa_sxs = new GString(200) { SourceColumn="a_sxs"};


		public gspg_del_pro_04(GDatabase db) : base(db) {
			csOwnerName="VAS";
			csPackageName="";
			csProcedureName="SPG_DEL_PRO_04";
			// The output getters return the base-class error objects themselves. These assignments
			// therefore name columns on shared base state, matching each output property's name.
			v_err_code.SourceColumn = "v_err_code";

			v_sql_err.SourceColumn = "v_sql_err";

			v_isam_err.SourceColumn = "v_isam_err";

			v_err_txt.SourceColumn = "v_err_txt";

			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_del_pro_04(): this(null) {
		}

		public GInt32 a_log_por_cislo {
			get {
				// Lazy default: a null value is replaced by the session's LogPorCislo the first
				// time anything, including Execute, reads it.
				if( m_oa_log_por_cislo.IsNull ) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Copies only DbValue, so the field keeps its own object and its SourceColumn. Later
			// edits to the caller's object do not reach this call.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode {
			get {
				// A null mode turns into 0 on first read; an explicitly set mode is kept.
				if( m_oa_com_mode.IsNull ) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp {
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		public GString a_ixs_pro {
			get { return m_oa_ixs_pro; }
			set { m_oa_ixs_pro.DbValue = value.DbValue; }
		}

		public GInt16 a_por_cislo {
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_rezim_del {
			get { return m_oa_rezim_del; }
			set { m_oa_rezim_del.DbValue = value.DbValue; }
		}

		public GString a_sxs {
			get { return m_oa_sxs; }
			set { m_oa_sxs.DbValue = value.DbValue; }
		}

		public GInt32 v_err_code {
			get { return GinErrCode; }
			// Writes into the existing GinErrCode object rather than replacing it, so the
			// SourceColumn set in the constructor survives.
			set { this.GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err {
			get { return GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err {
			get { return GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt {
			get { return GinTxtErr; }
			set { this.GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err {
			get { return GinLokErr; }
			set { this.GinLokErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Sets the five procedure-specific inputs but not the log or mode inputs, which fall back
		/// to their getter defaults if never set. Every argument is checked before any copy, so a
		/// null one throws and leaves all fields as they were.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs) {
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );
			if( a_rezim_del == null ) throw new GArgumentNullException( "a_rezim_del" );
			if( a_sxs == null ) throw new GArgumentNullException( "a_sxs" );

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
		}

		/// <summary>
		/// Full form that also fixes the log and mode values. Because these become non-null, the
		/// getter defaults no longer apply to them.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs) {
			if( a_log_por_cislo == null ) throw new GArgumentNullException( "a_log_por_cislo" );
			if( a_com_mode == null ) throw new GArgumentNullException( "a_com_mode" );
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );
			if( a_rezim_del == null ) throw new GArgumentNullException( "a_rezim_del" );
			if( a_sxs == null ) throw new GArgumentNullException( "a_sxs" );

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
		}

		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Built from the getters, so the log and mode defaults are filled in here. The two
			// inputs unique to this procedure come last in the order.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_por_cislo, a_rezim_del, a_sxs});
			SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			CheckSpResult();
		}

		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}
	}
}
