using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using DB = Telvovio.Support.Database;
namespace Telvovio.Wfl.Server
{

	/// <summary>
	/// Wraps SPG_ZMEN_ZNOVUZ_01 with a licence code, a sequence number and a_ixp. Usage follows the
	/// same pattern as the other generated wrappers: set the inputs, call Execute, then read the
	/// error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_zmen_znovuz_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		private GInt32		m_oa_log_por_cislo = new GInt32	
		{
			SourceColumn = "a_log_por_cislo",
		};

		private GInt16		m_oa_com_mode = new GInt16	
		{
			SourceColumn = "a_com_mode",
		};

		private GString		m_oa_ixp = new GString(12)	
		{
			SourceColumn = "a_ixp",
		};

		/// <summary>
		/// The licence code is bound with length 4. SetInParams copies into this instance, so that
		/// length is kept.
		/// </summary>
		private GString		m_oa_lic = new GString(4)	
		{
			SourceColumn = "a_lic",
		};

		private GInt32		m_oa_por_cislo = new GInt32	
		{
			SourceColumn = "a_por_cislo",
		};


		/// <summary>
		/// The procedure is addressed as owner "VAS" with an empty package name.
		/// </summary>
		public gspg_zmen_znovuz_01(DB.GDatabase db): base(db)
		{
			// ReSharper disable once DoNotCallOverridableMethodsInConstructor
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ZMEN_ZNOVUZ_01";
		}

		public gspg_zmen_znovuz_01() : this(null)
		{
		}

    
		/// <summary>
		///   IN: A_LOG_POR_CISLO
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// If no log number was set, it is taken from the session when Execute reads this
				// property.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue= SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{ 
				m_oa_log_por_cislo = value;
			}
		}
		/// <summary>
		///   IN: A_COM_MODE
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A mode left null is sent as 0, and the 0 stays stored in the field.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue= 0;
				}
				return m_oa_com_mode;
			}
			set
			{ 
				// This replaces the instance, unlike SetInParams, which copies only DbValue.
				m_oa_com_mode = value;
			}
		}
		/// <summary>
		///   IN: A_IXP
		/// </summary>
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
		/// <summary>
		///   IN: A_LIC
		/// </summary>
		public GString a_lic
		{
			get
			{
				return m_oa_lic;
			}
			set
			{ 
				m_oa_lic = value;
			}
		}
		/// <summary>
		///   IN: A_POR_CISLO
		/// </summary>
		public GInt32 a_por_cislo
		{
			get
			{
				return m_oa_por_cislo;
			}
			set
			{ 
				m_oa_por_cislo = value;
			}
		}

		/// <summary>
		///   OUT: V_ERR_CODE
		/// </summary>
		public GInt32 v_err_code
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
		/// <summary>
		///   OUT: V_SQL_ERR
		/// </summary>
		public GInt32 v_sql_err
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
		/// <summary>
		///   OUT: V_ISAM_ERR
		/// </summary>
		public GInt32 v_isam_err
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
		/// <summary>
		///   OUT: V_ERR_TXT
		/// </summary>
		public GString v_err_txt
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
		/// <summary>
		///   OUT: O_LOK_ERR
		/// </summary>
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
		/// This form leaves the log number and mode to their getter defaults. Any null argument
		/// throws before any field changes.
		/// </summary>
		public void SetInParams
		(
			GString a_ixp,
			GString a_lic,
			GInt32 a_por_cislo
		)
		{
			// Kontrola vstupu - null hodnoty
			// Kontrola null 'IN' hodnoty
			if (a_ixp == null )	throw new GArgumentNullException("a_ixp" );
			// Kontrola null 'IN' hodnoty
			if (a_lic == null )	throw new GArgumentNullException("a_lic" );
			// Kontrola null 'IN' hodnoty
			if (a_por_cislo == null )	throw new GArgumentNullException("a_por_cislo" );
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixp.DbValue = a_ixp.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_lic.DbValue = a_lic.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		/// <summary>
		/// Explicit log number and mode override the session and zero defaults. All five nulls are
		/// checked before the first copy.
		/// </summary>
		public void SetInParams
		(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GString a_lic,
			GInt32 a_por_cislo
		)
		{
			// Kontrola vstupu - null hodnoty
			// Kontrola null 'IN' hodnoty
			if (a_log_por_cislo == null )	throw new GArgumentNullException("a_log_por_cislo" );
			// Kontrola null 'IN' hodnoty
			if (a_com_mode == null )	throw new GArgumentNullException("a_com_mode" );
			// Kontrola null 'IN' hodnoty
			if (a_ixp == null )	throw new GArgumentNullException("a_ixp" );
			// Kontrola null 'IN' hodnoty
			if (a_lic == null )	throw new GArgumentNullException("a_lic" );
			// Kontrola null 'IN' hodnoty
			if (a_por_cislo == null )	throw new GArgumentNullException("a_por_cislo" );
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixp.DbValue = a_ixp.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_lic.DbValue = a_lic.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
		}

		/// <summary>
		/// The sequence is prepare, bind inputs, bind outputs, execute, check. Inputs go through
		/// the properties, so the defaults are resolved at this point.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName); 
			// The parameter order must match the procedure's input list.
			this.SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp,a_lic,a_por_cislo);
			this.SpDefineOutParams(v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err);
			SpExecute();
			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}



	}
}
