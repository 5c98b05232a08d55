/*
 * Runs the stored procedure SPG_DEL_STV_02 under owner VAS, with six inputs and five outputs. One
 * SetInParams overload fills four inputs and another fills all six; the properties can be used
 * instead. Execute prepares the call, binds inputs and outputs in a fixed order, runs it and
 * checks the result through CheckSpResult. Log and mode inputs fall back to a session value and 0
 * when still null at binding time. The outputs read and write error members held by the base
 * class.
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
	public class gspg_del_stv_02: GSpgLogicGinBase, GSPGenerator470 {

		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn="a_com_mode"};

		private GString m_oa_ixp = new GString(12) { SourceColumn="a_ixp"};

		private GString m_oa_ixs_pro = new GString(12) { SourceColumn="a_ixs_pro"};

		private GString m_oa_ixs_stv = new GString(12) { SourceColumn="a_ixs_stv"};

		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn="a_por_cislo"};


		public gspg_del_stv_02(GDatabase db) : base(db) {
			csOwnerName="VAS";
			csPackageName="";
			csProcedureName="SPG_DEL_STV_02";
		}

		/// <summary>
		/// Chains with a null database, leaving the base class without a GDatabase.
		/// </summary>
		public gspg_del_stv_02(): this(null) {
		}

		public GInt32 a_log_por_cislo {
			get {
				// When null at read time, takes the session's LogPorCislo, so Execute binds the
				// session value unless one was set earlier.
				if( m_oa_log_por_cislo.IsNull ) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Swaps in the caller's instance instead of copying its value. The caller's later
			// edits to that object therefore affect this call, and the new object's SourceColumn
			// replaces the initializer's.
			set { m_oa_log_por_cislo=value; }
		}

		public GInt16 a_com_mode {
			get {
				// A null mode becomes 0 on first read; Execute binds this default when nothing
				// else was set.
				if( m_oa_com_mode.IsNull ) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode=value; }
		}

		public GString a_ixp {
			get { return m_oa_ixp; }
			set { m_oa_ixp=value; }
		}

		public GString a_ixs_pro {
			get { return m_oa_ixs_pro; }
			set { m_oa_ixs_pro=value; }
		}

		public GString a_ixs_stv {
			get { return m_oa_ixs_stv; }
			set { m_oa_ixs_stv=value; }
		}

		public GInt16 a_por_cislo {
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo=value; }
		}

		/// <summary>
		/// This and the following outputs map directly to the base class's Gin error members, so
		/// procedure results are stored there.
		/// </summary>
		public GInt32 v_err_code {
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		public GInt32 v_sql_err {
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		public GInt32 v_isam_err {
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		public GString v_err_txt {
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		public GString o_lok_err {
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}

		/// <summary>
		/// Four-argument form that does not touch log or mode, so their getter defaults still
		/// apply. Null checks all come first, so a null argument throws before any field changes.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GInt16 a_por_cislo) {
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_ixs_stv == null ) throw new GArgumentNullException( "a_ixs_stv" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );

			// Copies DbValue only, so the fields stay independent of the caller's objects.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GInt16 a_por_cislo) {
			if( a_log_por_cislo == null ) throw new GArgumentNullException( "a_log_por_cislo" );
			if( a_com_mode == null ) throw new GArgumentNullException( "a_com_mode" );
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_ixs_stv == null ) throw new GArgumentNullException( "a_ixs_stv" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Goes through the getters, which fills the log and mode defaults before binding. The
			// third-to-last slot carries the input that only this procedure has.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_por_cislo});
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
