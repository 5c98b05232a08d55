/*
 * Wraps the database procedure SPG_ELECOM_ESX_01 of owner VAS as an object with seven
 * in-parameters and five error outputs. Values enter either one property at a time or through a
 * SetInParams overload, and Execute then prepares, binds, runs and checks the procedure. Because
 * Execute reads the in-parameters through their getters, the log number falls back to the session
 * value and com mode to 0 when they are null. The class stores no outputs of its own: each output
 * property forwards to an error member of the base class.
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
    ///server: SPG_ELECOM_ESX_01</Summary>
	[System.Security.SecurityCritical]
	public class gspg_elecom_esx_01 : GSpgLogicGinBase, GSPGenerator470
	{
		// zdrojovÃ© identifikÃ¡tory in parametrÅ¯
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };		
		/// <summary>
		/// a_rezim and the two GInt16 flags below have no getter default, so they go to the
		/// procedure as whatever value was set, null included.
		/// </summary>
		private GInt32 m_oa_rezim = new GInt32() { SourceColumn = "a_rezim" };
		/// <summary>
		/// a_ixs is created with size 30, unlike a_ixb at 12; SetInParams copies only DbValue, so
		/// this sizing stays with the field.
		/// </summary>
		private GString m_oa_ixs = new GString(30) { SourceColumn = "a_ixs" };
		private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
		private GInt16 m_oa_typ_elp = new GInt16() { SourceColumn = "a_typ_elp" };
		private GInt16 m_oa_priz_ro = new GInt16() { SourceColumn = "a_priz_ro" };

		public gspg_elecom_esx_01(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ELECOM_ESX_01";
		}
        
        public gspg_elecom_esx_01() : this((GDatabase)null)
        {
        }

		#region "in parametry"
		public GInt32 a_log_por_cislo
		{
			get 
			{ 
				// If no number was set, the session's LogPorCislo is copied in and kept, so it is
				// sent on this and later executions.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; 
			}
			set { m_oa_log_por_cislo = value; }
		}
		public GInt16 a_com_mode
		{
			get 
			{ 
				// Null com mode is replaced by 0 and stored in the field.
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
		public GString a_ixs
		{
			get { return m_oa_ixs; }
			set { m_oa_ixs = value; }
		}
		public GString a_ixb
		{
			get { return m_oa_ixb; }
			set { m_oa_ixb = value; }
		}
		public GInt16 a_typ_elp
		{
			get { return m_oa_typ_elp; }
			set { m_oa_typ_elp = value; }
		}
		public GInt16 a_priz_ro
		{
			get { return m_oa_priz_ro; }
			set { m_oa_priz_ro = value; }
		}
		#endregion

		#region "out parametry"
		public GInt32 v_err_code
		{
			// The v_ prefixed outputs back the same inherited error members that the other
			// wrappers expose as o_ names, so GinErrCode holds the procedure's error code here.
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
		/// This overload leaves log number and com mode unchanged, which lets their getter defaults
		/// apply at Execute unless they were set earlier.
		/// </summary>
		public void 
	SetInParams (
		GInt32 _a_rezim,
		GString _a_ixs,
		GString _a_ixb,
		GInt16 _a_typ_elp,
		GInt16 _a_priz_ro
	)
		{
			// Every argument is checked before anything is copied, so a null argument throws with
			// the earlier values still in place.
			if (_a_rezim == null) throw new GArgumentNullException("a_rezim");
			if (_a_ixs == null) throw new GArgumentNullException("a_ixs");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");
			if (_a_priz_ro == null) throw new GArgumentNullException("a_priz_ro");
			m_oa_rezim.DbValue = _a_rezim.DbValue;
			m_oa_ixs.DbValue = _a_ixs.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_typ_elp.DbValue = _a_typ_elp.DbValue;
			m_oa_priz_ro.DbValue = _a_priz_ro.DbValue;
		}
		
		public void 
	SetInParams (
		GInt32 _a_log_por_cislo,
		GInt16 _a_com_mode,
		GInt32 _a_rezim,
		GString _a_ixs,
		GString _a_ixb,
		GInt16 _a_typ_elp,
		GInt16 _a_priz_ro
	)
		{
			if (_a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (_a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (_a_rezim == null) throw new GArgumentNullException("a_rezim");
			if (_a_ixs == null) throw new GArgumentNullException("a_ixs");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");
			if (_a_priz_ro == null) throw new GArgumentNullException("a_priz_ro");
			m_oa_log_por_cislo.DbValue = _a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = _a_com_mode.DbValue;
			m_oa_rezim.DbValue = _a_rezim.DbValue;
			m_oa_ixs.DbValue = _a_ixs.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_typ_elp.DbValue = _a_typ_elp.DbValue;
			m_oa_priz_ro.DbValue = _a_priz_ro.DbValue;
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
            // The array lists the properties, not the fields, so the getter defaults run here; the
            // order is the same as in the long SetInParams overload.
            SpDefineInParams(new IGDbType[] {
	a_log_por_cislo,a_com_mode,a_rezim,a_ixs,a_ixb,a_typ_elp,a_priz_ro
            });
            SpDefineOutParams(new IGDbType[] {
	v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err
            });
			// CheckSpResult comes only after SpExecute, so it sees the error outputs of this call.
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// starÃ¡ metoda
		/// </summary>
		[Obsolete()]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// This calls Execute and nothing more; the arguments are not used.
			Execute();
		}
        #endregion
    }
}
