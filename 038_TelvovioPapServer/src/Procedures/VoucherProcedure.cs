/*
 * Wraps one call to the stored procedure spg_rzafceuvo01 owned by vas. It holds twelve typed
 * inputs and one extra output in fields, exposes them as properties and binds them to the call
 * through Execute or DbExecute. Callers fill the inputs through the setters or one of the two
 * SetInParams overloads, run one execution method, then read the outputs from the same object. The
 * five error outputs are kept by the base class and only surfaced here. a_log_por_cislo and
 * a_com_mode take defaults if they are still null when first read.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Pap.Server.Procedures
{
	/// <summary>
	/// Inputs persist on an instance across executions until they are overwritten, so reusing an
	/// instance carries earlier inputs into the next call.
	/// </summary>
	[System.Security.SecurityCritical]
	public class VoucherProcedure : GSpgLogicGinBase, GSPGenerator470
	{
        #region instance atributes
		/// <summary>
		/// Each field's SourceColumn equals the procedure parameter name it is bound under. The
		/// setters keep these objects and change only their values, so the column names set here
		/// stay attached.
		/// </summary>
		private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo"};
		private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode"};
		private Telvovio.General.GString m_oa_ixs_zak = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zak"};
		private Telvovio.General.GString m_oa_zda_sch = new Telvovio.General.GString(1) { SourceColumn = "a_zda_sch"};
		private Telvovio.General.GString m_oa_storno = new Telvovio.General.GString(1) { SourceColumn = "a_storno"};
		private Telvovio.General.GInt16 m_oa_rok = new Telvovio.General.GInt16() { SourceColumn = "a_rok"};
		private Telvovio.General.GInt32 m_oa_por_cis = new Telvovio.General.GInt32() { SourceColumn = "a_por_cis"};
		private Telvovio.General.GDecimal m_oa_c = new Telvovio.General.GDecimal() { SourceColumn = "a_c"};
		private Telvovio.General.GString m_oa_lic = new Telvovio.General.GString(4) { SourceColumn = "a_lic"};
		private Telvovio.General.GInt64 m_oa_ikc = new Telvovio.General.GInt64() { SourceColumn = "a_ikc"};
		private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_lpc"};
		private Telvovio.General.GString m_oa_ixs_zmp = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zmp"};
		/// <summary>
		/// The procedure's own output value, kept apart from the error outputs that live in the
		/// base class.
		/// </summary>
		private Telvovio.General.GInt32 m_ofceuvo = new Telvovio.General.GInt32() { SourceColumn = "fceuvo"};

        #endregion instance atributes

        #region constructors
		public VoucherProcedure(Telvovio.Support.Database.GDatabase db) : base(db)
		{ 
			// Identifies the procedure to call; the package name is left empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_rzafceuvo01";
			// The error output objects belong to the base class, so their column names are
			// assigned here rather than in field initialisers.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Passes a null database to the base; the instance can still collect parameter values.
		/// </summary>
		public VoucherProcedure() : this(null)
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
				// A null value is filled from the session's LogPorCislo and stored, so the first
				// read fixes the value for later executions unless a setter or SetInParams
				// replaces it.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return (Telvovio.General.GInt32)m_oa_log_por_cislo;
			}
			set
			{
				// Copies the value into the existing field instead of swapping the object, so
				// SourceColumn survives; a null argument throws NullReferenceException when
				// DbValue is read.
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
					// An unset mode is sent as 0, and like a_log_por_cislo the default is stored
					// on first read.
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
		///In parameter a_ixs_zak
		///</summary>
		public Telvovio.General.GString IndexZak
		{
			get
			{
				// No default is applied: an input that was never set is bound to the call in
				// whatever state the field holds.
				return (Telvovio.General.GString)m_oa_ixs_zak;
			}
			set
			{
				m_oa_ixs_zak.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_zda_sch
		///</summary>
		public Telvovio.General.GString SchedulingFlag
		{
			get
			{
				return (Telvovio.General.GString)m_oa_zda_sch;
			}
			set
			{
				m_oa_zda_sch.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_storno
		///</summary>
		public Telvovio.General.GString a_storno
		{
			get
			{
				return (Telvovio.General.GString)m_oa_storno;
			}
			set
			{
				m_oa_storno.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_rok
		///</summary>
		public Telvovio.General.GInt16 Year
		{
			get
			{
				return (Telvovio.General.GInt16)m_oa_rok;
			}
			set
			{
				m_oa_rok.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_por_cis
		///</summary>
		public Telvovio.General.GInt32 SerialNumber
		{
			get
			{
				return (Telvovio.General.GInt32)m_oa_por_cis;
			}
			set
			{
				m_oa_por_cis.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_c
		///</summary>
		public Telvovio.General.GDecimal Amount
		{
			get
			{
				return (Telvovio.General.GDecimal)m_oa_c;
			}
			set
			{
				m_oa_c.DbValue = value.DbValue;
			}
		}
		///<summary>
		///In parameter a_lic
		///</summary>
		public Telvovio.General.GString LicenseCode
		{
			get
			{
				return (Telvovio.General.GString)m_oa_lic;
			}
			set
			{
				m_oa_lic.DbValue = value.DbValue;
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
				// The error outputs are views onto base-class fields, so this reads whatever the
				// base class holds after a call.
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
		///Out parameter fceuvo
		/// </summary>
		public Telvovio.General.GInt32 FceuvoOutput
		{
			get
			{
				// Backed by the field m_ofceuvo, which this class declares itself, unlike the
				// error outputs.
				return (Telvovio.General.GInt32)m_ofceuvo;
			}
			set
			{
				m_ofceuvo.DbValue = value.DbValue;
			}
		}
        #endregion public properties

        #region memory access methods

		/// <summary>
		///Memory access to in parameters.
		/// </summary>
		public void SetInParams(GString a_ixs_zak, GString a_zda_sch, GString a_storno, GInt16 a_rok, GInt32 a_por_cis, GDecimal a_c, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			// Every argument is checked before any field is written, so a null throws
			// GArgumentNullException and leaves all inputs unchanged. This overload leaves
			// a_log_por_cislo and a_com_mode as they were, so they keep earlier values or fall
			// back to their defaults when read.
			if (a_ixs_zak == null)
				throw new GArgumentNullException("a_ixs_zak");
			if (a_zda_sch == null)
				throw new GArgumentNullException("a_zda_sch");
			if (a_storno == null)
				throw new GArgumentNullException("a_storno");
			if (a_rok == null)
				throw new GArgumentNullException("a_rok");
			if (a_por_cis == null)
				throw new GArgumentNullException("a_por_cis");
			if (a_c == null)
				throw new GArgumentNullException("a_c");
			if (a_lic == null)
				throw new GArgumentNullException("a_lic");
			if (a_ikc == null)
				throw new GArgumentNullException("a_ikc");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");

			m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
			m_oa_zda_sch.DbValue = a_zda_sch.DbValue;
			m_oa_storno.DbValue = a_storno.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_por_cis.DbValue = a_por_cis.DbValue;
			m_oa_c.DbValue = a_c.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

		/// <summary>
		///Memory access to in parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GString a_zda_sch, GString a_storno, GInt16 a_rok, GInt32 a_por_cis, GDecimal a_c, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			// Sets all twelve inputs, including the two that otherwise default, with the same
			// check-all-first rule.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixs_zak == null)
				throw new GArgumentNullException("a_ixs_zak");
			if (a_zda_sch == null)
				throw new GArgumentNullException("a_zda_sch");
			if (a_storno == null)
				throw new GArgumentNullException("a_storno");
			if (a_rok == null)
				throw new GArgumentNullException("a_rok");
			if (a_por_cis == null)
				throw new GArgumentNullException("a_por_cis");
			if (a_c == null)
				throw new GArgumentNullException("a_c");
			if (a_lic == null)
				throw new GArgumentNullException("a_lic");
			if (a_ikc == null)
				throw new GArgumentNullException("a_ikc");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
			m_oa_zda_sch.DbValue = a_zda_sch.DbValue;
			m_oa_storno.DbValue = a_storno.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_por_cis.DbValue = a_por_cis.DbValue;
			m_oa_c.DbValue = a_c.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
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
			// Runs in sequence: prepare the named procedure, bind inputs, bind outputs, execute,
			// then check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Building this array reads a_log_por_cislo and a_com_mode through their getters,
			// which applies their defaults before binding. The entries follow the field order.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				IndexZak,
				SchedulingFlag,
				a_storno,
				Year,
				SerialNumber,
				Amount,
				LicenseCode,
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
				FceuvoOutput
			});

			SpExecute();

			// Comes after SpExecute, so it sees the values the call returned.
			CheckSpResult();
		}
		/// <summary>
		/// Passes the same names and both parameter lists, in the same order as Execute, to a
		/// base-class DbExecute together with the caller's error location code. This method does
		/// not call CheckSpResult itself.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {
			    a_log_por_cislo, 
			    a_com_mode, 
			    IndexZak, 
			    SchedulingFlag, 
			    a_storno, 
			    Year, 
			    SerialNumber, 
			    Amount, 
			    LicenseCode, 
			    IkcNumber, 
			    IndexLpc, 
			    IndexZmp, 
			}, new IGDbType[] {
			    err_code, 
			    sql_err, 
			    isam_err, 
			    txt_err, 
			    lok_err, 
			    FceuvoOutput, 
			});
		}

		/// <summary>
		/// Callers get a compiler warning. All three arguments are ignored and the call just runs
		/// Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}

        #endregion execution methods
	}
}
