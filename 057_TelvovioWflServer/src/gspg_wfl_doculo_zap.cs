/*
 * Calls the stored procedure SPG_WFL_DOCULO_ZAP with ten input values and reads back five error
 * outputs. The inputs live in database-typed fields whose SourceColumn holds the parameter name,
 * and the outputs live in error fields of the base class. Callers set inputs through the
 * properties or one of the two SetInParams overloads, then call Execute. Execute prepares the
 * call, binds the inputs and outputs, runs the procedure and checks the result. The log number and
 * mode fill themselves from the session and from 0 when left null, so the shorter overload can
 * leave them out.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// SPG_WFL_DOCULO_ZAP.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_doculo_zap : GSpgLogicGinBase, GSPGenerator470 
	{
		#region (Fields)

		/// <summary>
		/// First input bound by Execute; if it is still null then, its getter takes the value from
		/// the session, so callers may leave it unset.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};

		/// <summary>
		/// Second input; a null value becomes 0 the first time it is read through its property.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};

		private GInt32 m_oa_iud = new GInt32() {SourceColumn = "a_iud"};

		private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};

		private GDateTime m_oa_dat_od = new GDateTime() {SourceColumn = "a_dat_od"};

		private GDateTime m_oa_dat_do = new GDateTime() {SourceColumn = "a_dat_do"};

		private GString m_oa_ixs_fun_zapujcil = new GString(12) {SourceColumn = "a_ixs_fun_zapujcil"};

		private GString m_oa_ixs_fun_zodp = new GString(12) {SourceColumn = "a_ixs_fun_zodp"};

		private GString m_oa_umisteni = new GString(20) {SourceColumn = "a_umisteni"};

		/// <summary>
		/// Last of the ten inputs; the fields are declared in the same order as Execute binds them.
		/// </summary>
		private GString m_oa_poznamka = new GString(254) {SourceColumn = "a_poznamka"};

		#endregion

		public gspg_wfl_doculo_zap(GDatabase db) : base(db) 
		{
			// The procedure is identified by this owner and procedure name, with an empty package
			// name.
			base.csOwnerName = "VAS";
			base.csPackageName = "";
			base.csProcedureName = "SPG_WFL_DOCULO_ZAP";
		}

		/// <summary>
		/// Passes a null database to the main constructor; the base class decides what a wrapper
		/// without a database can do.
		/// </summary>
		public gspg_wfl_doculo_zap() : this((GDatabase) null) {}

		#region (Properties)


		/// <summary>
		/// A_LOG_POR_CISLO.
		/// </summary>
		public GInt32 a_log_por_cislo 
		{
			get
			{
				// The session value is written into the field, not just returned, so after the
				// first read the field is no longer null and later reads keep that value even if
				// the session changes.
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// The setter replaces the field object itself, while SetInParams only assigns DbValue
			// to the existing object.
			set {m_oa_log_por_cislo = value;}
		}

		/// <summary>
		/// A_COM_MODE.
		/// </summary>
		public GInt16 a_com_mode 
		{
			get
			{
				if (m_oa_com_mode.IsNull) 
				{
					// The default of 0 is stored in the field, so it stays 0 until it is changed.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {m_oa_com_mode = value;}
		}

		/// <summary>
		/// A_IUD.
		/// </summary>
		public GInt32 a_iud 
		{
			get
			{
				return m_oa_iud;
			}
			set {m_oa_iud = value;}
		}

		/// <summary>
		/// A_IXP.
		/// </summary>
		public GString a_ixp 
		{
			get
			{
				return m_oa_ixp;
			}
			set {m_oa_ixp = value;}
		}

		/// <summary>
		/// A_DAT_OD.
		/// </summary>
		public GDateTime a_dat_od 
		{
			get
			{
				return m_oa_dat_od;
			}
			set {m_oa_dat_od = value;}
		}

		/// <summary>
		/// A_DAT_DO.
		/// </summary>
		public GDateTime a_dat_do 
		{
			get
			{
				return m_oa_dat_do;
			}
			set {m_oa_dat_do = value;}
		}

		/// <summary>
		/// A_IXS_FUN_ZAPUJCIL.
		/// </summary>
		public GString a_ixs_fun_zapujcil 
		{
			get
			{
				return m_oa_ixs_fun_zapujcil;
			}
			set {m_oa_ixs_fun_zapujcil = value;}
		}

		/// <summary>
		/// A_IXS_FUN_ZODP.
		/// </summary>
		public GString a_ixs_fun_zodp 
		{
			get
			{
				return m_oa_ixs_fun_zodp;
			}
			set {m_oa_ixs_fun_zodp = value;}
		}

		/// <summary>
		/// A_UMISTENI.
		/// </summary>
		public GString a_umisteni 
		{
			get
			{
				return m_oa_umisteni;
			}
			set {m_oa_umisteni = value;}
		}

		/// <summary>
		/// A_POZNAMKA.
		/// </summary>
		public GString a_poznamka 
		{
			get
			{
				return m_oa_poznamka;
			}
			set {m_oa_poznamka = value;}
		}

        /// <summary>
        /// Error code
        /// </summary>
        public GInt32 v_err_code
        {
            // These five properties pass straight through to the base class error fields, which
            // Execute binds as outputs; read them after Execute to see what the procedure
            // reported.
            get { return base.GinErrCode; }
            set { base.GinErrCode = value; }
        }

        /// <summary>
        /// SQL code.
        /// </summary>
        public GInt32 v_sql_err
        {
            get { return base.GinSqlErr; }
            set { base.GinSqlErr = value; }
        }

        /// <summary>
        /// ISAM code.
        /// </summary>
        public GInt32 v_isam_err
        {
            get { return base.GinIsamErr; }
            set { base.GinIsamErr = value; }
        }

        /// <summary>
        /// Error text.
        /// </summary>
        public GString v_err_txt
        {
            get { return base.GinTxtErr; }
            set { base.GinTxtErr = value; }
        }

        /// <summary>
        /// Error string identification.
        /// </summary>
        public GString o_lok_err
        {
            get { return base.GinLokErr; }
            set { base.GinLokErr = value; }
        }

        #endregion

        #region (Methods)

        /// <summary>
        /// Set input parameters.
        /// </summary>
		public void SetInParams(GInt32 a_iud, GString a_ixp, GDateTime a_dat_od, GDateTime a_dat_do, GString a_ixs_fun_zapujcil, GString a_ixs_fun_zodp, GString a_umisteni, GString a_poznamka)
		{
			// Every argument is checked before any field changes, so a null argument throws
			// GArgumentNullException and leaves all earlier inputs as they were.
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_od == null) throw new GArgumentNullException("a_dat_od");
			if (a_dat_do == null) throw new GArgumentNullException("a_dat_do");
			if (a_ixs_fun_zapujcil == null) throw new GArgumentNullException("a_ixs_fun_zapujcil");
			if (a_ixs_fun_zodp == null) throw new GArgumentNullException("a_ixs_fun_zodp");
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");

			// This overload leaves the log number and mode untouched, so they keep earlier values
			// or fall back to the session value and 0 when Execute reads them.
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_od.DbValue = a_dat_od.DbValue;
			m_oa_dat_do.DbValue = a_dat_do.DbValue;
			m_oa_ixs_fun_zapujcil.DbValue = a_ixs_fun_zapujcil.DbValue;
			m_oa_ixs_fun_zodp.DbValue = a_ixs_fun_zodp.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
		}

		/// <summary>
		/// Set input parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt32 a_iud, GString a_ixp, GDateTime a_dat_od, GDateTime a_dat_do, GString a_ixs_fun_zapujcil, GString a_ixs_fun_zodp, GString a_umisteni, GString a_poznamka)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_od == null) throw new GArgumentNullException("a_dat_od");
			if (a_dat_do == null) throw new GArgumentNullException("a_dat_do");
			if (a_ixs_fun_zapujcil == null) throw new GArgumentNullException("a_ixs_fun_zapujcil");
			if (a_ixs_fun_zodp == null) throw new GArgumentNullException("a_ixs_fun_zodp");
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");

			// The same all-or-nothing check runs first, then all ten fields get the caller's
			// values, including the log number and mode.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_od.DbValue = a_dat_od.DbValue;
			m_oa_dat_do.DbValue = a_dat_do.DbValue;
			m_oa_ixs_fun_zapujcil.DbValue = a_ixs_fun_zapujcil.DbValue;
			m_oa_ixs_fun_zodp.DbValue = a_ixs_fun_zodp.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
		}

        /// <summary>
        /// Execute stored procedure.
        /// </summary>
        public void Execute()
        {
            // The steps run in a fixed order: prepare, bind inputs, bind outputs, execute, check.
            // Inputs are read through the properties, so this is the point where the session and
            // zero defaults are applied.
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // The entries follow the field order, starting with the log number and mode and ending
            // with the free-text value.
            this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_iud, a_ixp, a_dat_od, a_dat_do, a_ixs_fun_zapujcil, a_ixs_fun_zodp, a_umisteni, a_poznamka });
            this.SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err });
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Execute.
        /// </summary>
        /// <param name="AutoLog">NOT SUPPORTED.</param>
        /// <param name="AutoEndTrans">NOT SUPPORTED.</param>
        /// <param name="LogPorCislo">NOT SUPPORTED.</param>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored; this call does exactly what Execute does.
            this.Execute();
        }

		#endregion
	}
}
