/*
 * Runs the stored procedure SPG_DEL_PRO_02 under owner VAS, with six inputs and five outputs.
 * Callers fill the inputs through a SetInParams overload or the properties, then call Execute.
 * Execute prepares the call, binds the inputs and outputs in a fixed order, runs it and hands the
 * result to CheckSpResult. The first two inputs supply their own defaults in their getters, so a
 * caller can leave them unset. The outputs read and write error members of the base class.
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
	public class gspg_del_pro_02: GSpgLogicGinBase, GSPGenerator470 {

		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn="a_com_mode"};

		private GString m_oa_ixp = new GString(12) { SourceColumn="a_ixp"};

		private GString m_oa_ixs_pro = new GString(12) { SourceColumn="a_ixs_pro"};

		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn="a_por_cislo"};


		public gspg_del_pro_02(GDatabase db) : base(db) {
			csOwnerName="VAS";
			csPackageName="";
			csProcedureName="SPG_DEL_PRO_02";
		}

		/// <summary>
		/// Chains to the database constructor with null, so the base class receives no GDatabase.
		/// </summary>
		public gspg_del_pro_02(): this(null) {
		}

		public GInt32 a_log_por_cislo {
			get {
				// Filled lazily: if still null when read, this takes the session's LogPorCislo.
				// Execute therefore binds the session value unless a caller set one first.
				if( m_oa_log_por_cislo.IsNull ) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Replaces the field with the caller's own instance instead of copying its value.
			// Later changes to that instance reach this call, and the new object's SourceColumn
			// applies.
			set { m_oa_log_por_cislo=value; }
		}

		public GInt16 a_com_mode {
			get {
				// A null mode becomes 0 on first read, and that is what Execute binds when no
				// caller has set it.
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

		public GInt16 a_por_cislo {
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo=value; }
		}

		/// <summary>
		/// This and the next four outputs map onto the base class's Gin error members, so values
		/// written by the procedure are held in base-class state.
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
		/// Short form: it leaves the log and mode inputs untouched, so their getter defaults still
		/// apply if they were never set. All null checks run before any copy, so a null argument
		/// throws without changing any field.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GInt16 a_por_cislo) {
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GInt16 a_por_cislo) {
			if( a_log_por_cislo == null ) throw new GArgumentNullException( "a_log_por_cislo" );
			if( a_com_mode == null ) throw new GArgumentNullException( "a_com_mode" );
			if( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if( a_ixs_pro == null ) throw new GArgumentNullException( "a_ixs_pro" );
			if( a_por_cislo == null ) throw new GArgumentNullException( "a_por_cislo" );

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reads through the properties rather than the fields, which is what triggers the two
			// defaults.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_por_cislo});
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
