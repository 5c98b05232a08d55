///ApplicationServer.GeneratedCode.Procedures.SP_LOGIN_FUN10.cs

//using Telvovio.Support.Utils;
//using Telvovio.Support.Utils.Logging;
using Telvovio.Support.Database;
//using Telvovio.General.DbTypes;
//using Telvovio.Support.AdtRuntime;
using Telvovio.Utils;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Class representing stored procedure 'VAS.SP_LOGIN_FUN10'
	/// </summary>
	/// <remarks>
	/// \class gsp_login_fun10
	///
	/// \brief Class gsp_login_fun10
	///
	/// This class allows calling stored procedure <i>SP_LOGIN_FUN10</i>
	/// of package <i>$owner$.</i>. Use <see cref="Execute"/> to
	/// call the stored procedure when all required properties
	/// have been set using <see cref="SetInParams()"/> as appropriate.<para>
	/// </para>
	///
	/// \sa class_GSpgLogicBase
	/// </remarks>
	[System.Security.SecurityCritical]
	public class gsp_login_fun10 : GSpgLogicBase , GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Default class constructor
		/// </summary>
		/// <param name="db">Database connection to use</param>
		public gsp_login_fun10( Telvovio.Support.Database.GDatabase db ) : base(db) {
			#region member initialization

			// Each parameter object is created once here and kept for the life of the wrapper;
			// setters copy DbValue into it rather than replacing it, so references taken from the
			// getters stay valid.
			GInt32 tmp0 = new GInt32();
			((GDbType)tmp0).SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmp0;
			// Width 12 for the three input strings of this procedure; a value longer than that
			// depends on how GString handles its declared length.
			GString tmp1 = new GString((ushort)12);
			((GDbType)tmp1).SourceColumn = "a_ixs_fun";
			m_oa_ixs_fun = tmp1;
			GString tmp2 = new GString((ushort)12);
			((GDbType)tmp2).SourceColumn = "a_ixs_ins";
			m_oa_ixs_ins = tmp2;
			GString tmp3 = new GString((ushort)12);
			((GDbType)tmp3).SourceColumn = "a_ixs_zmp";
			m_oa_ixs_zmp = tmp3;
			GInt32 tmp4 = new GInt32();
			((GDbType)tmp4).SourceColumn = "o_err_code";
			m_oo_err_code = tmp4;
			GInt32 tmp5 = new GInt32();
			((GDbType)tmp5).SourceColumn = "o_sql_err";
			m_oo_sql_err = tmp5;
			GInt32 tmp6 = new GInt32();
			((GDbType)tmp6).SourceColumn = "o_isam_err";
			m_oo_isam_err = tmp6;
			// The error text buffer is sized 254, wider than the input strings, so the procedure's
			// message has room to come back.
			GString tmp7 = new GString((ushort)254);
			((GDbType)tmp7).SourceColumn = "o_err_txt";
			m_oo_err_txt = tmp7;
			// Owner, package and procedure name are what Execute passes to SpPrepare; an empty
			// package name means the procedure is addressed by owner and name alone.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SP_LOGIN_FUN10";

			#endregion // member initialization;
		}
		/// <summary>
		/// Another flavor of constructor
		/// </summary>
		public gsp_login_fun10() : this( null ) {
			// NOP
		}

		#region public properties

		/// <summary>
		/// [in] a_log_por_cislo (smallint)
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				#region def value handling
				// A null session number is replaced by the current session's LogPorCislo on first
				// read, so callers may leave it unset. Once filled, the value stays until it is
				// set again.
				if( ((GDbType)m_oa_log_por_cislo).IsNull ) {
					((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)SessionInfo.LogPorCislo).DbValue;
				}
				#endregion // def value handling

				return m_oa_log_por_cislo;
			}

			// Copies the value into the existing parameter object instead of storing the caller's
			// reference, so later changes to the caller's object do not reach this wrapper.
			set {
				((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [in] a_ixs_fun (char)
		/// </summary>
		public GString a_ixs_fun {
			get {
				return m_oa_ixs_fun;
			}

			set {
				((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [in] a_ixs_ins (char)
		/// </summary>
		public GString a_ixs_ins {
			get {
				return m_oa_ixs_ins;
			}

			set {
				((GDbType)m_oa_ixs_ins).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [in] a_ixs_zmp (char)
		/// </summary>
		public GString a_ixs_zmp {
			get {
				return m_oa_ixs_zmp;
			}

			set {
				((GDbType)m_oa_ixs_zmp).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] o_err_code (smallint)
		/// </summary>
		public GInt32 o_err_code {
			get {
				return m_oo_err_code;
			}

			set {
				((GDbType)m_oo_err_code).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] o_sql_err (smallint)
		/// </summary>
		public GInt32 o_sql_err {
			get {
				return m_oo_sql_err;
			}

			set {
				((GDbType)m_oo_sql_err).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] o_isam_err (smallint)
		/// </summary>
		public GInt32 o_isam_err {
			get {
				return m_oo_isam_err;
			}

			set {
				((GDbType)m_oo_isam_err).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] o_err_txt (char)
		/// </summary>
		public GString o_err_txt {
			get {
				return m_oo_err_txt;
			}

			set {
				((GDbType)m_oo_err_txt).DbValue = ((GDbType)value).DbValue;
			}
		}

		#endregion // public properties

		#region public methods

		/// <summary>
		/// Initializes input parameters
		/// </summary>
		/// <param name="a_ixs_fun"><see cref="gsp_login_fun10.a_ixs_fun"/></param>
		/// <param name="a_ixs_ins"><see cref="gsp_login_fun10.a_ixs_ins"/></param>
		/// <param name="a_ixs_zmp"><see cref="gsp_login_fun10.a_ixs_zmp"/></param>
		/// <exception cref="GArgumentNullException">Parameter argument is <i>null</i></exception>
		public void SetInParams( GString a_ixs_fun, GString a_ixs_ins, GString a_ixs_zmp ) {
			// All three strings are checked before any is assigned, so a null argument throws and
			// leaves every parameter as it was.
			if( a_ixs_fun == null ) {
				throw new GArgumentNullException("a_ixs_fun");
			}
			if( a_ixs_ins == null ) {
				throw new GArgumentNullException("a_ixs_ins");
			}
			if( a_ixs_zmp == null ) {
				throw new GArgumentNullException("a_ixs_zmp");
			}

			((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
			((GDbType)m_oa_ixs_ins).DbValue = ((GDbType)a_ixs_ins).DbValue;
			((GDbType)m_oa_ixs_zmp).DbValue = ((GDbType)a_ixs_zmp).DbValue;
		}

		/// <summary>
		/// Initializes input parameters
		/// </summary>
		/// <param name="a_log_por_cislo"><see cref="gsp_login_fun10.a_log_por_cislo"/></param>
		/// <param name="a_ixs_fun"><see cref="gsp_login_fun10.a_ixs_fun"/></param>
		/// <param name="a_ixs_ins"><see cref="gsp_login_fun10.a_ixs_ins"/></param>
		/// <param name="a_ixs_zmp"><see cref="gsp_login_fun10.a_ixs_zmp"/></param>
		/// <exception cref="GArgumentNullException">Parameter argument is <i>null</i></exception>
		public void SetInParams( GInt32 a_log_por_cislo, GString a_ixs_fun, GString a_ixs_ins, GString a_ixs_zmp ) {
			// The session number is checked first, and nothing is assigned unless all four
			// arguments are non-null.
			if( a_log_por_cislo == null ) {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if( a_ixs_fun == null ) {
				throw new GArgumentNullException("a_ixs_fun");
			}
			if( a_ixs_ins == null ) {
				throw new GArgumentNullException("a_ixs_ins");
			}
			if( a_ixs_zmp == null ) {
				throw new GArgumentNullException("a_ixs_zmp");
			}

			((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
			((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
			((GDbType)m_oa_ixs_ins).DbValue = ((GDbType)a_ixs_ins).DbValue;
			((GDbType)m_oa_ixs_zmp).DbValue = ((GDbType)a_ixs_zmp).DbValue;
		}

		/// <summary>
		/// Calls stored procedure with all procedure
		/// parameters as set through the respective properties
		/// </summary>
		/// <exception cref="GDatabaseException">Database operation failed</exception>
		public void Execute() {
			// The order is fixed: prepare, define inputs, define outputs, execute, then check the
			// result.
			SpPrepare( OwnerName, PackageName, ProcedureName );

			// Inputs are read through the properties, not the fields, so the session default is
			// applied here when no number was set. The array order must match the procedure's
			// parameter order.
			SpDefineInParams( new IGDbType[]{a_log_por_cislo, a_ixs_fun, a_ixs_ins, a_ixs_zmp} );
			// Output order must match the procedure's output parameters; the values land in the
			// same objects the properties return.
			SpDefineOutParams( new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt} );

			SpExecute();
			// After SpExecute, CheckSpResult evaluates the call's outcome; the out properties are
			// only read after this returns.
			CheckSpResult();
		}
		#endregion // public methods

		#region member fields

		/// <summary>
		/// [in] a_log_por_cislo (smallint)
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// [in] a_ixs_fun (char)
		/// </summary>
		private GString m_oa_ixs_fun;
		/// <summary>
		/// [in] a_ixs_ins (char)
		/// </summary>
		private GString m_oa_ixs_ins;
		/// <summary>
		/// [in] a_ixs_zmp (char)
		/// </summary>
		private GString m_oa_ixs_zmp;
		/// <summary>
		/// [out] o_err_code (smallint)
		/// </summary>
		private GInt32 m_oo_err_code;
		/// <summary>
		/// [out] o_sql_err (smallint)
		/// </summary>
		private GInt32 m_oo_sql_err;
		/// <summary>
		/// [out] o_isam_err (smallint)
		/// </summary>
		private GInt32 m_oo_isam_err;
		/// <summary>
		/// [out] o_err_txt (char)
		/// </summary>
		private GString m_oo_err_txt;
		#endregion // member fields
	}
}
