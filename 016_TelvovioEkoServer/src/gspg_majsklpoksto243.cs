/*
 * Wraps a call to the stored procedure spg_majsklpoksto243 in owner "vas", with twelve inputs and
 * five outputs. The inputs live in typed fields behind properties. The outputs are views onto
 * error members inherited from GSpgLogicGinBase. A caller fills the inputs through the setters or
 * a SetInParams overload, then runs Execute or DbExecute. Both of those read every input through
 * its getter, so the two lazy defaults (session number and mode 0) are applied at call time.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
	[System.Security.SecurityCritical]
	public class gspg_majsklpoksto243 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Stores the owner, package and procedure names in base fields, with the package name left
		/// empty. It then labels the inherited error members with column names by going through the
		/// output properties, whose getters return the base objects themselves.
		/// </summary>
		public gspg_majsklpoksto243(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_majsklpoksto243";
			o_err_code.SourceColumn = "o_err_code";
			o_err_sql.SourceColumn = "o_err_sql";
			o_err_isam.SourceColumn = "o_err_isam";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Casting null to GDatabase picks the one-argument constructor above, so this constructor
		/// also sets the names and the column labels.
		/// </summary>
		public gspg_majsklpoksto243() : this((GDatabase) null)
		{
		}

		#region Vstupni parametry
		/// <summary>
		/// The field is created once with its column name and never replaced. Setters copy only
		/// DbValue into it, so an object already returned by the getter stays current and keeps its
		/// SourceColumn.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        public GInt32 a_log_por_cislo
		{
			get
			{
                // A null field means nobody supplied a value, so the session's LogPorCislo is
                // copied in on first read. The copy persists, so later reads return it rather than
                // the session's current value.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        public GInt16 a_com_mode
		{
			get
			{
                // Same lazy default as a_log_por_cislo but with the constant 0. For example, a
                // caller that never sets the mode sends 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// From here on the getters apply no default, and each field goes to the procedure as it
		/// stands.
		/// </summary>
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        public GString a_lic
		{
			get
			{
				return m_oa_lic;
			}
			set
			{
				m_oa_lic.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
        public GString a_ico
		{
			get
			{
				return m_oa_ico;
			}
			set
			{
				m_oa_ico.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        public GString a_ixs_zmp
		{
			get
			{
				return m_oa_ixs_zmp;
			}
			set
			{
				m_oa_ixs_zmp.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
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

		private GString m_oa_ixp_prim = new GString(12) { SourceColumn = "a_ixp_prim" };
        public GString a_ixp_prim
		{
			get
			{
				return m_oa_ixp_prim;
			}
			set
			{
				m_oa_ixp_prim.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ac_ag_prim = new GString(20) { SourceColumn = "a_ac_ag_prim" };
        public GString a_ac_ag_prim
		{
			get
			{
				return m_oa_ac_ag_prim;
			}
			set
			{
				m_oa_ac_ag_prim.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}

		private GString m_oa_storno_duvod = new GString(254) { SourceColumn = "a_storno_duvod" };
        public GString a_storno_duvod
		{
			get
			{
				return m_oa_storno_duvod;
			}
			set
			{
				m_oa_storno_duvod.DbValue = value.DbValue;
			}
		}

		private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
        public GString a_ixs_fun
		{
			get
			{
				return m_oa_ixs_fun;
			}
			set
			{
				m_oa_ixs_fun.DbValue = value.DbValue;
			}
		}

		private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        public GInt64 a_ikc
		{
			get
			{
				return m_oa_ikc;
			}
			set
			{
				m_oa_ikc.DbValue = value.DbValue;
			}
		}

		#endregion

		#region Vystupni parametry
        /// <summary>
        /// The output properties have no storage of their own: each one reads and writes a base
        /// member, here GinErrCode. The constructor's SourceColumn assignment therefore labels the
        /// base object, and a value set here is visible to the base class.
        /// </summary>
        public GInt32 o_err_code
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

        public GInt32 o_err_sql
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

        public GInt32 o_err_isam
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

        public GString o_txt_err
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

		#endregion

		#region Nastaveni vstupnich parametru

        /// <summary>
        /// This overload leaves a_log_por_cislo and a_com_mode untouched. Unless they were set
        /// earlier, they fall back to the session number and 0 when Execute or DbExecute reads
        /// them.
        /// </summary>
        public void SetInParams(
			GString a_lic,
			GString a_ico,
			GString a_ixs_zmp,
			GString a_ixs_lpc,
			GString a_ixp_prim,
			GString a_ac_ag_prim,
			GString a_ixp,
			GString a_storno_duvod,
			GString a_ixs_fun,
			GInt64 a_ikc)
		{
            // Every argument is checked before any field is written, so an exception leaves all
            // stored inputs unchanged. The first null in parameter order is the one named.
            if (a_lic == null)
			{
                throw new GArgumentNullException("a_lic");
			}
            if (a_ico == null)
			{
                throw new GArgumentNullException("a_ico");
			}
            if (a_ixs_zmp == null)
			{
                throw new GArgumentNullException("a_ixs_zmp");
			}
            if (a_ixs_lpc == null)
			{
                throw new GArgumentNullException("a_ixs_lpc");
			}
            if (a_ixp_prim == null)
			{
                throw new GArgumentNullException("a_ixp_prim");
			}
            if (a_ac_ag_prim == null)
			{
                throw new GArgumentNullException("a_ac_ag_prim");
			}
            if (a_ixp == null)
			{
                throw new GArgumentNullException("a_ixp");
			}
            if (a_storno_duvod == null)
			{
                throw new GArgumentNullException("a_storno_duvod");
			}
            if (a_ixs_fun == null)
			{
                throw new GArgumentNullException("a_ixs_fun");
			}
            if (a_ikc == null)
			{
                throw new GArgumentNullException("a_ikc");
			}

			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
			m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_storno_duvod.DbValue = a_storno_duvod.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}

		/// <summary>
		/// Same checks and copies, plus the two defaulted inputs; values passed here replace those
		/// defaults.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_lic,
			GString a_ico,
			GString a_ixs_zmp,
			GString a_ixs_lpc,
			GString a_ixp_prim,
			GString a_ac_ag_prim,
			GString a_ixp,
			GString a_storno_duvod,
			GString a_ixs_fun,
			GInt64 a_ikc)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if (a_ico == null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if (a_ixs_lpc == null)
			{
				throw new GArgumentNullException("a_ixs_lpc");
			}
			if (a_ixp_prim == null)
			{
				throw new GArgumentNullException("a_ixp_prim");
			}
			if (a_ac_ag_prim == null)
			{
				throw new GArgumentNullException("a_ac_ag_prim");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_storno_duvod == null)
			{
				throw new GArgumentNullException("a_storno_duvod");
			}
			if (a_ixs_fun == null)
			{
				throw new GArgumentNullException("a_ixs_fun");
			}
			if (a_ikc == null)
			{
				throw new GArgumentNullException("a_ikc");
			}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
			m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_storno_duvod.DbValue = a_storno_duvod.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}

		#endregion

        /// <summary>
        /// Calls the base steps in sequence: prepare, bind inputs, bind outputs, execute, check the
        /// result. Inputs are read through their getters, so the defaults are filled at this point.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // This list and the input array in DbExecute hold the same twelve inputs in the same
            // order. Keep them aligned when adding or moving a parameter.
            SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_lic,
				a_ico,
				a_ixs_zmp,
				a_ixs_lpc,
				a_ixp_prim,
				a_ac_ag_prim,
				a_ixp,
				a_storno_duvod,
				a_ixs_fun,
				a_ikc);
            SpDefineOutParams(
                o_err_code,
                o_err_sql,
                o_err_isam,
                o_txt_err,
                o_lok_err);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Hands the names and both parameter arrays to the base DbExecute, together with the
        /// caller's error location code, instead of making the step-by-step calls that Execute
        /// uses.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_lic,
				a_ico,
				a_ixs_zmp,
				a_ixs_lpc,
				a_ixp_prim,
				a_ac_ag_prim,
				a_ixp,
				a_storno_duvod,
				a_ixs_fun,
				a_ikc }, new IGDbType[] {
                o_err_code,
                o_err_sql,
                o_err_isam,
                o_txt_err,
                o_lok_err });
        }

        /// <summary>
        /// All three arguments are ignored and only Execute runs; the Obsolete attribute makes the
        /// compiler warn at each call site.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
	}
}
