/*
 * Wraps a call to the VAS procedure SPG_COPY_ALL_01, sending a_log_por_cislo, a_com_mode, a_ixp_od
 * and a_ixp_do and defining the five base-class error objects as outputs. Inputs go in through
 * SetInParams or the setters, Execute runs the procedure, and the error properties are read
 * afterwards. The session number and mode are defaulted when still null as Execute reads them.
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
	public class gspg_copy_all_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Member variables
		GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
		GString m_oa_ixp_od = new GString(12) {SourceColumn="a_ixp_od"};
		GString m_oa_ixp_do = new GString(12) {SourceColumn="a_ixp_do"};
		#endregion
		
		#region Constructors
		public gspg_copy_all_01(GDatabase db):
			base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_COPY_ALL_01";
			 
		}

		public gspg_copy_all_01():
			this(null)
		{
		}
		#endregion
		
		#region Properties
		public GInt32 a_log_por_cislo
		{
			get { 
				// Filled from SessionInfo.LogPorCislo only while null; once filled, the value
				// stays for later calls on this instance.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Stores the passed object itself, not its DbValue. The field then shares the caller's
			// object and its SourceColumn, and later SetInParams calls write into that shared
			// object.
			set { m_oa_log_por_cislo = value; }
		}

		public GInt16 a_com_mode
		{
			get { 
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}

		public GString a_ixp_od
		{
			get { return m_oa_ixp_od; }
			set { m_oa_ixp_od = value; }
		}

		public GString a_ixp_do
		{
			get { return m_oa_ixp_do; }
			set { m_oa_ixp_do = value; }
		}
		public GInt32 v_err_code
		{
			get { return GinErrCode; }
			// Replaces the base class's error object itself, so the getter and Execute's output
			// list then use the object passed in.
			set { GinErrCode = value; }
		}

		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}

		#endregion
		
		#region Functions
		/// <summary>
		/// Sets only the two a_ixp values; the session number and mode stay as they are and get
		/// their defaults when Execute reads them.
		/// </summary>
		public void SetInParams
			( GString a_ixp_od
			, GString a_ixp_do
			)
		{
			// Both checks run before either assignment, so a null argument throws
			// GArgumentNullException and leaves both fields untouched.
			if (a_ixp_od == null)
				throw new GArgumentNullException("a_ixp_od");
			if (a_ixp_do == null)
				throw new GArgumentNullException("a_ixp_do");
			
			m_oa_ixp_od.DbValue = a_ixp_od.DbValue;
			m_oa_ixp_do.DbValue = a_ixp_do.DbValue;
		}

		public void SetInParams
			( GInt32 a_log_por_cislo
			, GInt16 a_com_mode
			, GString a_ixp_od
			, GString a_ixp_do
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
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_od.DbValue = a_ixp_od.DbValue;
			m_oa_ixp_do.DbValue = a_ixp_do.DbValue;
		}

		public void Execute()
		{
			// Inputs are read through the properties here, which applies the session and 0
			// defaults. Only the five error objects are defined as outputs.
			SpPrepare(OwnerName, PackageName, ProcedureName);
		
			// Define Input Parameters
			SpDefineInParams(new IGDbType [] {a_log_por_cislo,a_com_mode,a_ixp_od,a_ixp_do});
		
			// Define Output Parameters
			SpDefineOutParams(new IGDbType [] {v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err});
			
			SpExecute();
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
