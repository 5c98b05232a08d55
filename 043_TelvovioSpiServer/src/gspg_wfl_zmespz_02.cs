/*
 * Wraps one call to the stored procedure VAS.SPG_WFL_ZMESPZ_02, which takes eight inputs and
 * returns six outputs as typed database values. Callers fill the inputs through SetInParams or the
 * property setters and then call Execute, which prepares the call, binds inputs and outputs in a
 * fixed order, runs it and checks the result. The log number and mode inputs get defaults when
 * read while still null, so callers may leave them unset. Five of the outputs are error values
 * held by the base class, so this wrapper and the base class share the same objects.
 */
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// The constructor is the only place that assigns the fields. The setters assign only DbValue
	/// onto the existing object, so each field keeps its SourceColumn binding for the life of the
	/// instance.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_wfl_zmespz_02 : GSpgLogicGinBase, GSPGenerator470
	{
		// ------------------------------------------------------------------
		// INTERNAL PARAMETERS
		// ------------------------------------------------------------------
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp_spis;
		private GDateTime m_oa_dat_zmena;
		private GString m_oa_spis_pl;
		private GString m_oa_spis_znak;
		private GInt16 m_oa_vnorene;
		private GInt16 m_oa_test_vlast;
		private GDateTime m_oo_dat_zmena;
		
		public gspg_wfl_zmespz_02(GDatabase db) : base(db)
		{
			m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
			m_oa_ixp_spis = new GString(12) { SourceColumn = "a_ixp_spis" };
			m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
			m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
			m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
			m_oa_vnorene = new GInt16 { SourceColumn = "a_vnorene" };
			m_oa_test_vlast = new GInt16 { SourceColumn = "a_test_vlast" };
			m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_ZMESPZ_02";
			// The error outputs are base-class objects, so the constructor sets only their
			// SourceColumn and does not create new ones.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		} // END CONSTRUCTOR
		
		/// <summary>
		/// Delegates to the main constructor with a null database, so all parameter fields are set
		/// up the same way.
		/// </summary>
		public gspg_wfl_zmespz_02 () : this(null)
		{
		} // END CONSTRUCTOR
		
		// ------------------------------------------------------------------
		// INTERNAL ACCESSORS
		// ------------------------------------------------------------------
		public GInt32 a_log_por_cislo
		{
			// A null value is filled from SessionInfo.LogPorCislo and stored in the field on first
			// read. Later reads return that stored value even if the session value changes.
			get
			{
				// fallback
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Only the value is assigned, so the field's SourceColumn is kept. A null DbValue
				// set here is replaced by the fallback on the next read.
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
					// A null mode becomes 0 on read and stays 0 in the field, so Execute never
					// passes a null mode.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		} // END PROPERTY
		public GString a_ixp_spis
		{
			get
			{
				// This input and the later ones have no fallback, so a value left unset reaches
				// SpDefineInParams still null.
				return m_oa_ixp_spis;
			}
			set
			{
				m_oa_ixp_spis.DbValue = value.DbValue;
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
		public GInt16 a_vnorene
		{
			get
			{
				return m_oa_vnorene;
			}
			set
			{
				m_oa_vnorene.DbValue = value.DbValue;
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
		} // END PROPERTY
		public GInt32 o_sql_err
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
		public GInt32 o_isam_err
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
		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		} // END PROPERTY

		// ------------------------------------------------------------------
		// INTERNAL METHODS
		// ------------------------------------------------------------------
		public void SetInParams (
				GString a_ixp_spis
				, GDateTime a_dat_zmena
				, GString a_spis_pl
				, GString a_spis_znak
				, GInt16 a_vnorene
				, GInt16 a_test_vlast) 
		{
			// This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep earlier
			// values or fall back to the session log number and 0. All arguments are checked
			// before any field is assigned, so a null argument throws and leaves every field as it
			// was.
			if ( a_ixp_spis == null ) throw new GArgumentNullException("a_ixp_spis");
			if ( a_dat_zmena == null ) throw new GArgumentNullException("a_dat_zmena");
			if ( a_spis_pl == null ) throw new GArgumentNullException("a_spis_pl");
			if ( a_spis_znak == null ) throw new GArgumentNullException("a_spis_znak");
			if ( a_vnorene == null ) throw new GArgumentNullException("a_vnorene");
			if ( a_test_vlast == null ) throw new GArgumentNullException("a_test_vlast");
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_vnorene.DbValue = a_vnorene.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
		} // END METHOD SetInParams

		/// <summary>
		/// Sets the log number and mode explicitly, so the fallbacks are not used unless a null
		/// DbValue is passed.
		/// </summary>
		public void SetInParams (
				GInt32 a_log_por_cislo
				, GInt16 a_com_mode
				, GString a_ixp_spis
				, GDateTime a_dat_zmena
				, GString a_spis_pl
				, GString a_spis_znak
				, GInt16 a_vnorene
				, GInt16 a_test_vlast) 
		{
			if ( a_log_por_cislo == null ) throw new GArgumentNullException("a_log_por_cislo");
			if ( a_com_mode == null ) throw new GArgumentNullException("a_com_mode");
			if ( a_ixp_spis == null ) throw new GArgumentNullException("a_ixp_spis");
			if ( a_dat_zmena == null ) throw new GArgumentNullException("a_dat_zmena");
			if ( a_spis_pl == null ) throw new GArgumentNullException("a_spis_pl");
			if ( a_spis_znak == null ) throw new GArgumentNullException("a_spis_znak");
			if ( a_vnorene == null ) throw new GArgumentNullException("a_vnorene");
			if ( a_test_vlast == null ) throw new GArgumentNullException("a_test_vlast");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_vnorene.DbValue = a_vnorene.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
		} // END METHOD SetInParams

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed in this array order. Reading the first two properties here applies
			// their fallbacks just before binding.
			SpDefineInParams (new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_spis, a_dat_zmena, a_spis_pl, a_spis_znak, a_vnorene, a_test_vlast });
			// The first five outputs are the base-class error values, and the last one receives
			// o_dat_zmena.
			SpDefineOutParams (new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
			SpExecute();
			CheckSpResult();
		} // END METHOD Execute

		/// <summary>
		/// Calls Execute without using AutoLog, AutoEndTrans or LogPorCislo. The log number
		/// therefore comes from a_log_por_cislo or its session fallback, not from the argument.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		} // END METHOD ExecuteGin
	}
} // END NAMESPACE
