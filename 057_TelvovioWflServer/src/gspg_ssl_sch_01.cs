/*
 * Wraps one call to the VAS.SPG_SSL_SCH_01 stored procedure. Inputs are filled through the
 * properties or through one of two SetInParams overloads; Execute then prepares the call, binds
 * seven inputs and six outputs in a fixed order, runs it and checks the result. If the log number
 * and commit mode are still DB-null when read, they fall back to the session's log number and 0.
 * The error outputs pass through to the base class's Gin error members; only o_dat_zmena has its
 * own wrapper.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

using System;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Slouzi pro schvaleni predmetu podani k vyrizeni.
	/// Parametry: AutoCommit
	/// 		   a_log_por_cislo  - INTEGER - id logu
	/// 		   a_com_mode  - COMMIT mode
	/// 		   a_ixp  - CHAR - id predmetu podani
	/// 		   a_dat_zmena  - DATETIME YEAR TO SECOND - zaznam, naposled pro verzovani
	/// 		   a_dat_schval  - DATE - datum schvaleni predmetu podani
	/// 		   a_schval_pozn  - VARCHAR - textova poznamka ke schvaleni predmetu podani
	/// 		   a_ixs_fun_schval  - CHAR - id funkce, ktera schvalila predmet podani
	/// 	   
	/// Vraci: o_gor_err  - operacni systemova chyba
	/// 	   o_sql_err  - SQL chyba
	/// 	   o_isam_err  - ISAM chyba
	/// 	   o_txt_err  - textova operacni chyba
	/// 	   o_lok_err  - text seznamu vyskytujicich se lokalizovanych chyb
	///  	   o_dat_zmena  - datum a cas schvaleni
	/// </summary>
	[System.Security.SecurityCritical] // auto-generated
	public class gspg_ssl_sch_01 : GSpgLogicGinBase, GSPGenerator470
	{
		GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		public GInt32 a_log_por_cislo
		{
			get
			{
				// On first read a DB-null value is filled from SessionInfo.LogPorCislo and kept.
				// Execute reads this getter, so the session's number is sent unless a caller
				// supplied one.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo = value;
			}
		}

		GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

		public GInt16 a_com_mode
		{
			get
			{
				// A DB-null commit mode becomes 0 when read, so Execute never sends null for it.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode = value;
			}
		}

		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };

		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp = value;
			}
		}

		GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };

		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena = value;
			}
		}

		/// <summary>
		/// The approval date is held as a GDate, while a_dat_zmena is a GDateTime.
		/// </summary>
		GDate m_oa_dat_schval = new GDate { SourceColumn = "a_dat_schval" };

		public GDate a_dat_schval
		{
			get
			{
				return m_oa_dat_schval;
			}
			set
			{
				m_oa_dat_schval = value;
			}
		}

		GString m_oa_schval_pozn = new GString(100) { SourceColumn = "a_schval_pozn" };

		public GString a_schval_pozn
		{
			get
			{
				return m_oa_schval_pozn;
			}
			set
			{
				m_oa_schval_pozn = value;
			}
		}

		GString m_oa_ixs_fun_schval = new GString(12) { SourceColumn = "a_ixs_fun_schval" };

		public GString a_ixs_fun_schval
		{
			get
			{
				return m_oa_ixs_fun_schval;
			}
			set
			{
				m_oa_ixs_fun_schval = value;
			}
		}

		/// <summary>
		/// This has no backing field; it and the four error outputs after it read and write the
		/// base's Gin error members directly.
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				return GinErrCode;
			}
			set
			{
				GinErrCode = value;
			}
		}

		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr = value;
			}
		}

		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr = value;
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
				GinTxtErr = value;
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
				GinLokErr = value;
			}
		}

		/// <summary>
		/// This is the only output with its own wrapper. Execute binds it last among the outputs.
		/// </summary>
		GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };

		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena = value;
			}
		}

		/// <summary>
		/// Constructs instance with default stored procedure info
		/// </summary>
		public gspg_ssl_sch_01(GDatabase db) : base(db)
		{
			// Stored procedure parameters
			csOwnerName = "VAS"; 
			csPackageName = ""; 
			csProcedureName = "SPG_SSL_SCH_01";
		}

		public gspg_ssl_sch_01() : this(null) { }

		/// <summary>
		/// This overload leaves the log number and the commit mode as they were, so their getter
		/// fallbacks apply at Execute.
		/// </summary>
		public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GDate a_dat_schval, GString a_schval_pozn, GString a_ixs_fun_schval)
		{
			// All null checks precede the assignments, so one null wrapper throws and changes no
			// field. A wrapper that holds DB-null passes.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
				
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
				
			if (a_dat_schval == null)
				throw new GArgumentNullException("a_dat_schval");
				
			if (a_schval_pozn == null)
				throw new GArgumentNullException("a_schval_pozn");
				
			if (a_ixs_fun_schval == null)
				throw new GArgumentNullException("a_ixs_fun_schval");
				

			// Only DbValue is copied into the existing wrappers; the caller's objects are not
			// kept.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_dat_schval.DbValue = a_dat_schval.DbValue;
			m_oa_schval_pozn.DbValue = a_schval_pozn.DbValue;
			m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
		}

		/// <summary>
		/// This also sets the log number and the commit mode. A DB-null value for either still
		/// falls back when Execute reads it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GDate a_dat_schval, GString a_schval_pozn, GString a_ixs_fun_schval)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
				
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
				
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
				
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
				
			if (a_dat_schval == null)
				throw new GArgumentNullException("a_dat_schval");
				
			if (a_schval_pozn == null)
				throw new GArgumentNullException("a_schval_pozn");
				
			if (a_ixs_fun_schval == null)
				throw new GArgumentNullException("a_ixs_fun_schval");
				

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_dat_schval.DbValue = a_dat_schval.DbValue;
			m_oa_schval_pozn.DbValue = a_schval_pozn.DbValue;
			m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
		}

		public void Execute()
		{			
			// The steps run in fixed order: prepare, bind inputs in summary order, bind outputs,
			// execute, check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_dat_schval, a_schval_pozn, a_ixs_fun_schval);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// This delegates to Execute, so it behaves the same.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
