/*
 * Wraps one call to the stored procedure VAS.SPG_WFL_ZMESPZN1, which takes seven inputs and
 * returns six outputs. Inputs are set through SetInParams or the setters, and Execute then
 * prepares, binds, runs and checks the call. The log number and mode fall back to the session log
 * number and 0 when read while null. Three of the error outputs are named v_err_code, v_sql_err
 * and v_isam_err but read and write the same base-class error objects as the o_ error properties.
 */
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// The constructor alone creates the fields. The setters copy only DbValue into them, so each
	/// SourceColumn set in the constructor stays in place.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_wfl_zmespzn1 : GSpgLogicGinBase, GSPGenerator470
	{
		// ------------------------------------------------------------------
		// INTERNAL PARAMETERS
		// ------------------------------------------------------------------
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp;
		private GDateTime m_oa_dat_zmena;
		private GString m_oa_spis_pl;
		private GString m_oa_spis_znak;
		private GInt16 m_oa_test_vlast;
		private GDateTime m_ov_dat_zmena;
		
		public gspg_wfl_zmespzn1(GDatabase db) : base(db)
		{
			m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
			m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
			m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
			m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
			m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
			m_oa_test_vlast = new GInt16 { SourceColumn = "a_test_vlast" };
			m_ov_dat_zmena = new GDateTime { SourceColumn = "v_dat_zmena" };
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_ZMESPZN1";
			// These base-class objects get v_ column names for the first three error outputs and
			// o_ names for the last two, matching the property names below.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		} // END CONSTRUCTOR
		
		/// <summary>
		/// Delegates to the main constructor with a null database, so field setup is identical.
		/// </summary>
		public gspg_wfl_zmespzn1 () : this(null)
		{
		} // END CONSTRUCTOR
		
		// ------------------------------------------------------------------
		// INTERNAL ACCESSORS
		// ------------------------------------------------------------------
		public GInt32 a_log_por_cislo
		{
			get
			{
				// fallback
				if (m_oa_log_por_cislo.IsNull)
				{
					// The session log number is stored into the field on first null read, so it is
					// fixed from then on unless a setter changes it.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GInt16 a_com_mode
		{
			get
			{
				// fallback
				if (m_oa_com_mode.IsNull)
				{
					// A null mode is replaced by 0 and kept, so Execute passes 0 when no mode was
					// set.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		} // END PROPERTY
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
		} // END PROPERTY
		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GString a_spis_pl
		{
			get
			{
				return m_oa_spis_pl;
			}
			set
			{
				m_oa_spis_pl.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GString a_spis_znak
		{
			get
			{
				return m_oa_spis_znak;
			}
			set
			{
				m_oa_spis_znak.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GInt16 a_test_vlast
		{
			get
			{
				return m_oa_test_vlast;
			}
			set
			{
				m_oa_test_vlast.DbValue = value.DbValue;
			}
		} // END PROPERTY
		/// <summary>
		/// Reads and writes GinErrCode directly, so this value and the base-class error code are
		/// the same object.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GInt32 v_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GInt32 v_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		} // END PROPERTY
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
		} // END PROPERTY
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
		} // END PROPERTY
		public GDateTime v_dat_zmena
		{
			get
			{
				return m_ov_dat_zmena;
			}
			set
			{
				m_ov_dat_zmena.DbValue = value.DbValue;
			}
		} // END PROPERTY

		// ------------------------------------------------------------------
		// INTERNAL METHODS
		// ------------------------------------------------------------------
		public void SetInParams (
				GString a_ixp
				, GDateTime a_dat_zmena
				, GString a_spis_pl
				, GString a_spis_znak
				, GInt16 a_test_vlast) 
		{
			// Every argument is checked before any assignment, so a null one throws and leaves all
			// fields unchanged. The log number and mode are not touched here and rely on earlier
			// values or their fallbacks.
			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
			if ( a_dat_zmena == null ) throw new GArgumentNullException("a_dat_zmena");
			if ( a_spis_pl == null ) throw new GArgumentNullException("a_spis_pl");
			if ( a_spis_znak == null ) throw new GArgumentNullException("a_spis_znak");
			if ( a_test_vlast == null ) throw new GArgumentNullException("a_test_vlast");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
		} // END METHOD SetInParams

		/// <summary>
		/// Also sets the log number and mode, so their fallbacks apply only if a null DbValue is
		/// passed.
		/// </summary>
		public void SetInParams (
				GInt32 a_log_por_cislo
				, GInt16 a_com_mode
				, GString a_ixp
				, GDateTime a_dat_zmena
				, GString a_spis_pl
				, GString a_spis_znak
				, GInt16 a_test_vlast) 
		{
			if ( a_log_por_cislo == null ) throw new GArgumentNullException("a_log_por_cislo");
			if ( a_com_mode == null ) throw new GArgumentNullException("a_com_mode");
			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
			if ( a_dat_zmena == null ) throw new GArgumentNullException("a_dat_zmena");
			if ( a_spis_pl == null ) throw new GArgumentNullException("a_spis_pl");
			if ( a_spis_znak == null ) throw new GArgumentNullException("a_spis_znak");
			if ( a_test_vlast == null ) throw new GArgumentNullException("a_test_vlast");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
		} // END METHOD SetInParams

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed in this array order. Reading a_log_por_cislo and a_com_mode here
			// applies their fallbacks.
			SpDefineInParams (new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_spis_pl, a_spis_znak, a_test_vlast });
			// The last output, v_dat_zmena, is a field of this class, while the other five belong
			// to the base class.
			SpDefineOutParams (new IGDbType[] { v_err_code, v_sql_err, v_isam_err, o_txt_err, o_lok_err, v_dat_zmena });
			SpExecute();
			CheckSpResult();
		} // END METHOD Execute

		/// <summary>
		/// Runs Execute and does not use its three arguments, so LogPorCislo has no effect on the
		/// log number passed.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		} // END METHOD ExecuteGin
	}
} // END NAMESPACE
