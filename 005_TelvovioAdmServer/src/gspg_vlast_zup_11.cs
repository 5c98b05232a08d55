/*
 * Wraps a single call to the stored procedure spg_vlast_zup_11 under owner vas with an empty
 * package name. The class holds one typed value object per parameter. Callers fill the inputs
 * through the properties or SetInParams, then Execute or DbExecute binds the parameters and runs
 * the call. Seven values go in and six come out. Five of the outputs are error objects owned by
 * GSpgLogicGinBase, so the result count and the error details are both read back from the same
 * instance after the call.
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
	public class gspg_vlast_zup_11
		: GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each parameter is a long-lived object whose SourceColumn names the matching procedure
		/// parameter. Setters and SetInParams copy DbValue into these objects instead of replacing
		/// them, so references returned by the getters stay bound.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
		GString m_oa_ixs_su_old = new GString(12) {SourceColumn="a_ixs_su_old"};
		GString m_oa_ixs_fun_old = new GString(12) {SourceColumn="a_ixs_fun_old"};
		GString m_oa_ixs_su_new = new GString(12) {SourceColumn="a_ixs_su_new"};
		GString m_oa_ixs_fun_new = new GString(12) {SourceColumn="a_ixs_fun_new"};
		GString m_oa_ixs_zmp_new = new GString(12) {SourceColumn="a_ixs_zmp_new"};
		GInt32 m_oo_c_pocet = new GInt32() {SourceColumn="o_c_pocet"};

		public gspg_vlast_zup_11(GDatabase db) : base(db) 
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vlast_zup_11";

			// The error outputs are objects owned by the base class, so their column names are
			// attached in the constructor rather than in field initialisers.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_vlast_zup_11() : this(null)	{}

		#region Properties
		public GInt32 a_log_por_cislo 
		{ 
			get { 
				// A null value is replaced by the session's LogPorCislo at read time and kept. For
				// example, if the field was never set and the session holds 42, Execute sends 42,
				// and the field still holds 42 even if the session value changes later.
				if(m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			} 
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode 
		{ 
			get { 
				// An unset mode is sent as 0. As with the value above, the default is written into
				// the field when it is read.
				if(m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_su_old 
		{ 
			get { 
				return m_oa_ixs_su_old;
			} 
			set { m_oa_ixs_su_old.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_old 
		{ 
			get { 
				return m_oa_ixs_fun_old;
			} 
			set { m_oa_ixs_fun_old.DbValue = value.DbValue; }
		}

		public GString a_ixs_su_new 
		{ 
			get { 
				return m_oa_ixs_su_new;
			} 
			set { m_oa_ixs_su_new.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_new 
		{ 
			get { 
				return m_oa_ixs_fun_new;
			} 
			set { m_oa_ixs_fun_new.DbValue = value.DbValue; }
		}

		public GString a_ixs_zmp_new 
		{ 
			get { 
				return m_oa_ixs_zmp_new;
			} 
			set { m_oa_ixs_zmp_new.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Reads and writes go straight to the base-class error object, which is also bound as an
		/// output, so a setter overwrites the value the caller will see.
		/// </summary>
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

		public GInt32 o_c_pocet 
		{ 
			get { 
				return m_oo_c_pocet;
			} 
			set { m_oo_c_pocet.DbValue = value.DbValue; }
		}
		#endregion

		#region SetInParams
		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode untouched, so unless they are set
		/// elsewhere, the session value and 0 are filled in when Execute reads them.
		/// </summary>
		public void SetInParams(GString a_ixs_su_old, GString a_ixs_fun_old, 
			GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_zmp_new)
		{
			// All arguments are checked before any value is copied, so a null argument throws and
			// leaves every stored parameter as it was.
			if(a_ixs_su_old == null)
				throw new GArgumentNullException("a_ixs_su_old");
			if(a_ixs_fun_old == null)
				throw new GArgumentNullException("a_ixs_fun_old");
			if(a_ixs_su_new == null)
				throw new GArgumentNullException("a_ixs_su_new");
			if(a_ixs_fun_new == null)
				throw new GArgumentNullException("a_ixs_fun_new");
			if(a_ixs_zmp_new == null)
				throw new GArgumentNullException("a_ixs_zmp_new");

			m_oa_ixs_su_old.DbValue = a_ixs_su_old.DbValue;
			m_oa_ixs_fun_old.DbValue = a_ixs_fun_old.DbValue;
			m_oa_ixs_su_new.DbValue = a_ixs_su_new.DbValue;
			m_oa_ixs_fun_new.DbValue = a_ixs_fun_new.DbValue;
			m_oa_ixs_zmp_new.DbValue = a_ixs_zmp_new.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_su_old, GString a_ixs_fun_old, 
			GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_zmp_new)
		{
			if(a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if(a_ixs_su_old == null)
				throw new GArgumentNullException("a_ixs_su_old");
			if(a_ixs_fun_old == null)
				throw new GArgumentNullException("a_ixs_fun_old");
			if(a_ixs_su_new == null)
				throw new GArgumentNullException("a_ixs_su_new");
			if(a_ixs_fun_new == null)
				throw new GArgumentNullException("a_ixs_fun_new");
			if(a_ixs_zmp_new == null)
				throw new GArgumentNullException("a_ixs_zmp_new");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_su_old.DbValue = a_ixs_su_old.DbValue;
			m_oa_ixs_fun_old.DbValue = a_ixs_fun_old.DbValue;
			m_oa_ixs_su_new.DbValue = a_ixs_su_new.DbValue;
			m_oa_ixs_fun_new.DbValue = a_ixs_fun_new.DbValue;
			m_oa_ixs_zmp_new.DbValue = a_ixs_zmp_new.DbValue;
		}

		#endregion 

		/// <summary>
		/// Reading the inputs through their properties here is what applies the two defaults. The
		/// result check comes last, after the inputs and outputs are bound and the call has run.
		/// </summary>
		public void Execute()
		{
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_su_old, a_ixs_fun_old, a_ixs_su_new, a_ixs_fun_new, a_ixs_zmp_new);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_c_pocet);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Passes the same names and parameter lists, in the same order as Execute, to the base
		/// DbExecute along with the caller's location code. A parameter added to one method must
		/// also be added to the other.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_su_old, a_ixs_fun_old, a_ixs_su_new, a_ixs_fun_new, a_ixs_zmp_new },
				new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_c_pocet });
		}

		/// <summary>
		/// All three arguments are ignored, and this simply runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}
}
