/*
 * Calls the stored procedure spg_majsklpoksto252 in owner "vas" through the same structure as the
 * class above. Twelve property-backed inputs, two of them defaulted lazily, are sent to the
 * procedure. Five outputs are read back through error members shared with GSpgLogicGinBase. Inputs
 * are set by property or SetInParams, then either Execute or DbExecute runs the call, and both
 * read the inputs through their getters.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
	[System.Security.SecurityCritical]
	public class gspg_majsklpoksto252 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Fills the base name fields, leaving the package empty. It then sets column labels on the
		/// inherited error objects, which the output getters return directly.
		/// </summary>
		public gspg_majsklpoksto252(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_majsklpoksto252";
			o_err_code.SourceColumn = "o_err_code";
			o_err_sql.SourceColumn = "o_err_sql";
			o_err_isam.SourceColumn = "o_err_isam";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// The null cast selects the GDatabase constructor, so names and labels are set on this
		/// path too.
		/// </summary>
		public gspg_majsklpoksto252() : this((GDatabase) null)
		{
		}

		#region Vstupni parametry
		/// <summary>
		/// The field keeps its identity for the object's lifetime, because setters overwrite
		/// DbValue only. That preserves the column label and any reference a caller already holds.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        public GInt32 a_log_por_cislo
		{
			get
			{
                // When no value was given, the session's LogPorCislo is copied in once and kept. A
                // later session change is not seen while the field holds that copy.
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
                // Falls back to the constant 0 when unset. For example, the ten-argument
                // SetInParams never touches this field, so the procedure then receives 0.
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
		/// No fallback for this or the remaining inputs; the getter returns the field unchanged.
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
        /// Stores nothing itself: reads and writes go to the base member GinErrCode. The same
        /// pattern applies to the four outputs below, each tied to its own base member.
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
        /// Sets ten inputs and leaves the session number and mode alone, so those still receive
        /// their defaults at call time if they were never assigned.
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
            // The null checks all run before the first assignment, so a throw leaves the object as
            // it was. The earliest null argument in the list is the one reported.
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
		/// Also sets the two inputs that otherwise get defaults, overriding the session number and
		/// the 0 mode.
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
        /// Runs prepare, input binding, output binding, execution and the result check in that
        /// order. Reading inputs through the properties fills any missing defaults here.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Matches the input array in DbExecute member for member and in the same order. A
            // parameter added or moved in one place must change in the other.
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
        /// Runs the call through the base DbExecute instead, passing the error location code, the
        /// names and both parameter arrays in one call.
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
        /// Ignores its arguments and just calls Execute; the Obsolete attribute makes every call
        /// site produce a compiler warning.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
	}
}
