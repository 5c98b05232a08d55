/*
 * Wraps a call of the stored procedure SPG_PRED_NIKAM_01 owned by VAS, which has four inputs and
 * only the five inherited error outputs. The constructor creates the input holders and names each
 * after its parameter. SetInParams or the properties fill these holders, and Execute prepares,
 * binds, runs and checks the call in that order.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.Support.Database;


	[System.Security.SecurityCriticalAttribute()]
	public class gspg_pred_nikam_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		// DECLARATIONS OF STORED PROCEDURE INPARAMS

		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixp;
		private Telvovio.General.GDateTime m_oa_dat_zmena;


		/// <summary>
		/// Builds each input holder before any property can read it and names it after its
		/// parameter; the error holders come from the base class, so only their column names are
		/// set.
		/// </summary>
		public gspg_pred_nikam_01(GDatabase db) : base(db)
		{
		// ASSIGN INPARAMS

			m_oa_log_por_cislo = new Telvovio.General.GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new Telvovio.General.GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_ixp = new Telvovio.General.GString(12);
			m_oa_ixp.SourceColumn = "a_ixp";
			m_oa_dat_zmena = new Telvovio.General.GDateTime();
			m_oa_dat_zmena.SourceColumn = "a_dat_zmena";

			// These names are read back through base.OwnerName, base.PackageName and
			// base.ProcedureName in Execute.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRED_NIKAM_01";

			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_pred_nikam_01() : this(null)
		{
		}

		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// If unset, the first read copies the session's LogPorCislo, and that value then
				// stays for this instance.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
		
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// If unset, the first read writes 0, which then persists.
					m_oa_com_mode.DbValue = (System.Int16)0;
				}
		
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		public Telvovio.General.GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt32 o_err_code
		{
			get { return this.GinErrCode; }
			set { this.GinErrCode.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt32 o_sql_err
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt32 o_isam_err
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString o_err_txt
		{
			get { return this.GinTxtErr; }
			set { this.GinTxtErr.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { this.GinLokErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Leaves a_log_por_cislo and a_com_mode untouched, so they get their session and zero
		/// defaults when Execute reads them; both null checks run before either copy.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixp,
								Telvovio.General.GDateTime a_dat_zmena)
		{
			if (a_ixp == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixp");
			}

			if (a_dat_zmena == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
			}

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Also sets the two leading inputs, so their defaults are not used; a null argument throws
		/// before any field changes.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,
								Telvovio.General.GInt16 a_com_mode,
								Telvovio.General.GString a_ixp,
								Telvovio.General.GDateTime a_dat_zmena)
		{
			if (a_log_por_cislo == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_com_mode");
			}

			if (a_ixp == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixp");
			}

			if (a_dat_zmena == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
			}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Inputs are bound through the properties, so the defaults apply here; with no
		/// procedure-specific outputs, the error properties are the only results to read after the
		/// call.
		/// </summary>
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			this.SpDefineInParams(
				new Telvovio.General.IGDbType[]
					{
						a_log_por_cislo,
						a_com_mode,
						a_ixp,
						a_dat_zmena
					}
				);
			this.SpDefineOutParams(
				new Telvovio.General.IGDbType[]
					{
						o_err_code,
						o_sql_err,
						o_isam_err,
						o_err_txt,
						o_lok_err
					}
				);

			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// All three arguments are ignored and the call is the same as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
		{
			// PROSÍM POUŽIJTE: gspg_pred_nikam_01.Execute()"
			this.Execute();
		}

	}
}
