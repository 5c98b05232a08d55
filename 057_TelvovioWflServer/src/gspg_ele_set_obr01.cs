/*
 * Wraps the database procedure SPG_ELE_SET_OBR01 of owner VAS as an object. Callers fill the
 * in-parameters through properties or a SetInParams overload, then call Execute. Execute reads
 * each in-parameter through its getter, so the defaults for log number and com mode are applied at
 * that point. It then binds the six out-parameters, runs the procedure and checks the result. Five
 * of the outputs are views onto error members inherited from the base class; o_dat_zmena is held
 * here.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Wfl.Server
{
	///<Summary>    
    ///server: SPG_ELE_SET_OBR01</Summary>
	[System.Security.SecurityCritical]
	public class gspg_ele_set_obr01 : GSpgLogicGinBase, GSPGenerator470
	{
		// zdrojovÃ© identifikÃ¡tory in parametrÅ¯
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Each parameter object carries its procedure parameter name in SourceColumn, and the two
		/// string parameters are created with size 12.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };		
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		// zdrojovÃ© identifikÃ¡tory out parametrÅ¯
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public gspg_ele_set_obr01(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ELE_SET_OBR01";
		}
        
        public gspg_ele_set_obr01() : this((GDatabase)null)
        {
        }

		#region "in parametry"
		public GInt32 a_log_por_cislo
		{
			get 
			{ 
				// A null value is filled from the session's LogPorCislo and kept in the field, so
				// later reads and Execute send that number unless a caller set one first.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; 
			}
			// The setter replaces the held object, SourceColumn included, whereas SetInParams
			// copies only DbValue into the existing object.
			set { m_oa_log_por_cislo = value; }
		}
		public GInt16 a_com_mode
		{
			get 
			{ 
				// A null com mode becomes 0 on first read and is stored, just like the session
				// fallback above.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode = value; }
		}
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
		public GString a_ixb
		{
			get { return m_oa_ixb; }
			set { m_oa_ixb = value; }
		}
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena = value; }
		}
		#endregion

		#region "out parametry"
		public GInt32 o_gor_err
		{
			// These error outputs only forward to inherited Gin* members, so after Execute their
			// values are read from base-class state.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena = value; }
		}
		#endregion

		#region "metody SetInParams"
		/// <summary>
		/// This shorter overload leaves a_log_por_cislo and a_com_mode untouched; if they are still
		/// null, they become the session value and 0 when Execute reads them.
		/// </summary>
		public void 
	SetInParams (
		GString _a_ixp,
		GString _a_ixb,
		GDateTime _a_dat_zmena
	)
		{
			// All checks come before any assignment, so a null argument throws with no field
			// changed.
			if (_a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			m_oa_ixp.DbValue = _a_ixp.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_dat_zmena.DbValue = _a_dat_zmena.DbValue;
		}
		
		public void 
	SetInParams (
		GInt32 _a_log_por_cislo,
		GInt16 _a_com_mode,
		GString _a_ixp,
		GString _a_ixb,
		GDateTime _a_dat_zmena
	)
		{
			if (_a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (_a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (_a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (_a_ixb == null) throw new GArgumentNullException("a_ixb");
			if (_a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			m_oa_log_por_cislo.DbValue = _a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = _a_com_mode.DbValue;
			m_oa_ixp.DbValue = _a_ixp.DbValue;
			m_oa_ixb.DbValue = _a_ixb.DbValue;
			m_oa_dat_zmena.DbValue = _a_dat_zmena.DbValue;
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
            SpDefineInParams(new IGDbType[] {
	a_log_por_cislo,a_com_mode,a_ixp,a_ixb,a_dat_zmena
            });
            SpDefineOutParams(new IGDbType[] {
	o_gor_err,o_sql_err,o_isam_err,o_txt_err,o_lok_err,o_dat_zmena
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
			// This only delegates to Execute; the three arguments do not affect the call.
			Execute();
		}
        #endregion
    }
}
