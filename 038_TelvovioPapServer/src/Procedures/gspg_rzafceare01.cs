/*
 * Wraps one call to the stored procedure spg_rzafceare01 owned by vas. It holds seven typed inputs
 * and the output fcepev in fields, exposes them as properties and binds them to the call through
 * Execute or DbExecute. Callers set the inputs through the properties or a SetInParams overload,
 * run one execution method, then read fcepev and the base-class error outputs from the same
 * object. a_log_por_cislo and a_com_mode get defaults if they are still null when first read.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Pap.Server.Procedures
{
	/// <summary>
	/// An instance keeps its inputs between executions until they are overwritten, so reuse carries
	/// earlier values forward.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_rzafceare01 : GSpgLogicGinBase, GSPGenerator470
	{
        #region instance atributes
		/// <summary>
		/// SourceColumn on each field equals the procedure parameter name, and these objects are
		/// kept for the instance's lifetime because the setters copy values into them.
		/// </summary>
		private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo"};
		private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode"};
		private Telvovio.General.GInt16 m_oa_rez_pri = new Telvovio.General.GInt16() { SourceColumn = "a_rez_pri"};
		private Telvovio.General.GInt16 m_oa_priz_akt = new Telvovio.General.GInt16() { SourceColumn = "a_priz_akt"};
		private Telvovio.General.GInt64 m_oa_ikc = new Telvovio.General.GInt64() { SourceColumn = "a_ikc"};
		private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_lpc"};
		private Telvovio.General.GString m_oa_ixs_zmp = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zmp"};
		/// <summary>
		/// The procedure's own output, separate from the error outputs held by the base class.
		/// </summary>
		private Telvovio.General.GInt32 m_ofcepev = new Telvovio.General.GInt32() { SourceColumn = "fcepev"};

        #endregion instance atributes

        #region constructors
		public gspg_rzafceare01(Telvovio.Support.Database.GDatabase db) : base(db)
		{ 
			// The procedure is addressed by owner and name only; the package name is empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_rzafceare01";
			// Column names for the base-class error outputs are attached here because those
			// objects are not declared in this class.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_rzafceare01() : this(null)
		{ }
        #endregion constructors

        #region public properties
				///<summary>
		///In parameter a_log_por_cislo
		///</summary>
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// When still null, the value is taken from the session's LogPorCislo and stored,
				// so later reads and executions reuse it until a setter overwrites it.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return (Telvovio.General.GInt32)m_oa_log_por_cislo;
			}
			set
			{
				// Replaces only DbValue, keeping the field object and its SourceColumn; a null
				// argument throws NullReferenceException.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_com_mode
		///</summary>
		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					// An unset mode becomes 0 and stays 0 after this first read.
					m_oa_com_mode.DbValue = 0;
				}
				return (Telvovio.General.GInt16)m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_rez_pri
		///</summary>
		public Telvovio.General.GInt16 ReservationPriority
		{
			get
			{
				// No default here, so an unset value is bound exactly as the field holds it.
				return (Telvovio.General.GInt16)m_oa_rez_pri;
			}
			set
			{
				m_oa_rez_pri.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_priz_akt
		///</summary>
		public Telvovio.General.GInt16 a_priz_akt
		{
			get
			{
				return (Telvovio.General.GInt16)m_oa_priz_akt;
			}
			set
			{
				m_oa_priz_akt.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_ikc
		///</summary>
		public Telvovio.General.GInt64 IkcNumber
		{
			get
			{
				return (Telvovio.General.GInt64)m_oa_ikc;
			}
			set
			{
				m_oa_ikc.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_ixs_lpc
		///</summary>
		public Telvovio.General.GString IndexLpc
		{
			get
			{
				return (Telvovio.General.GString)m_oa_ixs_lpc;
			}
			set
			{
				m_oa_ixs_lpc.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_ixs_zmp
		///</summary>
		public Telvovio.General.GString IndexZmp
		{
			get
			{
				return (Telvovio.General.GString)m_oa_ixs_zmp;
			}
			set
			{
				m_oa_ixs_zmp.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter err_code
		/// </summary>
		public Telvovio.General.GInt32 err_code
		{
			get
			{
				// Reads the base-class error code, which holds whatever the base class stores
				// after a call.
				return (Telvovio.General.GInt32)this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter sql_err
		/// </summary>
		public Telvovio.General.GInt32 sql_err
		{
			get
			{
				return (Telvovio.General.GInt32)this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter isam_err
		/// </summary>
		public Telvovio.General.GInt32 isam_err
		{
			get
			{
				return (Telvovio.General.GInt32)this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter txt_err
		/// </summary>
		public Telvovio.General.GString txt_err
		{
			get
			{
				return (Telvovio.General.GString)this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter lok_err
		/// </summary>
		public Telvovio.General.GString lok_err
		{
			get
			{
				return (Telvovio.General.GString)this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		///Out parameter fcepev
		/// </summary>
		public Telvovio.General.GInt32 fcepev
		{
			get
			{
				return (Telvovio.General.GInt32)m_ofcepev;
			}
			set
			{
				m_ofcepev.DbValue = value.DbValue;
			}
		}
        #endregion public properties

        #region memory access methods

		/// <summary>
		///Memory access to in parameters.
		/// </summary>
		public void SetInParams(GInt16 a_rez_pri, GInt16 a_priz_akt, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			// All arguments are validated before any assignment, so a null throws
			// GArgumentNullException with no field changed. This overload does not touch
			// a_log_por_cislo or a_com_mode.
			if (a_rez_pri == null)
				throw new GArgumentNullException("a_rez_pri");
			if (a_priz_akt == null)
				throw new GArgumentNullException("a_priz_akt");
			if (a_ikc == null)
				throw new GArgumentNullException("a_ikc");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");

			m_oa_rez_pri.DbValue = a_rez_pri.DbValue;
			m_oa_priz_akt.DbValue = a_priz_akt.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

		/// <summary>
		///Memory access to in parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_rez_pri, GInt16 a_priz_akt, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			// Also sets the two inputs that otherwise default, after the same up-front null
			// checks.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_rez_pri == null)
				throw new GArgumentNullException("a_rez_pri");
			if (a_priz_akt == null)
				throw new GArgumentNullException("a_priz_akt");
			if (a_ikc == null)
				throw new GArgumentNullException("a_ikc");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_rez_pri.DbValue = a_rez_pri.DbValue;
			m_oa_priz_akt.DbValue = a_priz_akt.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

        #endregion memory access methods

        #region execution methods

		/// <summary>
		///Executes the stored procedure or function
		/// </summary>
		public void Execute()
		{
			// Prepares the procedure, binds inputs then outputs, executes, and finally checks the
			// result.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading a_log_por_cislo and a_com_mode here applies their defaults before binding;
			// the entries follow the field order.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				ReservationPriority,
				a_priz_akt,
				IkcNumber,
				IndexLpc,
				IndexZmp
			});

			SpDefineOutParams(new IGDbType[] {
				err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err,
				fcepev
			});

			SpExecute();

			// Runs after SpExecute, so it sees the returned values.
			CheckSpResult();
		}
		public void DbExecute(int a_error_location_code)
		{
			// Passes the same parameter lists as Execute, with the caller's error location code,
			// to the base-class DbExecute. CheckSpResult is not called here.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {
			    a_log_por_cislo, 
			    a_com_mode, 
			    ReservationPriority, 
			    a_priz_akt, 
			    IkcNumber, 
			    IndexLpc, 
			    IndexZmp, 
			}, new IGDbType[] {
			    err_code, 
			    sql_err, 
			    isam_err, 
			    txt_err, 
			    lok_err, 
			    fcepev, 
			});
		}

		/// <summary>
		/// Obsolete: callers get a compiler warning, and all three arguments are ignored in favour
		/// of a plain Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}

        #endregion execution methods
	}
}
