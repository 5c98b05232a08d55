/*
 * Wraps a call to the VAS procedure SPG_COPY_ALL_02, which takes the session number, a mode,
 * a_ixp_od, a_ixp_do, a_sxs_od and a_sxs_do and defines five error outputs. Callers set inputs
 * through SetInParams or the setters, run Execute, and then read o_err_code and the other error
 * properties. Those properties expose the base class's error objects under this procedure's o_
 * names. Setters copy DbValue into objects created with fixed SourceColumn names, and the session
 * number and mode are defaulted when still null as Execute reads them.
 */
namespace Telvovio.Gin.Server
{	
	using System;
	using System.Security;
	
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.ExtData;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;
		
	[SecurityCritical()]
	public class gspg_copy_all_02 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Member variables
		GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
		GString m_oa_ixp_od = new GString(12) {SourceColumn="a_ixp_od"};
		GString m_oa_ixp_do = new GString(12) {SourceColumn="a_ixp_do"};
		GString m_oa_sxs_od = new GString(200) {SourceColumn="a_sxs_od"};
		GString m_oa_sxs_do = new GString(200) {SourceColumn="a_sxs_do"};
		#endregion
		
		#region Constructors
		public gspg_copy_all_02(GDatabase db):
			base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_COPY_ALL_02";
			 
			// Gives the base error objects the o_ names that this procedure's properties and
			// Execute's output list use.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_copy_all_02():
			this(null)
		{
		}
		#endregion
		
		#region Properties
		public GInt32 a_log_por_cislo
		{
			get { 
				// Filled from SessionInfo.LogPorCislo only while null; once filled or set, the
				// value stays for later Execute calls on the same instance.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Copies DbValue into the existing object, so its SourceColumn stays a_log_por_cislo.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get { 
				// Defaults to 0 when nothing was set before Execute reads it.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp_od
		{
			get { return m_oa_ixp_od; }
			set { m_oa_ixp_od.DbValue = value.DbValue; }
		}

		public GString a_ixp_do
		{
			get { return m_oa_ixp_do; }
			set { m_oa_ixp_do.DbValue = value.DbValue; }
		}

		public GString a_sxs_od
		{
			get { return m_oa_sxs_od; }
			set { m_oa_sxs_od.DbValue = value.DbValue; }
		}

		public GString a_sxs_do
		{
			get { return m_oa_sxs_do; }
			set { m_oa_sxs_do.DbValue = value.DbValue; }
		}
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

		public GString o_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		#endregion
		
		#region Functions
		/// <summary>
		/// Short overload: leaves the session number and mode for the getters to default. For
		/// example, on a new instance SetInParams(od, do, sod, sdo) followed by Execute sends the
		/// session's LogPorCislo and 0 ahead of the four values.
		/// </summary>
		public void SetInParams
			( GString a_ixp_od
			, GString a_ixp_do
			, GString a_sxs_od
			, GString a_sxs_do
			)
		{
			// All four checks come before the copies, so one null argument throws
			// GArgumentNullException and no field changes.
			if (a_ixp_od == null)
				throw new GArgumentNullException("a_ixp_od");
			if (a_ixp_do == null)
				throw new GArgumentNullException("a_ixp_do");
			if (a_sxs_od == null)
				throw new GArgumentNullException("a_sxs_od");
			if (a_sxs_do == null)
				throw new GArgumentNullException("a_sxs_do");
			
			m_oa_ixp_od.DbValue = a_ixp_od.DbValue;
			m_oa_ixp_do.DbValue = a_ixp_do.DbValue;
			m_oa_sxs_od.DbValue = a_sxs_od.DbValue;
			m_oa_sxs_do.DbValue = a_sxs_do.DbValue;
		}

		/// <summary>
		/// Full overload: explicit values here take precedence over the defaults, since the getters
		/// only fill values that are null.
		/// </summary>
		public void SetInParams
			( GInt32 a_log_por_cislo
			, GInt16 a_com_mode
			, GString a_ixp_od
			, GString a_ixp_do
			, GString a_sxs_od
			, GString a_sxs_do
			)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp_od == null)
				throw new GArgumentNullException("a_ixp_od");
			if (a_ixp_do == null)
				throw new GArgumentNullException("a_ixp_do");
			if (a_sxs_od == null)
				throw new GArgumentNullException("a_sxs_od");
			if (a_sxs_do == null)
				throw new GArgumentNullException("a_sxs_do");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_od.DbValue = a_ixp_od.DbValue;
			m_oa_ixp_do.DbValue = a_ixp_do.DbValue;
			m_oa_sxs_od.DbValue = a_sxs_od.DbValue;
			m_oa_sxs_do.DbValue = a_sxs_do.DbValue;
		}

		public void Execute()
		{
			// Inputs are read through the properties at this point, which applies the defaults.
			// The input array follows the order of the full SetInParams overload.
			SpPrepare(OwnerName, PackageName, ProcedureName);
		
			// Define Input Parameters
			SpDefineInParams(new IGDbType [] {a_log_por_cislo,a_com_mode,a_ixp_od,a_ixp_do,a_sxs_od,a_sxs_do});
		
			// Define Output Parameters
			SpDefineOutParams(new IGDbType [] {o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err});
			
			SpExecute();
			// Called after SpExecute returns, so it works on the finished call and its o_ outputs.
			CheckSpResult();
		}

		/// <summary>
		/// A Method used to Execute the query with addition parameters.
		/// [Warning] do not consider this method as a part of GSPGenerator contract
		/// </summary>
		[System.Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
