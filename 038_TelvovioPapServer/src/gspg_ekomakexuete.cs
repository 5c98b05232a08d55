using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tracing; // no part declares this namespace
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// Class      : gspg_ekomakexuete
	/// Description: Calls the stored procedure vas.spg_ekomakexuete.
	/// <code>
	/// This SPGenerator code was manually modified according to SRS 167/13.
	/// </code> 
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_ekomakexuete : GSpgLogicGinBase, GSPGenerator470
	{
		// Input params
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Widths of the GString fields below give the declared parameter lengths, for example 10
		/// for in_ico and 16 for in_ueg.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GInt16 m_oin_rok = new GInt16 { SourceColumn = "in_rok" };
		private GString m_oin_ico = new GString(10) { SourceColumn = "in_ico" };
		private GString m_oin_uea = new GString(3) { SourceColumn = "in_uea" };
		private GString m_oin_ueb = new GString(4) { SourceColumn = "in_ueb" };
		private GString m_oin_uec = new GString(12) { SourceColumn = "in_uec" };
		private GString m_oin_ued = new GString(12) { SourceColumn = "in_ued" };
		private GString m_oin_uee = new GString(12) { SourceColumn = "in_uee" };
		private GString m_oin_uef = new GString(3) { SourceColumn = "in_uef" };
		private GString m_oin_ueg = new GString(16) { SourceColumn = "in_ueg" };
		private GString m_oin_ueh = new GString(4) { SourceColumn = "in_ueh" };
		private GString m_oin_uei = new GString(4) { SourceColumn = "in_uei" };
		private GString m_oin_uej = new GString(12) { SourceColumn = "in_uej" };
		private GString m_oin_te0 = new GString(16) { SourceColumn = "in_te0" };
		private GString m_oin_te1 = new GString(16) { SourceColumn = "in_te1" };
		private GString m_oin_te2 = new GString(16) { SourceColumn = "in_te2" };
		private GString m_oin_te3 = new GString(6) { SourceColumn = "in_te3" };
		private GString m_oin_te4 = new GString(12) { SourceColumn = "in_te4" };

		// Output params
		// SRS 167/13 : v_err_code has props name base.GinErrCode (for SPG371 compatibility)
		private GString m_ov_xuete = new GString(148) { SourceColumn = "v_xuete" };
		// Input params properties
		// Generate property script for input param : GInt32 a_log_por_cislo
		public GInt32 a_log_por_cislo
		{
			// When unset, the log sequence number falls back to the session's value on first read
			// and is then stored in the field, so later reads return that value even if the
			// session changes.
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					// Copies the value rather than the wrapper, so the field keeps its own
					// declared type and source column.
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
				// A null mode becomes 0 on first read, so the procedure never receives null here;
				// an explicit value set earlier is kept.
				if (m_oa_com_mode.IsNull) 
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		// Generate property script for input param : GInt16 in_rok
		public GInt16 in_rok
		{
			get {
				return m_oin_rok;
			}
			set {
				// Only the value is copied; the field keeps its own SourceColumn and declared
				// length, so assigning a wrapper bound to another column does not rebind this
				// parameter.
				m_oin_rok.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_ico
		public GString in_ico
		{
			get {
				return m_oin_ico;
			}
			set {
				m_oin_ico.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uea
		public GString in_uea
		{
			get {
				return m_oin_uea;
			}
			set {
				m_oin_uea.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_ueb
		public GString in_ueb
		{
			get {
				return m_oin_ueb;
			}
			set {
				m_oin_ueb.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uec
		public GString in_uec
		{
			get {
				return m_oin_uec;
			}
			set {
				m_oin_uec.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_ued
		public GString in_ued
		{
			get {
				return m_oin_ued;
			}
			set {
				m_oin_ued.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uee
		public GString in_uee
		{
			get {
				return m_oin_uee;
			}
			set {
				m_oin_uee.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uef
		public GString in_uef
		{
			get {
				return m_oin_uef;
			}
			set {
				m_oin_uef.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_ueg
		public GString in_ueg
		{
			get {
				return m_oin_ueg;
			}
			set {
				m_oin_ueg.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_ueh
		public GString in_ueh
		{
			get {
				return m_oin_ueh;
			}
			set {
				m_oin_ueh.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uei
		public GString in_uei
		{
			get {
				return m_oin_uei;
			}
			set {
				m_oin_uei.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_uej
		public GString in_uej
		{
			get {
				return m_oin_uej;
			}
			set {
				m_oin_uej.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_te0
		public GString in_te0
		{
			get {
				return m_oin_te0;
			}
			set {
				m_oin_te0.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_te1
		public GString in_te1
		{
			get {
				return m_oin_te1;
			}
			set {
				m_oin_te1.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_te2
		public GString in_te2
		{
			get {
				return m_oin_te2;
			}
			set {
				m_oin_te2.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_te3
		public GString in_te3
		{
			get {
				return m_oin_te3;
			}
			set {
				m_oin_te3.DbValue = value.DbValue;
			}
		}

		// Generate property script for input param : GString in_te4
		public GString in_te4
		{
			get {
				return m_oin_te4;
			}
			set {
				m_oin_te4.DbValue = value.DbValue;
			}
		}

		// Output params properties
		// Generate property script for output param : GInt32 v_err_code
		public GInt32 v_err_code
		{
			// The error outputs have no fields of their own here; they read and write the base
			// class members, so the base and this wrapper share one set of error values.
			get {
				return this.GinErrCode;
			}
			set {
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GInt32 v_sql_err
		public GInt32 v_sql_err
		{
			get {
				return this.GinSqlErr;
			}
			set {
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GInt32 v_isam_err
		public GInt32 v_isam_err
		{
			get {
				return this.GinIsamErr;
			}
			set {
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GString v_txt_err
		public GString v_txt_err
		{
			get {
				return this.GinTxtErr;
			}
			set {
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GString o_lok_err
		public GString o_lok_err
		{
			get {
				return this.GinLokErr;
			}
			set {
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
		// Generate property script for output param : GString v_xuete
		public GString v_xuete
		{
			get
			{
				// Holds the composed account-code text, declared 148 characters wide, after
				// Execute or DbExecute has run.
				return m_ov_xuete;
			}
			set
			{
				m_ov_xuete.DbValue = value.DbValue;
			}
		}
		#region 4_Generated code SetInParams functions
		//<4_SetInParams>
		// ----------------------------------------------------
		// Method     : SetInParams
		// Requisites : Parametres in "natural" order
		// ----------------------------------------------------
		public void SetInParams(GInt16 in_rok, GString in_ico, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4)
		{
			// Every argument is checked before any field is assigned, so a null argument throws
			// and leaves all parameters as they were.
			if (in_rok == null)
				throw new GArgumentNullException("in_rok");
			if (in_ico == null)
				throw new GArgumentNullException("in_ico");
			if (in_uea == null)
				throw new GArgumentNullException("in_uea");
			if (in_ueb == null)
				throw new GArgumentNullException("in_ueb");
			if (in_uec == null)
				throw new GArgumentNullException("in_uec");
			if (in_ued == null)
				throw new GArgumentNullException("in_ued");
			if (in_uee == null)
				throw new GArgumentNullException("in_uee");
			if (in_uef == null)
				throw new GArgumentNullException("in_uef");
			if (in_ueg == null)
				throw new GArgumentNullException("in_ueg");
			if (in_ueh == null)
				throw new GArgumentNullException("in_ueh");
			if (in_uei == null)
				throw new GArgumentNullException("in_uei");
			if (in_uej == null)
				throw new GArgumentNullException("in_uej");
			if (in_te0 == null)
				throw new GArgumentNullException("in_te0");
			if (in_te1 == null)
				throw new GArgumentNullException("in_te1");
			if (in_te2 == null)
				throw new GArgumentNullException("in_te2");
			if (in_te3 == null)
				throw new GArgumentNullException("in_te3");
			if (in_te4 == null)
				throw new GArgumentNullException("in_te4");
			// The log sequence number and mode are not touched by this overload; they keep any
			// earlier value or take their defaults when Execute reads them.
			this.m_oin_rok.DbValue = in_rok.DbValue;
			this.m_oin_ico.DbValue = in_ico.DbValue;
			this.m_oin_uea.DbValue = in_uea.DbValue;
			this.m_oin_ueb.DbValue = in_ueb.DbValue;
			this.m_oin_uec.DbValue = in_uec.DbValue;
			this.m_oin_ued.DbValue = in_ued.DbValue;
			this.m_oin_uee.DbValue = in_uee.DbValue;
			this.m_oin_uef.DbValue = in_uef.DbValue;
			this.m_oin_ueg.DbValue = in_ueg.DbValue;
			this.m_oin_ueh.DbValue = in_ueh.DbValue;
			this.m_oin_uei.DbValue = in_uei.DbValue;
			this.m_oin_uej.DbValue = in_uej.DbValue;
			this.m_oin_te0.DbValue = in_te0.DbValue;
			this.m_oin_te1.DbValue = in_te1.DbValue;
			this.m_oin_te2.DbValue = in_te2.DbValue;
			this.m_oin_te3.DbValue = in_te3.DbValue;
			this.m_oin_te4.DbValue = in_te4.DbValue;
		}

		// ----------------------------------------------------
		// Method     : SetInParams
		// Requisites : Parametres in "natural" order
		// ----------------------------------------------------
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_rok, GString in_ico, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4)
		{
			// This overload also sets the log sequence number and mode; passing them stops the
			// session and zero fallbacks from applying.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (in_rok == null)
				throw new GArgumentNullException("in_rok");
			if (in_ico == null)
				throw new GArgumentNullException("in_ico");
			if (in_uea == null)
				throw new GArgumentNullException("in_uea");
			if (in_ueb == null)
				throw new GArgumentNullException("in_ueb");
			if (in_uec == null)
				throw new GArgumentNullException("in_uec");
			if (in_ued == null)
				throw new GArgumentNullException("in_ued");
			if (in_uee == null)
				throw new GArgumentNullException("in_uee");
			if (in_uef == null)
				throw new GArgumentNullException("in_uef");
			if (in_ueg == null)
				throw new GArgumentNullException("in_ueg");
			if (in_ueh == null)
				throw new GArgumentNullException("in_ueh");
			if (in_uei == null)
				throw new GArgumentNullException("in_uei");
			if (in_uej == null)
				throw new GArgumentNullException("in_uej");
			if (in_te0 == null)
				throw new GArgumentNullException("in_te0");
			if (in_te1 == null)
				throw new GArgumentNullException("in_te1");
			if (in_te2 == null)
				throw new GArgumentNullException("in_te2");
			if (in_te3 == null)
				throw new GArgumentNullException("in_te3");
			if (in_te4 == null)
				throw new GArgumentNullException("in_te4");
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oin_rok.DbValue = in_rok.DbValue;
			this.m_oin_ico.DbValue = in_ico.DbValue;
			this.m_oin_uea.DbValue = in_uea.DbValue;
			this.m_oin_ueb.DbValue = in_ueb.DbValue;
			this.m_oin_uec.DbValue = in_uec.DbValue;
			this.m_oin_ued.DbValue = in_ued.DbValue;
			this.m_oin_uee.DbValue = in_uee.DbValue;
			this.m_oin_uef.DbValue = in_uef.DbValue;
			this.m_oin_ueg.DbValue = in_ueg.DbValue;
			this.m_oin_ueh.DbValue = in_ueh.DbValue;
			this.m_oin_uei.DbValue = in_uei.DbValue;
			this.m_oin_uej.DbValue = in_uej.DbValue;
			this.m_oin_te0.DbValue = in_te0.DbValue;
			this.m_oin_te1.DbValue = in_te1.DbValue;
			this.m_oin_te2.DbValue = in_te2.DbValue;
			this.m_oin_te3.DbValue = in_te3.DbValue;
			this.m_oin_te4.DbValue = in_te4.DbValue;
		}
		//</4_SetInParams>
		#endregion
		// Constructor.
		public gspg_ekomakexuete(GDatabase db) : base(db)
		{
			// An empty package name is passed as is to SpPrepare and DbExecute with the owner and
			// procedure names.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekomakexuete";

			// The error properties map to base members, so their column names are set here rather
			// than in field initialisers; the output names carry the v_ and o_ prefixes.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_txt_err.SourceColumn = "v_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		// Constructor.
		public gspg_ekomakexuete() : this(null)
		{

		}

		// ----------------------------------------------------
		// Method     : Execute
		// Description: Execute this instance.
		// ----------------------------------------------------
		//<4 ExecuteScript>
		public void Execute()
		{

			// The order of steps matters: parameters are defined after prepare and before execute.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The input order must match the procedure's parameter order; reading the first two
			// properties here applies their session and zero defaults.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				in_rok,
				in_ico,
				in_uea,
				in_ueb,
				in_uec,
				in_ued,
				in_uee,
				in_uef,
				in_ueg,
				in_ueh,
				in_uei,
				in_uej,
				in_te0,
				in_te1,
				in_te2,
				in_te3,
				in_te4
				);

			// Output order likewise follows the procedure, with the five error values before
			// v_xuete.
			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_txt_err,
				o_lok_err,
				v_xuete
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
			// Same parameter order as Execute; error handling is left to the base DbExecute, which
			// gets the location code to report with any error.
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
					in_rok
					,
					in_ico
					,
					in_uea
					,
					in_ueb
					,
					in_uec
					,
					in_ued
					,
					in_uee
					,
					in_uef
					,
					in_ueg
					,
					in_ueh
					,
					in_uei
					,
					in_uej
					,
					in_te0
					,
					in_te1
					,
					in_te2
					,
					in_te3
					,
					in_te4
				},
				new IGDbType[] {
					v_err_code
					,
					v_sql_err
					,
					v_isam_err
					,
					v_txt_err
					,
					o_lok_err
					,
					v_xuete
				}
				);
		}
		/*</4 DbExecute>*/
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored; this only runs Execute.
			this.Execute();
		}
	}
}
