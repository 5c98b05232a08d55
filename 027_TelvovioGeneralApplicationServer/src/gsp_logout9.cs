///ApplicationServer.GeneratedCode.Procedures.SP_LOGOUT9.cs

//using Telvovio.Support.Utils;
//using Telvovio.Support.Utils.Logging;
using Telvovio.Support.Database;
//using Telvovio.General.DbTypes;
//using Telvovio.Support.AdtRuntime;
using Telvovio.Utils;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Class representing stored procedure 'VAS.SP_LOGOUT9'
	/// </summary>
	/// <remarks>
	/// \class gsp_logout9
	///
	/// \brief Class gsp_logout9
	///
	/// This class allows calling stored procedure <i>SP_LOGOUT9</i>
	/// of package <i>$owner$.</i>. Use <see cref="Execute"/> to
	/// call the stored procedure when all required properties
	/// have been set using <see cref="SetInParams()"/> as appropriate.<para>
	/// </para>
	///
	/// \sa class_GSpgLogicBase
	/// </remarks>
	[System.Security.SecurityCritical]
	public class gsp_logout9 : GSpgLogicBase , GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Default class constructor
		/// </summary>
		/// <param name="db">Database connection to use</param>
		public gsp_logout9( Telvovio.Support.Database.GDatabase db ) : base(db) {
			#region member initialization

			// Parameter objects are built once and reused; setters overwrite their DbValue, so the
			// instances themselves never change.
			GInt32 tmp0 = new GInt32();
			((GDbType)tmp0).SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmp0;
			GInt32 tmp1 = new GInt32();
			((GDbType)tmp1).SourceColumn = "err_code";
			m_oerr_code = tmp1;
			GInt32 tmp2 = new GInt32();
			((GDbType)tmp2).SourceColumn = "sql_err";
			m_osql_err = tmp2;
			GInt32 tmp3 = new GInt32();
			((GDbType)tmp3).SourceColumn = "isam_err";
			m_oisam_err = tmp3;
			// The error text buffer is 254 wide, matching the login wrapper.
			GString tmp4 = new GString((ushort)254);
			((GDbType)tmp4).SourceColumn = "err_txt";
			m_oerr_txt = tmp4;
			// These names feed SpPrepare in Execute; the package name is empty here as well.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SP_LOGOUT9";

			#endregion // member initialization;
		}
		/// <summary>
		/// Another flavor of constructor
		/// </summary>
		public gsp_logout9() : this( null ) {
			// NOP
		}

		#region public properties

		/// <summary>
		/// [in] a_log_por_cislo (smallint)
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				#region def value handling
				// An unset session number defaults to the current session's LogPorCislo when first
				// read, so Execute with no inputs logs out the current session.
				if( ((GDbType)m_oa_log_por_cislo).IsNull ) {
					((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)SessionInfo.LogPorCislo).DbValue;
				}
				#endregion // def value handling

				return m_oa_log_por_cislo;
			}

			set {
				((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] err_code (smallint)
		/// </summary>
		public GInt32 err_code {
			get {
				return m_oerr_code;
			}

			set {
				((GDbType)m_oerr_code).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] sql_err (smallint)
		/// </summary>
		public GInt32 sql_err {
			get {
				return m_osql_err;
			}

			set {
				((GDbType)m_osql_err).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] isam_err (smallint)
		/// </summary>
		public GInt32 isam_err {
			get {
				return m_oisam_err;
			}

			set {
				((GDbType)m_oisam_err).DbValue = ((GDbType)value).DbValue;
			}
		}

		/// <summary>
		/// [out] err_txt (char)
		/// </summary>
		public GString err_txt {
			get {
				return m_oerr_txt;
			}

			set {
				((GDbType)m_oerr_txt).DbValue = ((GDbType)value).DbValue;
			}
		}

		#endregion // public properties

		#region public methods

		/// <summary>
		/// Initializes input parameters
		/// </summary>
		public void SetInParams() {
		}

		/// <summary>
		/// Initializes input parameters
		/// </summary>
		/// <param name="a_log_por_cislo"><see cref="gsp_logout9.a_log_por_cislo"/></param>
		/// <exception cref="GArgumentNullException">Parameter argument is <i>null</i></exception>
		public void SetInParams( GInt32 a_log_por_cislo ) {
			// A null argument is refused, so the session default can only be requested by leaving
			// the property unset, not by passing null.
			if( a_log_por_cislo == null ) {
				throw new GArgumentNullException("a_log_por_cislo");
			}

			((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
		}

		/// <summary>
		/// Calls stored procedure with all procedure
		/// parameters as set through the respective properties
		/// </summary>
		/// <exception cref="GDatabaseException">Database operation failed</exception>
		public void Execute() {
			// The steps must run in this order: prepare, define parameters, execute, then check
			// the result.
			SpPrepare( OwnerName, PackageName, ProcedureName );

			// Reading through the property applies the current-session default at call time.
			SpDefineInParams( new IGDbType[]{a_log_por_cislo} );
			// Output order must match the procedure's declared outputs.
			SpDefineOutParams( new IGDbType[]{err_code, sql_err, isam_err, err_txt} );

			SpExecute();
			CheckSpResult();
		}
		#endregion // public methods

		#region member fields

		/// <summary>
		/// [in] a_log_por_cislo (smallint)
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// [out] err_code (smallint)
		/// </summary>
		private GInt32 m_oerr_code;
		/// <summary>
		/// [out] sql_err (smallint)
		/// </summary>
		private GInt32 m_osql_err;
		/// <summary>
		/// [out] isam_err (smallint)
		/// </summary>
		private GInt32 m_oisam_err;
		/// <summary>
		/// [out] err_txt (char)
		/// </summary>
		private GString m_oerr_txt;
		#endregion // member fields
	}
}
