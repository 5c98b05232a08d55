/*
 * Wraps the database procedure VAS.SPG_INS_GINLEXZ, which has seven inputs and six outputs, each
 * held in a typed parameter object bound by its SourceColumn name. Callers fill the inputs through
 * the properties or one of the SetInParams overloads and then call Execute. Execute prepares the
 * call, registers inputs and outputs in a fixed order, executes, and checks the result. The five
 * error outputs are not fields of this class; they reuse error holders from the base class, so
 * after the call they reflect the same state. Two inputs, a_log_por_cislo and a_com_mode, fall
 * back to defaults when they are still null as Execute reads them.
 */
using System;
using Telvovio.Support.Database; 			// GDatabase, GDbType
using Telvovio.General.GeneratedBy;		// GSPGenerator470



namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_ins_ginlexz : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Backing objects for the seven inputs and the single non-error output; the properties
		/// below expose these same instances.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_exu;
		private GString m_oa_ixs_exu_zas;
		private GInt32 m_oa_por_cis_zas;
		private GInt16 m_oa_verif_exu;
		private GString m_oa_ixs_lpc;
		private GInt32 m_oo_por_cis;

		public gspg_ins_ginlexz(GDatabase db)
			: base(db)
		{
			// Each SourceColumn is the procedure parameter name; the GString parameters are
			// created with length 12.
			m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
			m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
			m_oa_ixs_exu = new GString(12) {SourceColumn = "a_ixs_exu"};
			m_oa_ixs_exu_zas = new GString(12) {SourceColumn = "a_ixs_exu_zas"};
			m_oa_por_cis_zas = new GInt32 {SourceColumn = "a_por_cis_zas"};
			m_oa_verif_exu = new GInt16 {SourceColumn = "a_verif_exu"};
			m_oa_ixs_lpc = new GString(12) {SourceColumn = "a_ixs_lpc"};
			m_oo_por_cis = new GInt32 {SourceColumn = "o_por_cis"};

			// Execute passes OwnerName, PackageName and ProcedureName to SpPrepare; the package
			// name here is empty.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INS_GINLEXZ";

			// These names are set on the base-class objects that the o_ error properties return,
			// which binds those shared objects to the procedure outputs.
			o_gor_err.SourceColumn = "o_gor_err";
			o_db_err.SourceColumn = "o_db_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Konstruktor bez parametru se vola jen z codeline GIN, protoze se vycita vzdycky pres fci GinDb
		/// GinDb u formulare pocita s jednou databazi, a vrati ji v GinDb
		/// </summary>
		public gspg_ins_ginlexz()
			: this(null)
		{ }

		#region Public properties

		public GInt32 a_log_por_cislo
		{
			get
			{
					// A null value takes the session's LogPorCislo on read, so a caller who never
					// sets it (for example through the five-argument SetInParams) sends the
					// session's number.
					if (m_oa_log_por_cislo.IsNull)
					{
						m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
					}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies DbValue into the existing object instead of replacing the reference, so
				// the instance bound to the parameter name stays the same.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
					// Same lazy default as a_log_por_cislo, but with a fixed value of 0.
					if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_exu
		{
			get
			{
				return m_oa_ixs_exu;
			}
			set
			{
				m_oa_ixs_exu.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_exu_zas
		{
			get
			{
				return m_oa_ixs_exu_zas;
			}
			set
			{
				m_oa_ixs_exu_zas.DbValue = value.DbValue;
			}
		}

		public GInt32 a_por_cis_zas
		{
			get
			{
				return m_oa_por_cis_zas;
			}
			set
			{
				m_oa_por_cis_zas.DbValue = value.DbValue;
			}
		}

		public GInt16 a_verif_exu
		{
			get
			{
				return m_oa_verif_exu;
			}
			set
			{
				m_oa_verif_exu.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_lpc
		{
			get
			{
				return m_oa_ixs_lpc;
			}
			set
			{
				m_oa_ixs_lpc.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Reads and writes go to the base class's GinErrCode, so this output and the base error
		/// state are one object; the other error outputs follow the same pattern.
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				return GinErrCode;
			}

			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 o_db_err
		{
			get
			{
				return GinSqlErr;
			}

			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}

			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_err_txt
		{
			get
			{
				return GinTxtErr;
			}

			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}

			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		public GInt32 o_por_cis
		{
			get
			{
				return m_oo_por_cis;
			}
			set
			{
				m_oo_por_cis.DbValue = value.DbValue;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Uklada default hodnoty Inparametru
		/// </summary>
		public void SetInParams(
			GString a_ixs_exu,
			GString a_ixs_exu_zas,
			GInt32 a_por_cis_zas,
			GInt16 a_verif_exu,
			GString a_ixs_lpc)
		{
			// Only null objects are rejected here; an object whose DbValue is null passes and is
			// copied.
			if (a_ixs_exu == null) throw new GArgumentNullException("a_ixs_exu");
			if (a_ixs_exu_zas == null) throw new GArgumentNullException("a_ixs_exu_zas");
			if (a_por_cis_zas == null) throw new GArgumentNullException("a_por_cis_zas");
			if (a_verif_exu == null) throw new GArgumentNullException("a_verif_exu");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

			// a_log_por_cislo and a_com_mode are left unchanged, so unless they were set earlier,
			// their getter defaults apply when Execute runs.
			m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
			m_oa_ixs_exu_zas.DbValue = a_ixs_exu_zas.DbValue;
			m_oa_por_cis_zas.DbValue = a_por_cis_zas.DbValue;
			m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}

		/// <summary>
		/// Uklada vsechny Inparametry
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixs_exu,
			GString a_ixs_exu_zas,
			GInt32 a_por_cis_zas,
			GInt16 a_verif_exu,
			GString a_ixs_lpc)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_exu == null) throw new GArgumentNullException("a_ixs_exu");
			if (a_ixs_exu_zas == null) throw new GArgumentNullException("a_ixs_exu_zas");
			if (a_por_cis_zas == null) throw new GArgumentNullException("a_por_cis_zas");
			if (a_verif_exu == null) throw new GArgumentNullException("a_verif_exu");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

			// This overload sets every input, including the two that otherwise receive defaults.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
			m_oa_ixs_exu_zas.DbValue = a_ixs_exu_zas.DbValue;
			m_oa_por_cis_zas.DbValue = a_por_cis_zas.DbValue;
			m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}


		public void Execute()
		{
			// Prepare, define inputs, define outputs, execute and check must run in this order.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading through the properties rather than the fields is what applies the defaults
			// for a_log_por_cislo and a_com_mode.
			SpDefineInParams(new IGDbType[] {
			a_log_por_cislo,
			a_com_mode,
			a_ixs_exu,
			a_ixs_exu_zas,
			a_por_cis_zas,
			a_verif_exu,
			a_ixs_lpc,
			});

			// The error outputs come first and o_por_cis last; after SpExecute the results are
			// read through the same properties.
			SpDefineOutParams(new IGDbType[] {
			o_gor_err,
			o_db_err,
			o_isam_err,
			o_err_txt,
			o_lok_err,
			o_por_cis,
			});

			SpExecute();

			// Runs only after SpExecute returns.
			CheckSpResult();
		}

		/// <summary>
		/// Ignores all three arguments and just calls Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion

	}

}
