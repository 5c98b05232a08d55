using System;
using System.Runtime.CompilerServices;
using Telvovio.Support.Database;
using System.Security;
//using Telvovio.General.Data.Odbc.Db2.iSeriesAccess; // namespace declared by no part
//using Telvovio.General.Syadapt; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// GC_NAME=gspg_wfl_wfltprm
	/// CS_NAME=spg_wfl_wfltprm
	/// 		/// OWNER_NAME=VAS
	/// 		/// PACKAGE_NAME=
	/// 		/// PROCEDURE_NAME=SPG_WFL_WFLTPRM
	/// 		/// An instance of the Gspg_wfl_wfltprm class must be obtained from the GDatabase class.
	/// 		/// This can be done using the GWflDatabase.CreateSPG_WFL_WFLTPRM method.
	/// 		/// Example:
	/// 		/// Gspg_wfl_wfltprm gspg_wfl_wfltprm = this.db.CreateSPG_WFL_WFLTPRM();
	/// 		/// </summary>
	[SecurityCritical]
	public class gspg_wfl_wfltprm : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt16 m_oa_com_mode = new GInt16{SourceColumn="a_com_mode"};
		/// <summary>
		/// The parameter buffers are sized 1, 60 and 254 for a_iud, a_par_name and a_par_value.
		/// These sizes must match the procedure's CHAR parameters.
		/// </summary>
		private GString m_oa_iud = new GString(1){SourceColumn="a_iud"};
		private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_par_gr = new GInt16{SourceColumn="a_par_gr"};
		private GString m_oa_par_name = new GString(60){SourceColumn="a_par_name"};
		private GString m_oa_par_value = new GString(254){SourceColumn="a_par_value"};
		private GInt32 m_oa_por_cislo = new GInt32{SourceColumn="a_por_cislo"};
		/// <summary>
		/// Constructor
		/// Sets SourceColumn property
		/// Sets ProcedureName property
		/// Sets PackageName property
		/// Sets OwnerName property
		/// 
		/// Do not use this constructor for normal usage. Use GDatabase.CreateSPG_WFL_WFLTPRM parameterless method
		/// </summary>
		/// <param name="db">GDatabase object where on this function is used.</param>
		public gspg_wfl_wfltprm(GDatabase db): base(db)
		{
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_WFLTPRM";
			// The output holders come from the base class. Their SourceColumn names must match the
			// procedure's output parameter names.
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Parameterless Constructor
		/// Use this method to create instance of class
		/// </summary>
		public gspg_wfl_wfltprm(): this(null)
		{
		}

		/// <summary>
		/// a_com_mode In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_com_mode
		{
			// A null a_com_mode is turned into 0 on first read, and Execute reads this getter, so
			// the procedure always gets a number here. The 0 is written into the field and stays
			// after the call.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			// Only the value is copied, so the field keeps its SourceColumn and later changes to
			// the caller's object do not reach it.
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_iud In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_iud
		{
			get { return m_oa_iud; }
			set { m_oa_iud.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_log_por_cislo In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// A null a_log_por_cislo takes the session's LogPorCislo when it is first read. Set it
			// before Execute if the call must not be tied to the session value.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_par_gr In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_par_gr
		{
			get { return m_oa_par_gr; }
			set { m_oa_par_gr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_par_name In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_par_name
		{
			get { return m_oa_par_name; }
			set { m_oa_par_name.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_par_value In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_par_value
		{
			get { return m_oa_par_value; }
			set { m_oa_par_value.DbValue = value.DbValue; }
		}
		/// <summary>
		/// a_por_cislo In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 a_por_cislo
		{
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// v_err_code Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_err_code
		{
			get { return GinErrCode; }
			// Setters copy only DbValue into the shared base-class holder, so the instance that
			// Execute binds as an output stays the same object.
			set { GinErrCode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// v_sql_err Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// v_isam_err Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// v_err_txt Out Param
		/// SQL data type = VARCHAR (odbc_type=12)
		/// </summary>
		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// o_lok_err Out Param
		/// SQL data type = VARCHAR (odbc_type=12)
		/// </summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Set input parameter values
		/// For Pack type only. For Gin use SetInParams(GInt16 a_com_mode, GString a_iud, GInt32 a_log_por_cislo, GInt16 a_par_gr, GString a_par_name, GString a_par_value, GInt32 a_por_cislo).
		/// </summary>
		/// <param name="a_iud">Is used to specifie, what command to perform.
		///  Ie. 'I'(novy zaznam), 'U'(zmena zaznamu), 'D'(smazani zaznamu)
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_par_gr">Parameter group No
		/// SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_par_name">Parameter name
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_par_value">Value of parameter a_par_name
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_por_cislo">Parameter No (unique)
		/// SQL data type = INT4 (odbc_type=4)</param>
		public void SetInParams(GString a_iud, GInt16 a_par_gr, GString a_par_name, GString a_par_value, GInt32 a_por_cislo)
		{
			if (a_iud == null)
				throw new GArgumentNullException("a_iud");
			if (a_par_gr == null)
				throw new GArgumentNullException("a_par_gr");
			if (a_par_name == null)
				throw new GArgumentNullException("a_par_name");
			if (a_par_value == null)
				throw new GArgumentNullException("a_par_value");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			// Values are copied only after every argument has passed the null check. A null
			// argument throws and leaves the fields unchanged.
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_par_gr.DbValue = a_par_gr.DbValue;
			m_oa_par_name.DbValue = a_par_name.DbValue;
			m_oa_par_value.DbValue = a_par_value.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}
		/// <summary>
		/// Set input parameter values
		/// </summary>
		/// <param name="a_com_mode">Pri modu=1 nedela commity
		/// SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_iud">Is used to specifie, what command to perform.
		///  Ie. 'I'(novy zaznam), 'U'(zmena zaznamu), 'D'(smazani zaznamu)
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_log_por_cislo">Logovaci poradove cislo predchazejiciho zaznamu logu. -1 indikuje, ze SP ma sama vygenerovat log. Da se pouzit i 0.
		/// SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_par_gr">Parameter group No
		/// SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_par_name">Parameter name
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_par_value">Value of parameter a_par_name
		/// SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_por_cislo">Parameter No (unique)
		/// SQL data type = INT4 (odbc_type=4)</param>
		public void SetInParams(GInt16 a_com_mode, GString a_iud, GInt32 a_log_por_cislo, GInt16 a_par_gr, GString a_par_name, GString a_par_value, GInt32 a_por_cislo)
		{
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_iud == null)
				throw new GArgumentNullException("a_iud");
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_par_gr == null)
				throw new GArgumentNullException("a_par_gr");
			if (a_par_name == null)
				throw new GArgumentNullException("a_par_name");
			if (a_par_value == null)
				throw new GArgumentNullException("a_par_value");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_par_gr.DbValue = a_par_gr.DbValue;
			m_oa_par_name.DbValue = a_par_name.DbValue;
			m_oa_par_value.DbValue = a_par_value.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}
		/// <summary>
		/// Execute procedure
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of this array is the order the procedure's parameters are bound in. It
			// must match the procedure's signature, not the order of the fields above.
			SpDefineInParams(new IGDbType[]{a_com_mode, a_iud, a_log_por_cislo, a_par_gr, a_par_name, a_par_value, a_por_cislo});
			// The outputs are bound after the inputs, in the same order the procedure declares
			// them.
			SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			// This runs after SpExecute so the error outputs have been filled before they are
			// checked.
			CheckSpResult();
		}
		/// <summary>
		/// Execute procedure; the arguments are ignored and Execute is called.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
		{
			// The flags and log number passed in are never used, so logging and commit behaviour
			// follow a_log_por_cislo and a_com_mode only.
			Execute();
		}	} // End of class gspg_wfl_wfltprm
} // End of namespace Telvovio.Wfl.Server
