/*
 * Prepares and runs one call of the stored procedure spg_smlesuchg242 owned by vas, with nine
 * inputs and five error outputs. The inputs live in private typed objects that are exposed through
 * properties. The outputs are the error objects of the base class under this procedure's column
 * names. The sequence is: fill the inputs, call Execute or DbExecute, then read err_code, err_sql,
 * err_isam, txt_err and lok_err. The log number and com mode are optional, because their getters
 * supply a value when they are null.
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
	public class gspg_smlesuchg242 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// The SourceColumn strings are fixed here and never reassigned. Setters copy only DbValue,
		/// so these exact objects are the ones handed to the procedure call.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixs_pri = new GString(12) { SourceColumn = "a_ixs_pri" };
		private GString m_oa_ixp_nab = new GString(12) { SourceColumn = "a_ixp_nab" };
		private GString m_oa_ixs_esu_old = new GString(12) { SourceColumn = "a_ixs_esu_old" };
		private GString m_oa_ixs_esu_new = new GString(12) { SourceColumn = "a_ixs_esu_new" };
		private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
		private GInt16 m_oa_typ_ag_blk = new GInt16 { SourceColumn = "a_typ_ag_blk" };
		private GInt32 m_oa_por_cislo_nab = new GInt32 { SourceColumn = "a_por_cislo_nab" };

		public GInt32 a_log_por_cislo
		{
			// When still null, this takes SessionInfo.LogPorCislo and stores it, so the value is
			// fixed from the first read onward.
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
			// Null turns into 0 and stays 0 until a caller sets another value.
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixs_pri
		{
			// Returning the field itself means an edit to the returned object's value changes the
			// stored input.
			get { return m_oa_ixs_pri; }
			set { m_oa_ixs_pri.DbValue = value.DbValue; }
		}
		public GString a_ixp_nab
		{
			get { return m_oa_ixp_nab; }
			set { m_oa_ixp_nab.DbValue = value.DbValue; }
		}
		public GString a_ixs_esu_old
		{
			get { return m_oa_ixs_esu_old; }
			set { m_oa_ixs_esu_old.DbValue = value.DbValue; }
		}
		public GString a_ixs_esu_new
		{
			get { return m_oa_ixs_esu_new; }
			set { m_oa_ixs_esu_new.DbValue = value.DbValue; }
		}
		public GString a_zmenu_prov
		{
			get { return m_oa_zmenu_prov; }
			set { m_oa_zmenu_prov.DbValue = value.DbValue; }
		}
		public GInt16 a_typ_ag_blk
		{
			get { return m_oa_typ_ag_blk; }
			set { m_oa_typ_ag_blk.DbValue = value.DbValue; }
		}
		public GInt32 a_por_cislo_nab
		{
			get { return m_oa_por_cislo_nab; }
			set { m_oa_por_cislo_nab.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Unlike some other procedure wrappers, the outputs here are named err_code, err_sql,
		/// err_isam, txt_err and lok_err. Each one reads or writes a base class error object rather
		/// than a field of this class.
		/// </summary>
		public GInt32 err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 err_sql
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 err_isam
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}


		public gspg_smlesuchg242(GDatabase db)
			: base(db)
		{
			// The package name is left empty; only the owner and procedure name identify the call.
			// The five error objects get column names that match the output properties above.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_smlesuchg242";

			err_code.SourceColumn = "err_code";
			err_sql.SourceColumn = "err_sql";
			err_isam.SourceColumn = "err_isam";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Without a database argument, null is passed on to the base constructor.
		/// </summary>
		public gspg_smlesuchg242()
			: this(null)
		{
		}

		/// <summary>
		/// Sets the seven business inputs only. A null argument throws GArgumentNullException
		/// before any value is copied, so a failed call leaves earlier inputs intact.
		/// </summary>
		public void SetInParams(GString a_ixs_pri, GString a_ixp_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GString a_zmenu_prov, GInt16 a_typ_ag_blk, GInt32 a_por_cislo_nab)
		{
			if (a_ixs_pri==null) {throw new GArgumentNullException("a_ixs_pri");}
			if (a_ixp_nab==null) {throw new GArgumentNullException("a_ixp_nab");}
			if (a_ixs_esu_old==null) {throw new GArgumentNullException("a_ixs_esu_old");}
			if (a_ixs_esu_new==null) {throw new GArgumentNullException("a_ixs_esu_new");}
			if (a_zmenu_prov==null) {throw new GArgumentNullException("a_zmenu_prov");}
			if (a_typ_ag_blk==null) {throw new GArgumentNullException("a_typ_ag_blk");}
			if (a_por_cislo_nab==null) {throw new GArgumentNullException("a_por_cislo_nab");}

			m_oa_ixs_pri.DbValue = a_ixs_pri.DbValue;
			m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
			m_oa_ixs_esu_old.DbValue = a_ixs_esu_old.DbValue;
			m_oa_ixs_esu_new.DbValue = a_ixs_esu_new.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_typ_ag_blk.DbValue = a_typ_ag_blk.DbValue;
			m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
		}

		/// <summary>
		/// Full overload that also replaces the session log number and the zero com mode with the
		/// caller's values. The same all-checks-first order protects the fields from partial
		/// updates.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_pri, GString a_ixp_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GString a_zmenu_prov, GInt16 a_typ_ag_blk, GInt32 a_por_cislo_nab)
		{
			if (a_log_por_cislo==null) {throw new GArgumentNullException("a_log_por_cislo");}
			if (a_com_mode==null) {throw new GArgumentNullException("a_com_mode");}
			if (a_ixs_pri==null) {throw new GArgumentNullException("a_ixs_pri");}
			if (a_ixp_nab==null) {throw new GArgumentNullException("a_ixp_nab");}
			if (a_ixs_esu_old==null) {throw new GArgumentNullException("a_ixs_esu_old");}
			if (a_ixs_esu_new==null) {throw new GArgumentNullException("a_ixs_esu_new");}
			if (a_zmenu_prov==null) {throw new GArgumentNullException("a_zmenu_prov");}
			if (a_typ_ag_blk==null) {throw new GArgumentNullException("a_typ_ag_blk");}
			if (a_por_cislo_nab==null) {throw new GArgumentNullException("a_por_cislo_nab");}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_pri.DbValue = a_ixs_pri.DbValue;
			m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
			m_oa_ixs_esu_old.DbValue = a_ixs_esu_old.DbValue;
			m_oa_ixs_esu_new.DbValue = a_ixs_esu_new.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_typ_ag_blk.DbValue = a_typ_ag_blk.DbValue;
			m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
		}
		public void Execute()
		{
			// Prepare, bind nine inputs, bind five outputs, execute, check: reading the inputs
			// here triggers the null defaults for the log number and com mode.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_pri, a_ixp_nab, a_ixs_esu_old, a_ixs_esu_new, a_zmenu_prov, a_typ_ag_blk, a_por_cislo_nab);
			SpDefineOutParams(err_code, err_sql, err_isam, txt_err, lok_err);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Gives the base GSpgLogicBase method the location code plus the same names and objects
		/// Execute uses, in the same order.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			((GSpgLogicBase)this).DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_pri, a_ixp_nab, a_ixs_esu_old, a_ixs_esu_new, a_zmenu_prov, a_typ_ag_blk, a_por_cislo_nab }, new IGDbType[] { err_code, err_sql, err_isam, txt_err, lok_err });
		}

		/// <summary>
		/// The parameters have no effect; the call is the same as Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
