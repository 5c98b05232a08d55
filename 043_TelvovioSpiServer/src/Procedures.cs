/*
 * Wraps two stored procedures of owner VAS as objects whose properties carry the call's
 * parameters. A caller fills the inputs through the setters or a SetInParams overload, then calls
 * Execute. Execute prepares the call by owner, package and procedure name, registers the inputs
 * and then the outputs, runs it and calls CheckSpResult. Each setter writes into the backing
 * object that the constructor bound to a source column, so Execute registers the same objects the
 * caller filled. The error outputs are kept in base-class fields, and the second wrapper adds two
 * outputs of its own.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Esu.Interface;
	//using Telvovio.Ssl.Server;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.WebService;

	/// <summary>
	/// Calls SPG_OPRMIS_ULM_01 with seven inputs and only the five base error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_oprmis_ulm_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Backing fields for the inputs. The constructor creates each one through SetDefSource and
		/// binds it to its column name, and no code here replaces them afterwards.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_ulm;
		private GString m_oa_budova_kod;
		private GString m_oa_segment_kod;
		private GString m_oa_mistnost_kod;
		private GDateTime m_oa_dat_zmena;


		/// <summary>
		/// Binds each input field to its parameter column, passing 12 or 8 as the length of the
		/// string inputs. It also sets the procedure identity that Execute reads back through
		/// OwnerName, PackageName and ProcedureName, with an empty package name. The five error
		/// outputs are base fields, so their SourceColumn is set here.
		/// </summary>
		public gspg_oprmis_ulm_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			base.SetDefSource(out m_oa_log_por_cislo, "a_log_por_cislo");
			base.SetDefSource(out m_oa_com_mode, "a_com_mode");
			base.SetDefSource(out m_oa_ixs_ulm, "a_ixs_ulm", 12);
			base.SetDefSource(out m_oa_budova_kod, "a_budova_kod", 8);
			base.SetDefSource(out m_oa_segment_kod, "a_segment_kod", 8);
			base.SetDefSource(out m_oa_mistnost_kod, "a_mistnost_kod", 8);
			base.SetDefSource(out m_oa_dat_zmena, "a_dat_zmena");
			base.csOwnerName = "VAS";
			base.csPackageName = "";
			base.csProcedureName = "SPG_OPRMIS_ULM_01";
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Passes null as the database to the main constructor.
		/// </summary>
		public gspg_oprmis_ulm_01()
			: this(null)
		{
		}


		public GInt32 a_log_por_cislo
		{
			// An unset value is filled from SessionInfo.LogPorCislo on first read, so a call made
			// through the shorter SetInParams still sends the session's number. A value set
			// earlier is returned as it is.
			get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			// Defaults to 0 when unset. For example, after the five-argument SetInParams, Execute
			// reads this getter and sends 0.
			get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_ulm
		{
			get { return m_oa_ixs_ulm; }
			// Setters copy only DbValue, so the field object bound in the constructor stays the
			// one Execute registers and keeps its source column.
			set { m_oa_ixs_ulm.DbValue = value.DbValue; }
		}

		public GString a_budova_kod
		{
			get { return m_oa_budova_kod; }
			set { m_oa_budova_kod.DbValue = value.DbValue; }
		}

		public GString a_segment_kod
		{
			get { return m_oa_segment_kod; }
			set { m_oa_segment_kod.DbValue = value.DbValue; }
		}

		public GString a_mistnost_kod
		{
			get { return m_oa_mistnost_kod; }
			set { m_oa_mistnost_kod.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public GInt32 v_err_code
		{
			// The error outputs only forward to base fields such as GinErrCode, so reading them
			// after Execute gives whatever the base holds after the call.
			get { return base.GinErrCode; }
			set { base.GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr.DbValue = value.DbValue; }
		}

        /// <summary>
        /// Sets only the five business inputs and leaves the log number and com mode as they were,
        /// so unset ones fall back to the getters' defaults when Execute runs. Every null check
        /// runs before any field is written, so a null argument throws GArgumentNullException and
        /// leaves all fields unchanged.
        /// </summary>
        public void SetInParams(GString a_ixs_ulm, GString a_budova_kod, GString a_segment_kod, GString a_mistnost_kod, GDateTime a_dat_zmena)
		{
			if (a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if (a_budova_kod == null) { throw new GArgumentNullException("a_budova_kod"); }
			if (a_segment_kod == null) { throw new GArgumentNullException("a_segment_kod"); }
			if (a_mistnost_kod == null) { throw new GArgumentNullException("a_mistnost_kod"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }

			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
			this.m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
			this.m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Also sets the log number and com mode, so neither getter default applies unless a passed
		/// value is itself null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulm, GString a_budova_kod, GString a_segment_kod, GString a_mistnost_kod, GDateTime a_dat_zmena)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if (a_budova_kod == null) { throw new GArgumentNullException("a_budova_kod"); }
			if (a_segment_kod == null) { throw new GArgumentNullException("a_segment_kod"); }
			if (a_mistnost_kod == null) { throw new GArgumentNullException("a_mistnost_kod"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
			this.m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
			this.m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		public void Execute()
		{
			// The procedure is prepared by name before any parameter is defined, and the inputs
			// are defined before the outputs.
			base.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Reading the properties instead of the fields applies the session-number and zero
            // defaults just before the call.
            base.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ulm, a_budova_kod, a_segment_kod, a_mistnost_kod, a_dat_zmena);
			base.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
			base.SpExecute();
			// Runs after SpExecute, so it works on the state the call left behind.
			base.CheckSpResult();
		}

		/// <summary>
		/// Kept for old callers. The three arguments are ignored and the call is the same as
		/// Execute. Obsolete makes the compiler warn at each use.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			this.Execute();
		}

	}


	/// <summary>
	/// Follows the same call pattern for SPG_OPR_DOK_SKN_01, with eight inputs and two outputs of
	/// its own after the base error set.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_opr_dok_skn_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs;
		private GInt16 m_oa_mod;
		private GString m_oa_ixs_spi_akt;
		private GDateTime m_oa_dat_zmena;
		private GInt16 m_oa_rezim;
		private GString m_oa_ixb_nda_4;
		/// <summary>
		/// Output-only fields: neither SetInParams overload writes them, and their values are read
		/// back after Execute through the matching properties.
		/// </summary>
		private GString m_ov_out_new_ixs_zup;
		private GDateTime m_ov_out_dat_zmena;


		/// <summary>
		/// Unlike the first wrapper, every string input and the string output get length 12.
		/// </summary>
		public gspg_opr_dok_skn_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			base.SetDefSource(out m_oa_log_por_cislo, "a_log_por_cislo");
			base.SetDefSource(out m_oa_com_mode, "a_com_mode");
			base.SetDefSource(out m_oa_ixs, "a_ixs", 12);
			base.SetDefSource(out m_oa_mod, "a_mod");
			base.SetDefSource(out m_oa_ixs_spi_akt, "a_ixs_spi_akt", 12);
			base.SetDefSource(out m_oa_dat_zmena, "a_dat_zmena");
			base.SetDefSource(out m_oa_rezim, "a_rezim");
			base.SetDefSource(out m_oa_ixb_nda_4, "a_ixb_nda_4", 12);
			base.SetDefSource(out m_ov_out_new_ixs_zup, "v_out_new_ixs_zup", 12);
			base.SetDefSource(out m_ov_out_dat_zmena, "v_out_dat_zmena");
			base.csOwnerName = "VAS";
			base.csPackageName = "";
			base.csProcedureName = "SPG_OPR_DOK_SKN_01";
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_opr_dok_skn_01()
			: this(null)
		{
		}


		public GInt32 a_log_por_cislo
		{
			// Same lazy fallback to the session's number as in the first wrapper, taken when
			// Execute reads the property.
			get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			// Same zero default as above.
			get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs
		{
			get { return m_oa_ixs; }
			set { m_oa_ixs.DbValue = value.DbValue; }
		}

		public GInt16 a_mod
		{
			get { return m_oa_mod; }
			set { m_oa_mod.DbValue = value.DbValue; }
		}

		public GString a_ixs_spi_akt
		{
			get { return m_oa_ixs_spi_akt; }
			set { m_oa_ixs_spi_akt.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}

		public GString a_ixb_nda_4
		{
			get { return m_oa_ixb_nda_4; }
			set { m_oa_ixb_nda_4.DbValue = value.DbValue; }
		}

		public GInt32 v_err_code
		{
			get { return base.GinErrCode; }
			set { base.GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr.DbValue = value.DbValue; }
		}

		public GString v_out_new_ixs_zup
		{
			// Registered as an output in Execute, so read this after the call rather than before
			// it.
			get { return m_ov_out_new_ixs_zup; }
			set { m_ov_out_new_ixs_zup.DbValue = value.DbValue; }
		}

		public GDateTime v_out_dat_zmena
		{
			get { return m_ov_out_dat_zmena; }
			set { m_ov_out_dat_zmena.DbValue = value.DbValue; }
		}

        /// <summary>
        /// Sets the six business inputs and leaves the log number and com mode to the getters'
        /// defaults. A null argument throws before any field is written.
        /// </summary>
        public void SetInParams(GString a_ixs, GInt16 a_mod, GString a_ixs_spi_akt, GDateTime a_dat_zmena, GInt16 a_rezim, GString a_ixb_nda_4)
		{
			if (a_ixs == null) { throw new GArgumentNullException("a_ixs"); }
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			if (a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_ixb_nda_4 == null) { throw new GArgumentNullException("a_ixb_nda_4"); }

			this.m_oa_ixs.DbValue = a_ixs.DbValue;
			this.m_oa_mod.DbValue = a_mod.DbValue;
			this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
		}

        /// <summary>
        /// The full overload: the log number and com mode passed here take the place of the session
        /// number and the zero default.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs, GInt16 a_mod, GString a_ixs_spi_akt, GDateTime a_dat_zmena, GInt16 a_rezim, GString a_ixb_nda_4)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs == null) { throw new GArgumentNullException("a_ixs"); }
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			if (a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_ixb_nda_4 == null) { throw new GArgumentNullException("a_ixb_nda_4"); }

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs.DbValue = a_ixs.DbValue;
			this.m_oa_mod.DbValue = a_mod.DbValue;
			this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
		}

		public void Execute()
		{
			base.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // The inputs go in the same order as the long SetInParams arguments, with the
            // defaulted log number and com mode first.
            base.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs, a_mod, a_ixs_spi_akt, a_dat_zmena, a_rezim, a_ixb_nda_4);
            // The two own outputs follow the five error outputs. They are registered before
            // SpExecute along with the rest.
            base.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_out_new_ixs_zup, v_out_dat_zmena);
			base.SpExecute();
			base.CheckSpResult();
		}

		/// <summary>
		/// Ignores its arguments and only runs Execute, as in the first wrapper.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			this.Execute();
		}

	}

}
