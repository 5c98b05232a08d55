/*
 * Wraps the database procedure SPG_ELECOM_SAVEEPX of owner VAS as an object with nine
 * in-parameters and five error outputs. The in-values are loaded through properties or one of two
 * SetInParams overloads, and Execute then sends them to the procedure. Execute reads them through
 * the getters, so an unset log number takes the session's LogPorCislo and an unset com mode takes
 * 0, each stored in its field for later calls. Outputs are not stored here: every output property
 * forwards to an error member of the base class. CheckSpResult runs last, so it sees the error
 * values written by that execution.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Wfl.Server
{
	///<Summary>Â Â Â Â 
    ///server: SPG_ELECOM_SAVEEPX</Summary>
	[System.Security.SecurityCritical]
	public class gspg_elecom_saveepx : GSpgLogicGinBase, GSPGenerator470
	{
		// zdrojovÃ© identifikÃ¡tory in parametrÅ¯
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };		
		/// <summary>
		/// The remaining in-fields have no default in their getters, so a value left null is sent
		/// as null.
		/// </summary>
		private GInt32 m_oa_rezim = new GInt32() { SourceColumn = "a_rezim" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>
		/// Here a_typ_elp is a GInt32, and its overload argument must be a GInt32 too.
		/// </summary>
		private GInt32 m_oa_typ_elp = new GInt32() { SourceColumn = "a_typ_elp" };
		private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
		/// <summary>
		/// a_ixs_zmp is created with size 12, the same as a_ixp and a_ixb.
		/// </summary>
		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		private GInt16 m_oa_priz_ro = new GInt16() { SourceColumn = "a_priz_ro" };
		private GInt16 m_oa_s_sgn = new GInt16() { SourceColumn = "a_s_sgn" };

		public gspg_elecom_saveepx(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ELECOM_SAVEEPX";
		}
        
        public gspg_elecom_saveepx() : this((GDatabase)null)
        {
        }

		#region "in parametry"
		public GInt32 a_log_por_cislo
		{
			get 
			{ 
				// A null log number is taken from the session and written into the field, so the
				// value persists across later Execute calls on this instance.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; 
			}
			// Assigning the property swaps in the caller's object, so its SourceColumn replaces
			// "a_log_por_cislo" unless the caller's object carries the same name.
			set { m_oa_log_por_cislo = value; }
		}
		public GInt16 a_com_mode
		{
			get 
			{ 
				// Defaults a missing com mode to 0 and keeps it.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode = value; }
		}
		public GInt32 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim = value; }
		}
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
		public GInt32 a_typ_elp
		{
			get { return m_oa_typ_elp; }
			set { m_oa_typ_elp = value; }
		}
		public GString a_ixb
		{
			get { return m_oa_ixb; }
			set { m_oa_ixb = value; }
		}
		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp = value; }
		}
		public GInt16 a_priz_ro
		{
			get { return m_oa_priz_ro; }
			set { m_oa_priz_ro = value; }
		}
		public GInt16 a_s_sgn
		{
			get { return m_oa_s_sgn; }
			set { m_oa_s_sgn = value; }
		}
		#endregion

		#region "out parametry"
		public GInt32 v_err_code
		{
			// The v_ outputs forward to the inherited Gin* error members; writing one of them
			// changes base-class state.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}
		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
		#endregion

		#region "metody SetInParams"
		/// <summary>
		/// This seven-argument form leaves log number and com mode unchanged, so an instance built
		/// only through it gets the session number and 0 at Execute.
		/// </summary>
		public void 
	SetInParams (
		GInt32 _a_rezim,
		GString _a_ixp,
		GInt32 _a_typ_elp,
		GString _a_ixb,
		GString _a_ixs_zmp,
		GInt16 _a_priz_ro,
		GInt16 _a_s_sgn
	)
		{
			// The checks run in argument order and all come before the copies, so the first null
			// argument found throws and no field changes.
			if (_a_rezim == null) throw new GArgumentNullException("a_rezim");
			if (_a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (_a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (_a_priz_ro == null) throw new GArgumentNullException("a_priz_ro");
			if (_a_s_sgn == null) throw new GArgumentNullException("a_s_sgn");
			m_oa_rezim.DbValue = _a_rezim.DbValue;
			m_oa_ixp.DbValue = _a_ixp.DbValue;
			m_oa_typ_elp.DbValue = _a_typ_elp.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_ixs_zmp.DbValue = _a_ixs_zmp.DbValue;
			m_oa_priz_ro.DbValue = _a_priz_ro.DbValue;
			m_oa_s_sgn.DbValue = _a_s_sgn.DbValue;
		}
		
		/// <summary>
		/// The full overload copies DbValue for all nine parameters, which replaces any session or
		/// zero default already stored by a getter.
		/// </summary>
		public void 
	SetInParams (
		GInt32 _a_log_por_cislo,
		GInt16 _a_com_mode,
		GInt32 _a_rezim,
		GString _a_ixp,
		GInt32 _a_typ_elp,
		GString _a_ixb,
		GString _a_ixs_zmp,
		GInt16 _a_priz_ro,
		GInt16 _a_s_sgn
	)
		{
			if (_a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (_a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (_a_rezim == null) throw new GArgumentNullException("a_rezim");
			if (_a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (_a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (_a_priz_ro == null) throw new GArgumentNullException("a_priz_ro");
			if (_a_s_sgn == null) throw new GArgumentNullException("a_s_sgn");
			m_oa_log_por_cislo.DbValue = _a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = _a_com_mode.DbValue;
			m_oa_rezim.DbValue = _a_rezim.DbValue;
			m_oa_ixp.DbValue = _a_ixp.DbValue;
			m_oa_typ_elp.DbValue = _a_typ_elp.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_ixs_zmp.DbValue = _a_ixs_zmp.DbValue;
			m_oa_priz_ro.DbValue = _a_priz_ro.DbValue;
			m_oa_s_sgn.DbValue = _a_s_sgn.DbValue;
		}
		#endregion

		#region "execute metody"
		/// <summary>
		/// spustÃ­ serverovou proceduru
		/// </summary>
		public void			
	Execute ()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
            // The nine properties are listed in the same order as in the long SetInParams
            // overload. Because the getters run here, their defaults apply just before the call.
            SpDefineInParams(new IGDbType[] {
	a_log_por_cislo,a_com_mode,a_rezim,a_ixp,a_typ_elp,a_ixb,a_ixs_zmp,a_priz_ro,a_s_sgn
            });
            SpDefineOutParams(new IGDbType[] {
	v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err
            });
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// starÃ¡ metoda
		/// </summary>
		[Obsolete()]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// This forwards to Execute without using AutoLog, AutoEndTrans or LogPorCislo.
			Execute();
		}
        #endregion
    }
}
