/*
 * Wraps one call to the stored procedure spg_ekosmsr64, owned by "vas", in an object that holds
 * its parameters. The caller fills the inputs through the properties or one of the SetInParams
 * overloads. The caller then runs the procedure with Execute or DbExecute, which pass the input
 * objects and output objects in a fixed order to the base class. After the call, the caller reads
 * the o_* properties. The five error outputs are not separate fields; they forward to error
 * holders that the base class owns.
 */
namespace Telvovio.Eko.Server
{
	using System;
	using System.Security.Permissions;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;

	using Telvovio.Support.Database;
	using Telvovio.General.GeneratedBy;

	/// <summary>
	/// Each instance holds one call's parameter set. Inputs and outputs live in G* wrapper objects
	/// whose SourceColumn matches the procedure parameter they bind to. Property setters copy
	/// values into these objects and never replace them.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_ekosmsr64 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Session-related input. It stays null until set, and the getter then fills it from the
		/// current session, so an explicit value takes precedence.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Mode input. The getter turns null into 0 on first read.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// Business inputs. None of them has a default, so a value never set is sent as whatever a
		/// fresh wrapper holds.
		/// </summary>
		private GInt16 m_oin_rok = new GInt16() { SourceColumn = "in_rok" };
		/// <summary>
		/// The number passed to each GString constructor is kept as declared here. Input and output
		/// pairs use the same number, except nks: in_nks uses 10 and o_nks uses 12.
		/// </summary>
		private GString m_oin_ico = new GString(10) { SourceColumn = "in_ico" };
		private GString m_oin_ucs = new GString(10) { SourceColumn = "in_ucs" };
		private GString m_oin_nks = new GString(10) { SourceColumn = "in_nks" };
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
		/// <summary>
		/// Output holders. They are handed to the base class as output parameters in Execute and
		/// DbExecute, so read them only after one of those calls.
		/// </summary>
		private GString m_oo_nks = new GString(12) { SourceColumn = "o_nks" };
		private GString m_oo_uea = new GString(3) { SourceColumn = "o_uea" };
		private GString m_oo_ueb = new GString(4) { SourceColumn = "o_ueb" };
		private GString m_oo_uec = new GString(12) { SourceColumn = "o_uec" };
		private GString m_oo_ued = new GString(12) { SourceColumn = "o_ued" };
		private GString m_oo_uee = new GString(12) { SourceColumn = "o_uee" };
		private GString m_oo_uef = new GString(3) { SourceColumn = "o_uef" };
		private GString m_oo_ueg = new GString(16) { SourceColumn = "o_ueg" };
		private GString m_oo_ueh = new GString(4) { SourceColumn = "o_ueh" };
		private GString m_oo_uei = new GString(4) { SourceColumn = "o_uei" };
		private GString m_oo_uej = new GString(12) { SourceColumn = "o_uej" };
		private GString m_oo_te0 = new GString(16) { SourceColumn = "o_te0" };
		private GString m_oo_te1 = new GString(16) { SourceColumn = "o_te1" };
		private GString m_oo_te2 = new GString(16) { SourceColumn = "o_te2" };
		private GString m_oo_te3 = new GString(6) { SourceColumn = "o_te3" };
		private GString m_oo_te4 = new GString(12) { SourceColumn = "o_te4" };
		/// <summary>
		/// Fixes the procedure's owner, its empty package name and its procedure name. It also
		/// renames the inherited error holders to the procedure's o_*_err parameter names, so they
		/// bind to those outputs.
		/// </summary>
		public gspg_ekosmsr64(GDatabase db) : base(db) {
			// The owner, package and procedure names set here are the ones Execute and DbExecute
			// pass on through OwnerName, PackageName and ProcedureName.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekosmsr64";    
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Delegates to the main constructor with no database object.
		/// </summary>
		public gspg_ekosmsr64() : this((GDatabase)null)	{		}

		/// <summary>
		/// Reads of this property feed the parameter arrays in Execute and DbExecute. Any default
		/// is therefore resolved at the moment the call is built.
		/// </summary>
		public GInt32 a_log_por_cislo 
        {
			get {
				// The fallback applies only while the value is null. Once filled, the value stays,
				// even if SessionInfo.LogPorCislo changes later, unless the caller sets it again.
				if(m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
				return m_oa_log_por_cislo;
			}
			// Copies DbValue into the existing object. References already handed out, and the
			// SourceColumn, stay valid.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode 
        {
			get {
				// A null mode becomes 0 here. A caller who passes a wrapper holding null therefore
				// still sends 0.
				if(m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GInt16 in_rok 
        {
			// Getters on plain inputs return the stored object itself. Changing that object's
			// DbValue changes what will be sent.
			get { return m_oin_rok; }
			set { m_oin_rok.DbValue = value.DbValue; }
		}
		public GString in_ico 
        {
			get { return m_oin_ico; }
			set { m_oin_ico.DbValue = value.DbValue; }
		}
		public GString in_ucs 
        {
			get { return m_oin_ucs; }
			set { m_oin_ucs.DbValue = value.DbValue; }
		}
		public GString in_nks 
        {
			get { return m_oin_nks; }
			set { m_oin_nks.DbValue = value.DbValue; }
		}
		public GString in_uea 
        {
			get { return m_oin_uea; }
			set { m_oin_uea.DbValue = value.DbValue; }
		}
		public GString in_ueb 
        {
			get { return m_oin_ueb; }
			set { m_oin_ueb.DbValue = value.DbValue; }
		}
		public GString in_uec 
        {
			get { return m_oin_uec; }
			set { m_oin_uec.DbValue = value.DbValue; }
		}
		public GString in_ued 
        {
			get { return m_oin_ued; }
			set { m_oin_ued.DbValue = value.DbValue; }
		}
		public GString in_uee 
        {
			get { return m_oin_uee; }
			set { m_oin_uee.DbValue = value.DbValue; }
		}
		public GString in_uef 
        {
			get { return m_oin_uef; }
			set { m_oin_uef.DbValue = value.DbValue; }
		}
		public GString in_ueg 
        {
			get { return m_oin_ueg; }
			set { m_oin_ueg.DbValue = value.DbValue; }
		}
		public GString in_ueh 
        {
			get { return m_oin_ueh; }
			set { m_oin_ueh.DbValue = value.DbValue; }
		}
		public GString in_uei 
        {
			get { return m_oin_uei; }
			set { m_oin_uei.DbValue = value.DbValue; }
		}
		public GString in_uej 
        {
			get { return m_oin_uej; }
			set { m_oin_uej.DbValue = value.DbValue; }
		}
		public GString in_te0 
        {
			get { return m_oin_te0; }
			set { m_oin_te0.DbValue = value.DbValue; }
		}
		public GString in_te1 
        {
			get { return m_oin_te1; }
			set { m_oin_te1.DbValue = value.DbValue; }
		}
		public GString in_te2 
        {
			get { return m_oin_te2; }
			set { m_oin_te2.DbValue = value.DbValue; }
		}
		public GString in_te3 
        {
			get { return m_oin_te3; }
			set { m_oin_te3.DbValue = value.DbValue; }
		}
		public GString in_te4 
        {
			get { return m_oin_te4; }
			set { m_oin_te4.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The error outputs proxy the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr
		/// and GinLokErr. Whatever the base class stores there after a call is what these return.
		/// </summary>
		public GInt32 o_gor_err 
        {
			get { return GinErrCode; }
			// Assigning copies into the base-owned holder, which keeps the SourceColumn set in the
			// constructor.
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
		/// <summary>
		/// Result outputs follow the same copy-on-set pattern as the inputs. Their values come from
		/// the procedure call.
		/// </summary>
		public GString o_nks 
        {
			get { return m_oo_nks; }
			set { m_oo_nks.DbValue = value.DbValue; }
		}
		public GString o_uea 
        {
			get { return m_oo_uea; }
			set { m_oo_uea.DbValue = value.DbValue; }
		}
		public GString o_ueb 
        {
			get { return m_oo_ueb; }
			set { m_oo_ueb.DbValue = value.DbValue; }
		}
		public GString o_uec 
        {
			get { return m_oo_uec; }
			set { m_oo_uec.DbValue = value.DbValue; }
		}
		public GString o_ued 
        {
			get { return m_oo_ued; }
			set { m_oo_ued.DbValue = value.DbValue; }
		}
		public GString o_uee 
        {
			get { return m_oo_uee; }
			set { m_oo_uee.DbValue = value.DbValue; }
		}
		public GString o_uef 
        {
			get { return m_oo_uef; }
			set { m_oo_uef.DbValue = value.DbValue; }
		}
		public GString o_ueg 
        {
			get { return m_oo_ueg; }
			set { m_oo_ueg.DbValue = value.DbValue; }
		}
		public GString o_ueh 
        {
			get { return m_oo_ueh; }
			set { m_oo_ueh.DbValue = value.DbValue; }
		}
		public GString o_uei 
        {
			get { return m_oo_uei; }
			set { m_oo_uei.DbValue = value.DbValue; }
		}
		public GString o_uej 
        {
			get { return m_oo_uej; }
			set { m_oo_uej.DbValue = value.DbValue; }
		}
		public GString o_te0 
        {
			get { return m_oo_te0; }
			set { m_oo_te0.DbValue = value.DbValue; }
		}
		public GString o_te1 
        {
			get { return m_oo_te1; }
			set { m_oo_te1.DbValue = value.DbValue; }
		}
		public GString o_te2 
        {
			get { return m_oo_te2; }
			set { m_oo_te2.DbValue = value.DbValue; }
		}
		public GString o_te3 
        {
			get { return m_oo_te3; }
			set { m_oo_te3.DbValue = value.DbValue; }
		}
		public GString o_te4 
        {
			get { return m_oo_te4; }
			set { m_oo_te4.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Sets the nineteen business inputs and leaves a_log_por_cislo and a_com_mode untouched.
		/// Their getter defaults therefore still apply when they are null. Every argument is
		/// checked before anything is copied, so a null argument throws GArgumentNullException and
		/// no field is changed.
		/// </summary>
		public void SetInParams(GInt16 in_rok,GString in_ico,GString in_ucs,GString in_nks,GString in_uea,GString in_ueb,GString in_uec,GString in_ued,GString in_uee,GString in_uef,GString in_ueg,GString in_ueh,GString in_uei,GString in_uej,GString in_te0,GString in_te1,GString in_te2,GString in_te3,GString in_te4) {
			if (in_rok == null) { throw new GArgumentNullException("in_rok" ); } 
			if (in_ico == null) { throw new GArgumentNullException("in_ico" ); } 
			if (in_ucs == null) { throw new GArgumentNullException("in_ucs" ); } 
			if (in_nks == null) { throw new GArgumentNullException("in_nks" ); } 
			if (in_uea == null) { throw new GArgumentNullException("in_uea" ); } 
			if (in_ueb == null) { throw new GArgumentNullException("in_ueb" ); } 
			if (in_uec == null) { throw new GArgumentNullException("in_uec" ); } 
			if (in_ued == null) { throw new GArgumentNullException("in_ued" ); } 
			if (in_uee == null) { throw new GArgumentNullException("in_uee" ); } 
			if (in_uef == null) { throw new GArgumentNullException("in_uef" ); } 
			if (in_ueg == null) { throw new GArgumentNullException("in_ueg" ); } 
			if (in_ueh == null) { throw new GArgumentNullException("in_ueh" ); } 
			if (in_uei == null) { throw new GArgumentNullException("in_uei" ); } 
			if (in_uej == null) { throw new GArgumentNullException("in_uej" ); } 
			if (in_te0 == null) { throw new GArgumentNullException("in_te0" ); } 
			if (in_te1 == null) { throw new GArgumentNullException("in_te1" ); } 
			if (in_te2 == null) { throw new GArgumentNullException("in_te2" ); } 
			if (in_te3 == null) { throw new GArgumentNullException("in_te3" ); } 
			if (in_te4 == null) { throw new GArgumentNullException("in_te4" ); } 
			// Copying starts only after all checks have passed. The assignment order has no effect
			// on the result.
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_nks.DbValue = in_nks.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
		}
		/// <summary>
		/// Same as the shorter overload, plus the two leading inputs. A null wrapper throws, but a
		/// wrapper whose DbValue is null is accepted.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GInt16 in_rok,GString in_ico,GString in_ucs,GString in_nks,GString in_uea,GString in_ueb,GString in_uec,GString in_ued,GString in_uee,GString in_uef,GString in_ueg,GString in_ueh,GString in_uei,GString in_uej,GString in_te0,GString in_te1,GString in_te2,GString in_te3,GString in_te4) {
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo" ); } 
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode" ); } 
			if (in_rok == null) { throw new GArgumentNullException("in_rok" ); } 
			if (in_ico == null) { throw new GArgumentNullException("in_ico" ); } 
			if (in_ucs == null) { throw new GArgumentNullException("in_ucs" ); } 
			if (in_nks == null) { throw new GArgumentNullException("in_nks" ); } 
			if (in_uea == null) { throw new GArgumentNullException("in_uea" ); } 
			if (in_ueb == null) { throw new GArgumentNullException("in_ueb" ); } 
			if (in_uec == null) { throw new GArgumentNullException("in_uec" ); } 
			if (in_ued == null) { throw new GArgumentNullException("in_ued" ); } 
			if (in_uee == null) { throw new GArgumentNullException("in_uee" ); } 
			if (in_uef == null) { throw new GArgumentNullException("in_uef" ); } 
			if (in_ueg == null) { throw new GArgumentNullException("in_ueg" ); } 
			if (in_ueh == null) { throw new GArgumentNullException("in_ueh" ); } 
			if (in_uei == null) { throw new GArgumentNullException("in_uei" ); } 
			if (in_uej == null) { throw new GArgumentNullException("in_uej" ); } 
			if (in_te0 == null) { throw new GArgumentNullException("in_te0" ); } 
			if (in_te1 == null) { throw new GArgumentNullException("in_te1" ); } 
			if (in_te2 == null) { throw new GArgumentNullException("in_te2" ); } 
			if (in_te3 == null) { throw new GArgumentNullException("in_te3" ); } 
			if (in_te4 == null) { throw new GArgumentNullException("in_te4" ); } 
			// If the passed DbValue is null, the a_log_por_cislo getter still substitutes the
			// session value when Execute reads it. Likewise, a null a_com_mode becomes 0.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_nks.DbValue = in_nks.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
		}
		/// <summary>
		/// Runs the procedure in five steps: prepare the call, declare the inputs, declare the
		/// outputs, execute, then check the result. The arrays are built from the properties, not
		/// the fields, so the defaults for a_log_por_cislo and a_com_mode take effect.
		/// </summary>
		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of this array must match the order of the procedure's inputs. It is
			// a_log_por_cislo, then a_com_mode, then in_rok through in_te4.
			SpDefineInParams(new IGDbType[]{ 
				a_log_por_cislo,a_com_mode, in_rok,in_ico,in_ucs,in_nks,in_uea,in_ueb,in_uec,in_ued,in_uee,in_uef,in_ueg,in_ueh,in_uei,in_uej,in_te0,in_te1,in_te2,in_te3,in_te4 });
			// The five error holders come first, followed by the fifteen result outputs in
			// procedure order. Reordering this array would bind values to the wrong outputs.
			SpDefineOutParams(new IGDbType[]{ 
				o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err,o_nks,o_uea,o_ueb,o_uec,o_ued,o_uee,o_uef,o_ueg,o_ueh,o_uei,o_uej,o_te0,o_te1,o_te2,o_te3,o_te4 });
			SpExecute();
			// Called after SpExecute, once the outputs, including the error holders, have been
			// passed in.
			CheckSpResult();
		}

		/// <summary>
		/// Runs the same call in a single base-class call instead of the stepwise sequence in
		/// Execute. It also passes a caller-chosen location code that goes straight to the base
		/// overload. The two arrays repeat Execute's order exactly, so any change to the parameter
		/// list must be made in both methods.
		/// </summary>
		public void DbExecute(int a_error_location_code) {
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName
			, new IGDbType[] { 
a_log_por_cislo, a_com_mode, in_rok, in_ico, in_ucs, in_nks, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4			}
			, new IGDbType[] { 
o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_nks, o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4			}
			);
		}

		/// <summary>
		/// Kept as obsolete. All three arguments are ignored, and the method only calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}
	}
}
