/*
 * Calls the stored procedure SPG_WFL_DPOZ_ADD with eleven input values and reads back five error
 * outputs. The inputs live in database-typed fields named after the procedure's parameters through
 * SourceColumn, and the outputs are kept in the base class. A caller fills the inputs through the
 * properties or through either SetInParams overload, then calls Execute. Execute prepares the
 * call, binds the inputs and outputs in order, runs the procedure and checks the result. The log
 * number and mode default to the session value and to 0 when left null. In this class a_iud is a
 * one-character string, not an integer.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// SPG_WFL_DPOZ_ADD.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_dpoz_add : GSpgLogicGinBase, GSPGenerator470 
	{
		#region (Fields)

		/// <summary>
		/// First input; if it is still null when Execute reads it, the getter fills it from the
		/// session's log number.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};

		/// <summary>
		/// Second input; a null value is replaced by 0 when it is first read through its property.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};

		private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};

		private GInt32 m_oa_por_cislo = new GInt32() {SourceColumn = "a_por_cislo"};

		/// <summary>
		/// A string field of size 1 here, so a caller must pass a GString for a_iud, not the GInt32
		/// used by SPG_WFL_DOCULO_ZAP.
		/// </summary>
		private GString m_oa_iud = new GString(1) {SourceColumn = "a_iud"};

		private GString m_oa_poznamka = new GString(254) {SourceColumn = "a_poznamka"};

		private GString m_oa_poznamka_2 = new GString(254) {SourceColumn = "a_poznamka_2"};

		private GString m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun"};

		private GInt16 m_oa_aktivita = new GInt16() {SourceColumn = "a_aktivita"};

		private GInt16 m_oa_typ_pozn = new GInt16() {SourceColumn = "a_typ_pozn"};

		/// <summary>
		/// Last of the eleven inputs; the fields are declared in the order Execute binds them.
		/// </summary>
		private GInt16 m_oa_z_int = new GInt16() {SourceColumn = "a_z_int"};

		#endregion

		public gspg_wfl_dpoz_add(GDatabase db) : base(db) 
		{
			// The procedure is found by this owner and procedure name, with an empty package name.
			base.csOwnerName = "VAS";
			base.csPackageName = "";
			base.csProcedureName = "SPG_WFL_DPOZ_ADD";
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_wfl_dpoz_add() : this((GDatabase) null) {}

		#region (Properties)


		/// <summary>
		/// A_LOG_POR_CISLO.
		/// </summary>
		public GInt32 a_log_por_cislo 
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull) 
				{
					// Because the session value is stored in the field, the first read fixes it,
					// and later reads return that same value.
					m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Assigning through the setter swaps in the caller's object, unlike SetInParams, which
			// sets DbValue on the object already held.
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
					// The 0 is written into the field, so the mode stays 0 until it is set again.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {m_oa_com_mode = value;}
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
		/// A_POR_CISLO.
		/// </summary>
		public GInt32 a_por_cislo 
		{
			get
			{
				return m_oa_por_cislo;
			}
			set {m_oa_por_cislo = value;}
		}

		/// <summary>
		/// A_IUD.
		/// </summary>
		public GString a_iud 
		{
			get
			{
				return m_oa_iud;
			}
			set {m_oa_iud = value;}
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
		/// A_POZNAMKA_2.
		/// </summary>
		public GString a_poznamka_2 
		{
			get
			{
				return m_oa_poznamka_2;
			}
			set {m_oa_poznamka_2 = value;}
		}

		/// <summary>
		/// A_IXS_FUN.
		/// </summary>
		public GString a_ixs_fun 
		{
			get
			{
				return m_oa_ixs_fun;
			}
			set {m_oa_ixs_fun = value;}
		}

		/// <summary>
		/// A_AKTIVITA.
		/// </summary>
		public GInt16 a_aktivita 
		{
			get
			{
				return m_oa_aktivita;
			}
			set {m_oa_aktivita = value;}
		}

		/// <summary>
		/// A_TYP_POZN.
		/// </summary>
		public GInt16 a_typ_pozn 
		{
			get
			{
				return m_oa_typ_pozn;
			}
			set {m_oa_typ_pozn = value;}
		}

		/// <summary>
		/// A_Z_INT.
		/// </summary>
		public GInt16 a_z_int 
		{
			get
			{
				return m_oa_z_int;
			}
			set {m_oa_z_int = value;}
		}

        /// <summary>
        /// Error code
        /// </summary>
        public GInt32 v_err_code
        {
            // These error properties read and write base class fields; Execute binds them as
            // outputs, so their values are meaningful after the call.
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
		public void SetInParams(GString a_ixp, GInt32 a_por_cislo, GString a_iud, GString a_poznamka, GString a_poznamka_2, GString a_ixs_fun, GInt16 a_aktivita, GInt16 a_typ_pozn, GInt16 a_z_int)
		{
			// All nine checks run before any assignment, so a null argument throws
			// GArgumentNullException without changing any input already set.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_poznamka_2 == null) throw new GArgumentNullException("a_poznamka_2");
			if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_typ_pozn == null) throw new GArgumentNullException("a_typ_pozn");
			if (a_z_int == null) throw new GArgumentNullException("a_z_int");

			// The log number and mode are not touched here; Execute later fills them from the
			// session and from 0 if they are still null.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_poznamka_2.DbValue = a_poznamka_2.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_typ_pozn.DbValue = a_typ_pozn.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
		}

		/// <summary>
		/// Set input parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_por_cislo, GString a_iud, GString a_poznamka, GString a_poznamka_2, GString a_ixs_fun, GInt16 a_aktivita, GInt16 a_typ_pozn, GInt16 a_z_int)
		{
			// The full overload runs the same up-front null checks, so a null argument still
			// leaves every field unchanged.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_iud == null) throw new GArgumentNullException("a_iud");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_poznamka_2 == null) throw new GArgumentNullException("a_poznamka_2");
			if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_typ_pozn == null) throw new GArgumentNullException("a_typ_pozn");
			if (a_z_int == null) throw new GArgumentNullException("a_z_int");

			// Unlike the shorter overload, this one also sets the log number and mode from the
			// caller.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_iud.DbValue = a_iud.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_poznamka_2.DbValue = a_poznamka_2.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_typ_pozn.DbValue = a_typ_pozn.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
		}

        /// <summary>
        /// Execute stored procedure.
        /// </summary>
        public void Execute()
        {
            // The order is prepare, bind inputs, bind outputs, execute, check. Reading the inputs
            // through the properties is what applies the session and zero defaults just before the
            // call.
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Eleven inputs in field order, from the log number and mode through to a_z_int.
            this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_por_cislo, a_iud, a_poznamka, a_poznamka_2, a_ixs_fun, a_aktivita, a_typ_pozn, a_z_int });
            // The same five error outputs as every call of this kind, held by the base class.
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
            // The three arguments have no effect; this simply calls Execute.
            this.Execute();
        }

		#endregion
	}
}
