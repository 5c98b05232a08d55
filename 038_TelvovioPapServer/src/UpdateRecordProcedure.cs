/*
 * Wraps one call of the stored procedure spg_rzaupdsza01 owned by vas. Eleven input values are
 * held in typed fields, each bound to a source column name, and five output values use the error
 * objects inherited from the base class. A caller fills the inputs through the properties or one
 * of the SetInParams overloads, then runs Execute or DbExecute. Both read the inputs through the
 * properties, so a_log_por_cislo and a_com_mode get their defaults at that moment if they are
 * still null. The o_ properties expose the objects that were passed as output parameters.
 */
using System;
using Telvovio.General;
//using Telvovio.General.Interface; // no part declares this namespace
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

//using Telvovio.Support.Database.OraDb.CSharp; // no part declares this namespace
using Telvovio.Pap.Interface;
using Telvovio.Eko.Server;
using Telvovio.Eko.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Report.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System.Security;

namespace Telvovio.Pap.Server
{
	[SecurityCritical()]
	public class UpdateRecordProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each backing object is created once per instance with its SourceColumn. The setters
		/// below copy only DbValue into it, so the object and its column name stay the same for the
		/// life of the instance.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixs_zak = new GString(12) { SourceColumn = "a_ixs_zak" };
		private GInt16 m_oa_priz_upd = new GInt16 { SourceColumn = "a_priz_upd" };
		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		private GInt64 m_oa_ikc = new GInt64 { SourceColumn = "a_ikc" };
		private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
		private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
		private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" };
		private GInt16 m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };

		public GInt32 a_log_por_cislo
		{
			// The first read while null copies the session's LogPorCislo into the field and keeps
			// it. Later reads return that stored value even if the session value changes.
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// A null com mode becomes 0 on first read, for example after the nine-argument
				// SetInParams, which never sets it.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixs_zak
		{
			// Getters hand out the backing object itself, so changing the value of the returned
			// object changes what Execute passes.
			get { return m_oa_ixs_zak; }
			set { m_oa_ixs_zak.DbValue = value.DbValue; }
		}
		public GInt16 a_priz_upd
		{
			get { return m_oa_priz_upd; }
			set { m_oa_priz_upd.DbValue = value.DbValue; }
		}
		public GString a_ixs_lpc
		{
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}
		public GInt64 a_ikc
		{
			get { return m_oa_ikc; }
			set { m_oa_ikc.DbValue = value.DbValue; }
		}
		public GString a_ixs_fun
		{
			get { return m_oa_ixs_fun; }
			set { m_oa_ixs_fun.DbValue = value.DbValue; }
		}
		public GString a_ixs_su
		{
			get { return m_oa_ixs_su; }
			set { m_oa_ixs_su.DbValue = value.DbValue; }
		}
		public GInt16 a_typ_ag
		{
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}
		public GInt16 a_rok
		{
			get { return m_oa_rok; }
			set { m_oa_rok.DbValue = value.DbValue; }
		}
		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		/// <summary>
		/// The output properties wrap GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr
		/// from the base class. Their setters copy DbValue into those shared objects instead of
		/// replacing them.
		/// </summary>
		public GInt32 o_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}


		public UpdateRecordProcedure(GDatabase db)
			: base(db)
		{
			// Records owner vas, an empty package name and the procedure name. The inherited error
			// objects are then given the column names o_err_code through o_lok_err.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_rzaupdsza01";

			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Passes a null database to the main constructor.
		/// </summary>
		public UpdateRecordProcedure()
			: this(null)
		{
		}

		/// <summary>
		/// Sets nine inputs and leaves the log number and com mode untouched, so those two still
		/// fall back to their getter defaults. Every argument is checked before anything is copied,
		/// so one null reference throws GArgumentNullException and no field changes.
		/// </summary>
		public void SetInParams(GString a_ixs_zak, GInt16 a_priz_upd, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
		{
			if (a_ixs_zak==null) {throw new GArgumentNullException("a_ixs_zak");}
			if (a_priz_upd==null) {throw new GArgumentNullException("a_priz_upd");}
			if (a_ixs_lpc==null) {throw new GArgumentNullException("a_ixs_lpc");}
			if (a_ikc==null) {throw new GArgumentNullException("a_ikc");}
			if (a_ixs_fun==null) {throw new GArgumentNullException("a_ixs_fun");}
			if (a_ixs_su==null) {throw new GArgumentNullException("a_ixs_su");}
			if (a_typ_ag==null) {throw new GArgumentNullException("a_typ_ag");}
			if (a_rok==null) {throw new GArgumentNullException("a_rok");}
			if (a_ixs_zmp==null) {throw new GArgumentNullException("a_ixs_zmp");}

			m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
			m_oa_priz_upd.DbValue = a_priz_upd.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

		/// <summary>
		/// Works like the nine-argument overload but also sets the log number and com mode. Only a
		/// null reference throws; an argument whose value IsNull is copied as it is, and the getter
		/// default then replaces it on the next read.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GInt16 a_priz_upd, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
		{
			if (a_log_por_cislo==null) {throw new GArgumentNullException("a_log_por_cislo");}
			if (a_com_mode==null) {throw new GArgumentNullException("a_com_mode");}
			if (a_ixs_zak==null) {throw new GArgumentNullException("a_ixs_zak");}
			if (a_priz_upd==null) {throw new GArgumentNullException("a_priz_upd");}
			if (a_ixs_lpc==null) {throw new GArgumentNullException("a_ixs_lpc");}
			if (a_ikc==null) {throw new GArgumentNullException("a_ikc");}
			if (a_ixs_fun==null) {throw new GArgumentNullException("a_ixs_fun");}
			if (a_ixs_su==null) {throw new GArgumentNullException("a_ixs_su");}
			if (a_typ_ag==null) {throw new GArgumentNullException("a_typ_ag");}
			if (a_rok==null) {throw new GArgumentNullException("a_rok");}
			if (a_ixs_zmp==null) {throw new GArgumentNullException("a_ixs_zmp");}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
			m_oa_priz_upd.DbValue = a_priz_upd.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}
		public void Execute()
		{
			// Runs the steps in a fixed order: prepare the named procedure, define the eleven
			// inputs, define the five outputs, execute, then CheckSpResult. Because the inputs are
			// read through the properties, the null defaults are applied here.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zak, a_priz_upd, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Passes the caller's error location code, the same names, and the same input and output
		/// objects in the same order as Execute to the GSpgLogicBase overload. The cast makes the
		/// call resolve against that base type.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			((GSpgLogicBase)this).DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_priz_upd, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}

		/// <summary>
		/// All three arguments are ignored; the method only calls Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
