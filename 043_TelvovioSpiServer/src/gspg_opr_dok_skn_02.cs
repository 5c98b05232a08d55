/*
 * Wraps one call of the stored procedure spg_opr_dok_skn_02 owned by vas. The constructor builds
 * one typed holder per input and output and names each after its parameter. The properties and
 * SetInParams overloads copy values into those holders, and Execute or DbExecute passes them in a
 * fixed order to the inherited stored-procedure methods. The five error outputs are not fields
 * here but inherited Gin* objects exposed through o_* properties. A caller sets the inputs, runs
 * Execute or DbExecute, then reads o_out_new_ixs_zup, o_out_dat_zmena and the error properties.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.Support.Database;


	/// <summary>
	/// An instance keeps every input it was given until that input is overwritten, so reusing one
	/// instance for a second call resends any input that was not set again.
	/// </summary>
	[System.Security.SecurityCriticalAttribute()]
	public class gspg_opr_dok_skn_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		// DECLARATIONS OF STORED PROCEDURE INPARAMS

		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixs;
		private Telvovio.General.GString m_oa_ixs_ska;
		private Telvovio.General.GInt16 m_oa_mod;
		private Telvovio.General.GString m_oa_ixs_spi_akt;
		private Telvovio.General.GDateTime m_oa_dat_zmena;
		private Telvovio.General.GInt16 m_oa_rezim;
		private Telvovio.General.GString m_oa_ixb_nda_4;
		private Telvovio.General.GString m_oa_id_skartriz_nda;
		private Telvovio.General.GString m_oa_ixp_skart_riz;

		// DECLARATIONS OF STORED PROCEDURE OUTPARAMS

		private Telvovio.General.GString m_oo_out_new_ixs_zup;
		private Telvovio.General.GDateTime m_oo_out_dat_zmena;

		/// <summary>
		/// The getters and setters use these fields without null checks, so every holder is created
		/// here first; each SourceColumn repeats its property name, which keeps holder and
		/// parameter names aligned.
		/// </summary>
		public gspg_opr_dok_skn_02(GDatabase db) : base(db)
		{
		// ASSIGN INPARAMS

			m_oa_log_por_cislo = new Telvovio.General.GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new Telvovio.General.GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_ixs = new Telvovio.General.GString(12);
			m_oa_ixs.SourceColumn = "a_ixs";
			m_oa_ixs_ska = new Telvovio.General.GString(12);
			m_oa_ixs_ska.SourceColumn = "a_ixs_ska";
			m_oa_mod = new Telvovio.General.GInt16();
			m_oa_mod.SourceColumn = "a_mod";
			m_oa_ixs_spi_akt = new Telvovio.General.GString(12);
			m_oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
			m_oa_dat_zmena = new Telvovio.General.GDateTime();
			m_oa_dat_zmena.SourceColumn = "a_dat_zmena";
			m_oa_rezim = new Telvovio.General.GInt16();
			m_oa_rezim.SourceColumn = "a_rezim";
			m_oa_ixb_nda_4 = new Telvovio.General.GString(12);
			m_oa_ixb_nda_4.SourceColumn = "a_ixb_nda_4";
			m_oa_id_skartriz_nda = new Telvovio.General.GString(254);
			m_oa_id_skartriz_nda.SourceColumn = "a_id_skartriz_nda";
			m_oa_ixp_skart_riz = new Telvovio.General.GString(12);
			m_oa_ixp_skart_riz.SourceColumn = "a_ixp_skart_riz";

		// ASSIGN OUTPARAMS

			m_oo_out_new_ixs_zup = new Telvovio.General.GString(12);
			m_oo_out_new_ixs_zup.SourceColumn = "o_out_new_ixs_zup";
			m_oo_out_dat_zmena = new Telvovio.General.GDateTime();
			m_oo_out_dat_zmena.SourceColumn = "o_out_dat_zmena";

			// These base-class fields are read back through base.OwnerName, base.PackageName and
			// base.ProcedureName in Execute and DbExecute; the package stays empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_opr_dok_skn_02";

			// The error holders belong to the base class, so only their column names are set here,
			// through the o_* properties that return the inherited Gin* objects.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database, so all holders and names are still
		/// set up.
		/// </summary>
		public gspg_opr_dok_skn_02() : this(null)
		{
		}

		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// If no caller set it, the first read copies the session's LogPorCislo into the
				// field, and that value then stays for this instance; Execute and DbExecute read
				// this property, which is how the short SetInParams overload still sends a value.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
		
				return m_oa_log_por_cislo;
			}
			// Setters copy DbValue into the existing holder rather than replacing it, so the
			// object created in the constructor is kept for the life of the instance.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				// If unset, the first read writes 0 into the field; as with a_log_por_cislo, that
				// default then persists.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = (System.Int16)0;
				}
		
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixs
		{
			// Plain inputs have no default: whatever was last stored is sent unchanged.
			get { return m_oa_ixs; }
			set { m_oa_ixs.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixs_ska
		{
			get { return m_oa_ixs_ska; }
			set { m_oa_ixs_ska.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt16 a_mod
		{
			get { return m_oa_mod; }
			set { m_oa_mod.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixs_spi_akt
		{
			get { return m_oa_ixs_spi_akt; }
			set { m_oa_ixs_spi_akt.DbValue = value.DbValue; }
		}

		public Telvovio.General.GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixb_nda_4
		{
			get { return m_oa_ixb_nda_4; }
			set { m_oa_ixb_nda_4.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_id_skartriz_nda
		{
			get { return m_oa_id_skartriz_nda; }
			set { m_oa_id_skartriz_nda.DbValue = value.DbValue; }
		}

		public Telvovio.General.GString a_ixp_skart_riz
		{
			get { return m_oa_ixp_skart_riz; }
			set { m_oa_ixp_skart_riz.DbValue = value.DbValue; }
		}

		public Telvovio.General.GInt32 o_err_code
		{
			// Reads and writes go straight to the inherited GinErrCode, so this value is shared
			// with the base class rather than owned here.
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

		public Telvovio.General.GString o_out_new_ixs_zup
		{
			// Holds the procedure's result after a call; its holder is one of the two outputs
			// bound after the error outputs.
			get { return m_oo_out_new_ixs_zup; }
			set { m_oo_out_new_ixs_zup.DbValue = value.DbValue; }
		}

		public Telvovio.General.GDateTime o_out_dat_zmena
		{
			get { return m_oo_out_dat_zmena; }
			set { m_oo_out_dat_zmena.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Sets only the nine procedure-specific inputs and leaves a_log_por_cislo and a_com_mode
		/// as they are, so on a fresh instance those two get the session and zero defaults when
		/// Execute reads them. Every null check runs before any copy, so a null argument throws
		/// GArgumentNullException and leaves all fields unchanged.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixs,
								Telvovio.General.GString a_ixs_ska,
								Telvovio.General.GInt16 a_mod,
								Telvovio.General.GString a_ixs_spi_akt,
								Telvovio.General.GDateTime a_dat_zmena,
								Telvovio.General.GInt16 a_rezim,
								Telvovio.General.GString a_ixb_nda_4,
								Telvovio.General.GString a_id_skartriz_nda,
								Telvovio.General.GString a_ixp_skart_riz)
		{
			if (a_ixs == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs");
			}

			if (a_ixs_ska == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs_ska");
			}

			if (a_mod == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_mod");
			}

			if (a_ixs_spi_akt == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs_spi_akt");
			}

			if (a_dat_zmena == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
			}

			if (a_rezim == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_rezim");
			}

			if (a_ixb_nda_4 == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixb_nda_4");
			}

			if (a_id_skartriz_nda == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_id_skartriz_nda");
			}

			if (a_ixp_skart_riz == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixp_skart_riz");
			}

			m_oa_ixs.DbValue = a_ixs.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
			m_oa_id_skartriz_nda.DbValue = a_id_skartriz_nda.DbValue;
			m_oa_ixp_skart_riz.DbValue = a_ixp_skart_riz.DbValue;
		}

		/// <summary>
		/// Like the short overload, but it also sets the two leading inputs, so the session value
		/// and the 0 default are not used.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,
								Telvovio.General.GInt16 a_com_mode,
								Telvovio.General.GString a_ixs,
								Telvovio.General.GString a_ixs_ska,
								Telvovio.General.GInt16 a_mod,
								Telvovio.General.GString a_ixs_spi_akt,
								Telvovio.General.GDateTime a_dat_zmena,
								Telvovio.General.GInt16 a_rezim,
								Telvovio.General.GString a_ixb_nda_4,
								Telvovio.General.GString a_id_skartriz_nda,
								Telvovio.General.GString a_ixp_skart_riz)
		{
			if (a_log_por_cislo == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_com_mode");
			}

			if (a_ixs == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs");
			}

			if (a_ixs_ska == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs_ska");
			}

			if (a_mod == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_mod");
			}

			if (a_ixs_spi_akt == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixs_spi_akt");
			}

			if (a_dat_zmena == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
			}

			if (a_rezim == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_rezim");
			}

			if (a_ixb_nda_4 == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixb_nda_4");
			}

			if (a_id_skartriz_nda == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_id_skartriz_nda");
			}

			if (a_ixp_skart_riz == null)
			{
				throw new Telvovio.General.GArgumentNullException("a_ixp_skart_riz");
			}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs.DbValue = a_ixs.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
			m_oa_id_skartriz_nda.DbValue = a_id_skartriz_nda.DbValue;
			m_oa_ixp_skart_riz.DbValue = a_ixp_skart_riz.DbValue;
		}

		/// <summary>
		/// Runs the call in five steps that must stay in this order: prepare the named procedure,
		/// bind the eleven inputs, bind the seven outputs, execute, then check the result.
		/// </summary>
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// Inputs are read through the properties, not the fields, so the defaults for
			// a_log_por_cislo and a_com_mode are applied at this point; this order must match the
			// input list in DbExecute.
			this.SpDefineInParams(
				new Telvovio.General.IGDbType[]
					{
						a_log_por_cislo,
						a_com_mode,
						a_ixs,
						a_ixs_ska,
						a_mod,
						a_ixs_spi_akt,
						a_dat_zmena,
						a_rezim,
						a_ixb_nda_4,
						a_id_skartriz_nda,
						a_ixp_skart_riz
					}
				);
			// The five inherited error holders come first, followed by the two procedure-specific
			// results; the same order is used in DbExecute.
			this.SpDefineOutParams(
				new Telvovio.General.IGDbType[]
					{
						o_err_code,
						o_sql_err,
						o_isam_err,
						o_err_txt,
						o_lok_err,
						o_out_new_ixs_zup,
						o_out_dat_zmena
					}
				);

			this.SpExecute();
			// Runs only after SpExecute, once the outputs bound above are in place.
			this.CheckSpResult();
		}

		/// <summary>
		/// Passes an error location code and the same two parameter lists to the base DbExecute in
		/// a single call; unlike Execute, it does not call SpPrepare or CheckSpResult itself.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			base.DbExecute(
				a_error_location_code,
				base.OwnerName,
				base.PackageName,
				base.ProcedureName,
				new Telvovio.General.IGDbType[]
					{
						a_log_por_cislo,
						a_com_mode,
						a_ixs,
						a_ixs_ska,
						a_mod,
						a_ixs_spi_akt,
						a_dat_zmena,
						a_rezim,
						a_ixb_nda_4,
						a_id_skartriz_nda,
						a_ixp_skart_riz
					},
				new Telvovio.General.IGDbType[]
					{
						o_err_code,
						o_sql_err,
						o_isam_err,
						o_err_txt,
						o_lok_err,
						o_out_new_ixs_zup,
						o_out_dat_zmena
					}
				); 
		}

		/// <summary>
		/// All three arguments are ignored and the call matches Execute, so an unset
		/// a_log_por_cislo takes the session value, not LogPorCislo.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
		{
			// PROSÍM POUŽIJTE: gspg_opr_dok_skn_02.Execute()"
			this.Execute();
		}

	}
}
