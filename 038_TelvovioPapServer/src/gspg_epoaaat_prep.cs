using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tracing; // no part declares this namespace
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// Class      : gspg_epoaaat_prep
	/// Description: Calls the stored procedure vas.spg_epoaaat_prep.
	/// <code>
	/// This SPGenerator code was manually modified according to SRS 167/13.
	/// </code> 
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_epoaaat_prep : GSpgLogicGinBase, GSPGenerator470
	{
		// Input params
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
		/// <summary>
		/// zda_sch_p is declared one character wide and ixs_pri_p twelve.
		/// </summary>
		private GString m_ozda_sch_p = new GString(1) { SourceColumn = "zda_sch_p" };
		private GInt16 m_opriznak_p = new GInt16 { SourceColumn = "priznak_p" };
		private GInt16 m_orok_p = new GInt16 { SourceColumn = "rok_p" };

		// Output params
		// SRS 167/13 : err_code has props name base.GinErrCode (for SPG371 compatibility)
		private GInt32 m_ol_aaat_prep = new GInt32 { SourceColumn = "l_aaat_prep" };
		// Input params properties
		// Generate property script for input param : GInt32 a_log_por_cislo
		public GInt32 a_log_por_cislo
		{
			get
			{
				// As in the other wrapper, an unset log sequence number takes the session value on
				// first read and keeps it.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		// Generate property script for input param : GInt16 a_com_mode
		public GInt16 a_com_mode
		{
			get {
				// A null mode is sent as 0.
				if (m_oa_com_mode.IsNull) 
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		// Generate property script for input param : GString ixs_pri_p
		public GString ixs_pri_p
		{
			get {
				return m_oixs_pri_p;
			}
			set {
				m_oixs_pri_p.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString zda_sch_p
		public GString zda_sch_p
		{
			get {
				return m_ozda_sch_p;
			}
			set {
				m_ozda_sch_p.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GInt16 priznak_p
		public GInt16 priznak_p
		{
			get {
				return m_opriznak_p;
			}
			set {
				m_opriznak_p.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GInt16 rok_p
		public GInt16 rok_p
		{
			get {
				return m_orok_p;
			}
			set {
				m_orok_p.DbValue = value.DbValue;
			}
		}

		// Output params properties
		// Generate property script for output param : GInt32 err_code
		public GInt32 err_code
		{
			get {
				return this.GinErrCode;
			}
			set {
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GInt32 sql_err
		public GInt32 sql_err
		{
			get {
				return this.GinSqlErr;
			}
			set {
				this.GinSqlErr.DbValue = value.DbValue;

			}
		}
		// Generate property script for output param : GInt32 isam_err
		public GInt32 isam_err
		{
			get {
				return this.GinIsamErr;
			}
			set {
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GString txt_err
		public GString txt_err
		{
			get {
				return this.GinTxtErr;
			}
			set {
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GString lok_err
		public GString lok_err
		{
			get {
				return this.GinLokErr;
			}
			set {
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GInt32 l_aaat_prep
		public GInt32 l_aaat_prep
		{
			get {
				return m_ol_aaat_prep;
			}
			set {
				m_ol_aaat_prep.DbValue = value.DbValue;
			}
		}

		#region 4_Generated code SetInParams functions
		//<4_SetInParams>
		// ----------------------------------------------------
		// Method     : SetInParams
		// Requisites : Parametres in "natural" order
		// ----------------------------------------------------
		public void SetInParams(GString ixs_pri_p, GString zda_sch_p, GInt16 priznak_p, GInt16 rok_p)
		{
			// All four arguments are checked before any assignment, so a null leaves the earlier
			// values in place.
			if (ixs_pri_p == null)
				throw new GArgumentNullException("ixs_pri_p");
			if (zda_sch_p == null)
				throw new GArgumentNullException("zda_sch_p");
			if (priznak_p == null)
				throw new GArgumentNullException("priznak_p");
			if (rok_p == null)
				throw new GArgumentNullException("rok_p");
			// The log sequence number and mode are left unchanged, so their defaults still apply
			// at execution.
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_opriznak_p.DbValue = priznak_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
		}

		// ----------------------------------------------------
		// Method     : SetInParams
		// Requisites : Parametres in "natural" order
		// ----------------------------------------------------
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixs_pri_p, GString zda_sch_p, GInt16 priznak_p, GInt16 rok_p)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (ixs_pri_p == null)
				throw new GArgumentNullException("ixs_pri_p");
			if (zda_sch_p == null)
				throw new GArgumentNullException("zda_sch_p");
			if (priznak_p == null)
				throw new GArgumentNullException("priznak_p");
			if (rok_p == null)
				throw new GArgumentNullException("rok_p");
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_opriznak_p.DbValue = priznak_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
		}
		//</4_SetInParams>
		#endregion
		// Constructor.
		public gspg_epoaaat_prep(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_epoaaat_prep";

			// Error column names here have no v_ or o_ prefix, unlike the other wrapper, and must
			// match this procedure's output names.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		// Constructor.
		public gspg_epoaaat_prep() : this(null)
		{

		}

		// ----------------------------------------------------
		// Method     : Execute
		// Description: Execute this instance.
		// ----------------------------------------------------
		//<4 ExecuteScript>
		public void Execute()
		{

			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Parameter order must match spg_epoaaat_prep; a_log_por_cislo and a_com_mode come
			// first.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				ixs_pri_p,
				zda_sch_p,
				priznak_p,
				rok_p
				);

			// l_aaat_prep is the last output, after the five error values.
			SpDefineOutParams(
				err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err,
				l_aaat_prep
				);

			SpExecute();


			// Assemble error
			CheckSpResult();

		}
		//</4 ExecuteScript>

		// ----------------------------------------------------
		// Method     : DbExecute
		// Description: Execute this instance using Logic Base and Exceptions.
		// ----------------------------------------------------
		/*<4 DbExecute>*/
		public void DbExecute(int a_error_location_code)
		{
			// Same inputs and outputs in the same order as Execute; the location code is passed to
			// the base for error reporting.
			DbExecute(
				a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType[] {
					a_log_por_cislo
					,
					a_com_mode
					,
					ixs_pri_p
					,
					zda_sch_p
					,
					priznak_p
					,
					rok_p
				},
				new IGDbType[] {
					err_code
					,
					sql_err
					,
					isam_err
					,
					txt_err
					,
					lok_err
					,
					l_aaat_prep
				}
				);
		}
		/*</4 DbExecute>*/
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored; this only runs Execute.
			this.Execute();
		}
	}
}
