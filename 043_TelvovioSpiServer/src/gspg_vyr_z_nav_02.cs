using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DataDictionary;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Info;
//using Telvovio.General.Interface;
//using Telvovio.General.Sql;
using Telvovio.Support.Database;
using System.Data.SqlClient;

namespace Telvovio.Spi.Server
{
	#region Class: gspg_vyr_z_nav_02

	// GINIS - SP: vyr_z_nav_02 / - 00254 text v češtine - Vyrovnání po navrácení z/do však03 (29.10.2018 14:29:55)
	/// <summary>
	/// SP <para/>
	/// package: - <para/>
	/// pořadí parametrů (ANO/NE): <para/>
	/// <para>se dědí z: GSpgLogicGinBase</para>
	/// <para>prvky třídy volání (použití) Sp: ano</para>
	/// </summary>
	[System.Security.SecurityCritical]  // safe wrapper
	public class gspg_vyr_z_nav_02 : GSpgLogicGinBase,
		Telvovio.General.GeneratedBy.GSPGenerator470 // verze generátoru (kvůli migraci else kompilace)
	{
		#region Data Declaration

		// in params         
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixs_ska = new GString(12) { SourceColumn = "a_ixs_ska" };
		GInt16 m_oa_prepocet = new GInt16() { SourceColumn = "a_prepocet" };


		#endregion       

		#region Constructors

		/// <summary>
		/// Konstruktor SP.
		/// </summary>
		/// <param name="db">Databázová instance, na které bude SP provedena.</param>
		public gspg_vyr_z_nav_02(GDatabase db) : base(db)
		{                  
			csOwnerName = "VAS";
			csPackageName = @"";
			csProcedureName = "SPG_VYR_Z_NAV_02";

			// out params                                 
			this.v_err_code.SourceColumn = "v_err_code";             
			this.v_sql_err.SourceColumn = "v_sql_err";             
			this.v_isam_err.SourceColumn = "v_isam_err";             
			this.v_err_txt.SourceColumn = "v_err_txt";             
			this.o_lok_err.SourceColumn = "o_lok_err";            
		}

		/// <summary>
		/// Konstruktor SP.
		/// </summary>
		public gspg_vyr_z_nav_02() : this(null)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Same lazy default as in the loan wrapper: the session's LogPorCislo is written into the
		/// field on first read while it is null.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// speciální zpracování pokud je null - bude doplněno defaultní hodnotou
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// A null com mode is sent as 0 and stays 0 in the field afterwards.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// speciální zpracování pokud je null - bude doplněno defaultní hodnotou
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_ska
		{
			get { return m_oa_ixs_ska; }
			set { m_oa_ixs_ska.DbValue = value.DbValue; }
		}

		public GInt16 a_prepocet
		{
			get { return m_oa_prepocet; }
			set { m_oa_prepocet.DbValue = value.DbValue; }
		}




		public GInt32 v_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }

		public GInt32 v_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }

		public GInt32 v_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }

		public GString v_err_txt { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }

		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }


		#endregion

		#region Methods


		/// <summary>
		/// Leaves the log number and com mode to the getter defaults; both arguments must be
		/// non-null wrappers.
		/// </summary>
		public void SetInParams(GString a_ixs_ska, GInt16 a_prepocet)
		{
			if (a_ixs_ska == null)
				throw new GArgumentNullException("a_ixs_ska");

			if (a_prepocet == null)
				throw new GArgumentNullException("a_prepocet");

			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_prepocet.DbValue = a_prepocet.DbValue;

		}

		/// <summary>
		/// Null checks all run before any assignment, so a bad argument leaves the fields
		/// unchanged.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ska, GInt16 a_prepocet)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");

			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");

			if (a_ixs_ska == null)
				throw new GArgumentNullException("a_ixs_ska");

			if (a_prepocet == null)
				throw new GArgumentNullException("a_prepocet");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_prepocet.DbValue = a_prepocet.DbValue;

		}


		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Properties are passed so the null defaults apply; the order must match the
			// procedure's parameters.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ska, a_prepocet);
			// This procedure names its first four error outputs with a v_ prefix while the lock
			// error keeps o_; the names must stay as the procedure declares them.
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);

			SpExecute();

			// Procedure-reported errors are raised here, after SpExecute returns.
			CheckSpResult();
		}

		// soudržnost SP stará verze metody pro zpětnou kompatibilitu
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}


		#endregion

	} // class - gspg_vyr_z_nav_02

	#endregion
}
