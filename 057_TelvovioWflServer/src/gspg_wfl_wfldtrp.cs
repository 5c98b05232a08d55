using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using DB = Telvovio.Support.Database;
namespace Telvovio.Wfl.Server
{

	/// <summary>
	/// Wraps the stored procedure set in the constructor. Set the inputs through SetInParams or the
	/// properties, then call Execute. The error outputs are read back through the v_ and o_
	/// properties.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_wfldtrp : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Stays null until it is set or first read. Reading it through a_log_por_cislo fills it
		/// from the session.
		/// </summary>
		private GInt32		m_oa_log_por_cislo = new GInt32	
		{
			SourceColumn = "a_log_por_cislo",
		};

		private GInt16		m_oa_com_mode = new GInt16	
		{
			SourceColumn = "a_com_mode",
		};

		/// <summary>
		/// The GString lengths on these fields (12, 50, 254) are the parameter sizes. SetInParams
		/// copies values into these instances, so the sizes and SourceColumn set here are kept.
		/// </summary>
		private GString		m_oa_ixp = new GString(12)	
		{
			SourceColumn = "a_ixp",
		};

		private GInt32		m_oa_por_cislo = new GInt32	
		{
			SourceColumn = "a_por_cislo",
		};

		private GString		m_oa_ixs_tra = new GString(12)	
		{
			SourceColumn = "a_ixs_tra",
		};

		private GString		m_oa_ixs_su = new GString(12)	
		{
			SourceColumn = "a_ixs_su",
		};

		private GString		m_oa_ixs_fun = new GString(12)	
		{
			SourceColumn = "a_ixs_fun",
		};

		private GInt16		m_oa_priz_pov = new GInt16	
		{
			SourceColumn = "a_priz_pov",
		};

		private GInt16		m_oa_priz_edit = new GInt16	
		{
			SourceColumn = "a_priz_edit",
		};

		private GInt16		m_oa_priz_real = new GInt16	
		{
			SourceColumn = "a_priz_real",
		};

		private GString		m_oa_nazev = new GString(50)	
		{
			SourceColumn = "a_nazev",
		};

		private GString		m_oa_poznamka = new GString(254)	
		{
			SourceColumn = "a_poznamka",
		};

		private GDateTime		m_oa_dat_realizace = new GDateTime	
		{
			SourceColumn = "a_dat_realizace",
		};

		private GInt16		m_oa_aktivita = new GInt16	
		{
			SourceColumn = "a_aktivita",
		};

		private GInt32		m_oa_poradi = new GInt32	
		{
			SourceColumn = "a_poradi",
		};

		private GInt16		m_oa_priz_pov_porad = new GInt16	
		{
			SourceColumn = "a_priz_pov_porad",
		};

		private GDate		m_oa_dat_termin = new GDate	
		{
			SourceColumn = "a_dat_termin",
		};

		private GInt32		m_oa_pracnost_krok = new GInt32	
		{
			SourceColumn = "a_pracnost_krok",
		};


		/// <summary>
		/// The procedure is addressed as owner "VAS", procedure SPG_WFL_WFLDTRP, with no package.
		/// Execute passes exactly these three names to SpPrepare.
		/// </summary>
		public gspg_wfl_wfldtrp(DB.GDatabase db): base(db)
		{
			// ReSharper disable once DoNotCallOverridableMethodsInConstructor
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_WFLDTRP";
		}

		/// <summary>
		/// Passes a null database on to the base constructor.
		/// </summary>
		public gspg_wfl_wfldtrp() : this(null)
		{
		}

    
		/// <summary>
		///   IN: A_LOG_POR_CISLO
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// Execute reads this getter, so a value never set explicitly is taken from
			// SessionInfo.LogPorCislo at the moment of the call. An explicitly set value always
			// wins.
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					// Only DbValue is copied, so this field keeps its own SourceColumn.
					m_oa_log_por_cislo.DbValue= SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{ 
				// This replaces the whole instance. The SourceColumn set in the field initializer
				// is then whatever the assigned object carries.
				m_oa_log_por_cislo = value;
			}
		}
		/// <summary>
		///   IN: A_COM_MODE
		/// </summary>
		public GInt16 a_com_mode
		{
			// When nothing was set, the mode goes to the procedure as 0.
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// This default is written into the field, so later reads also return 0 rather
					// than null.
					m_oa_com_mode.DbValue= 0;
				}
				return m_oa_com_mode;
			}
			set
			{ 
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
		///   IN: A_IXS_TRA
		/// </summary>
		public GString a_ixs_tra
		{
			get
			{
				return m_oa_ixs_tra;
			}
			set
			{ 
				m_oa_ixs_tra = value;
			}
		}
		/// <summary>
		///   IN: A_IXS_SU
		/// </summary>
		public GString a_ixs_su
		{
			get
			{
				return m_oa_ixs_su;
			}
			set
			{ 
				m_oa_ixs_su = value;
			}
		}
		/// <summary>
		///   IN: A_IXS_FUN
		/// </summary>
		public GString a_ixs_fun
		{
			get
			{
				return m_oa_ixs_fun;
			}
			set
			{ 
				m_oa_ixs_fun = value;
			}
		}
		/// <summary>
		///   IN: A_PRIZ_POV
		/// </summary>
		public GInt16 a_priz_pov
		{
			get
			{
				return m_oa_priz_pov;
			}
			set
			{ 
				m_oa_priz_pov = value;
			}
		}
		/// <summary>
		///   IN: A_PRIZ_EDIT
		/// </summary>
		public GInt16 a_priz_edit
		{
			get
			{
				return m_oa_priz_edit;
			}
			set
			{ 
				m_oa_priz_edit = value;
			}
		}
		/// <summary>
		///   IN: A_PRIZ_REAL
		/// </summary>
		public GInt16 a_priz_real
		{
			get
			{
				return m_oa_priz_real;
			}
			set
			{ 
				m_oa_priz_real = value;
			}
		}
		/// <summary>
		///   IN: A_NAZEV
		/// </summary>
		public GString a_nazev
		{
			get
			{
				return m_oa_nazev;
			}
			set
			{ 
				m_oa_nazev = value;
			}
		}
		/// <summary>
		///   IN: A_POZNAMKA
		/// </summary>
		public GString a_poznamka
		{
			get
			{
				return m_oa_poznamka;
			}
			set
			{ 
				m_oa_poznamka = value;
			}
		}
		/// <summary>
		///   IN: A_DAT_REALIZACE
		/// </summary>
		public GDateTime a_dat_realizace
		{
			get
			{
				return m_oa_dat_realizace;
			}
			set
			{ 
				m_oa_dat_realizace = value;
			}
		}
		/// <summary>
		///   IN: A_AKTIVITA
		/// </summary>
		public GInt16 a_aktivita
		{
			get
			{
				return m_oa_aktivita;
			}
			set
			{ 
				m_oa_aktivita = value;
			}
		}
		/// <summary>
		///   IN: A_PORADI
		/// </summary>
		public GInt32 a_poradi
		{
			get
			{
				return m_oa_poradi;
			}
			set
			{ 
				m_oa_poradi = value;
			}
		}
		/// <summary>
		///   IN: A_PRIZ_POV_PORAD
		/// </summary>
		public GInt16 a_priz_pov_porad
		{
			get
			{
				return m_oa_priz_pov_porad;
			}
			set
			{ 
				m_oa_priz_pov_porad = value;
			}
		}
		/// <summary>
		///   IN: A_DAT_TERMIN
		/// </summary>
		public GDate a_dat_termin
		{
			get
			{
				return m_oa_dat_termin;
			}
			set
			{ 
				m_oa_dat_termin = value;
			}
		}
		/// <summary>
		///   IN: A_PRACNOST_KROK
		/// </summary>
		public GInt32 a_pracnost_krok
		{
			get
			{
				return m_oa_pracnost_krok;
			}
			set
			{ 
				m_oa_pracnost_krok = value;
			}
		}

		/// <summary>
		///   OUT: V_ERR_CODE
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// The output properties map onto the base class error fields. Execute binds them
				// as out parameters, and CheckSpResult reads them after the call.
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
		/// This is the short form. It leaves a_log_por_cislo and a_com_mode untouched, so the
		/// session number and mode 0 apply unless they were set earlier. All null checks run before
		/// any copy, so a null argument throws and leaves every field as it was.
		/// </summary>
		public void SetInParams
		(
			GString a_ixp,
			GInt32 a_por_cislo,
			GString a_ixs_tra,
			GString a_ixs_su,
			GString a_ixs_fun,
			GInt16 a_priz_pov,
			GInt16 a_priz_edit,
			GInt16 a_priz_real,
			GString a_nazev,
			GString a_poznamka,
			GDateTime a_dat_realizace,
			GInt16 a_aktivita,
			GInt32 a_poradi,
			GInt16 a_priz_pov_porad,
			GDate a_dat_termin,
			GInt32 a_pracnost_krok
		)
		{
			// Kontrola vstupu - null hodnoty
			// Kontrola null 'IN' hodnoty
			if (a_ixp == null )	throw new GArgumentNullException("a_ixp" );
			// Kontrola null 'IN' hodnoty
			if (a_por_cislo == null )	throw new GArgumentNullException("a_por_cislo" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_tra == null )	throw new GArgumentNullException("a_ixs_tra" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_su == null )	throw new GArgumentNullException("a_ixs_su" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_fun == null )	throw new GArgumentNullException("a_ixs_fun" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_pov == null )	throw new GArgumentNullException("a_priz_pov" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_edit == null )	throw new GArgumentNullException("a_priz_edit" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_real == null )	throw new GArgumentNullException("a_priz_real" );
			// Kontrola null 'IN' hodnoty
			if (a_nazev == null )	throw new GArgumentNullException("a_nazev" );
			// Kontrola null 'IN' hodnoty
			if (a_poznamka == null )	throw new GArgumentNullException("a_poznamka" );
			// Kontrola null 'IN' hodnoty
			if (a_dat_realizace == null )	throw new GArgumentNullException("a_dat_realizace" );
			// Kontrola null 'IN' hodnoty
			if (a_aktivita == null )	throw new GArgumentNullException("a_aktivita" );
			// Kontrola null 'IN' hodnoty
			if (a_poradi == null )	throw new GArgumentNullException("a_poradi" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_pov_porad == null )	throw new GArgumentNullException("a_priz_pov_porad" );
			// Kontrola null 'IN' hodnoty
			if (a_dat_termin == null )	throw new GArgumentNullException("a_dat_termin" );
			// Kontrola null 'IN' hodnoty
			if (a_pracnost_krok == null )	throw new GArgumentNullException("a_pracnost_krok" );
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixp.DbValue = a_ixp.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_edit.DbValue = a_priz_edit.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_real.DbValue = a_priz_real.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_nazev.DbValue = a_nazev.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_dat_realizace.DbValue = a_dat_realizace.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_poradi.DbValue = a_poradi.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_pov_porad.DbValue = a_priz_pov_porad.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_dat_termin.DbValue = a_dat_termin.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_pracnost_krok.DbValue = a_pracnost_krok.DbValue;
		}

		/// <summary>
		/// This is the full form. The caller supplies the log number and mode, and these take
		/// precedence over the session and zero defaults. As in the short form, all checks come
		/// before any assignment.
		/// </summary>
		public void SetInParams
		(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GInt32 a_por_cislo,
			GString a_ixs_tra,
			GString a_ixs_su,
			GString a_ixs_fun,
			GInt16 a_priz_pov,
			GInt16 a_priz_edit,
			GInt16 a_priz_real,
			GString a_nazev,
			GString a_poznamka,
			GDateTime a_dat_realizace,
			GInt16 a_aktivita,
			GInt32 a_poradi,
			GInt16 a_priz_pov_porad,
			GDate a_dat_termin,
			GInt32 a_pracnost_krok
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
			if (a_por_cislo == null )	throw new GArgumentNullException("a_por_cislo" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_tra == null )	throw new GArgumentNullException("a_ixs_tra" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_su == null )	throw new GArgumentNullException("a_ixs_su" );
			// Kontrola null 'IN' hodnoty
			if (a_ixs_fun == null )	throw new GArgumentNullException("a_ixs_fun" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_pov == null )	throw new GArgumentNullException("a_priz_pov" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_edit == null )	throw new GArgumentNullException("a_priz_edit" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_real == null )	throw new GArgumentNullException("a_priz_real" );
			// Kontrola null 'IN' hodnoty
			if (a_nazev == null )	throw new GArgumentNullException("a_nazev" );
			// Kontrola null 'IN' hodnoty
			if (a_poznamka == null )	throw new GArgumentNullException("a_poznamka" );
			// Kontrola null 'IN' hodnoty
			if (a_dat_realizace == null )	throw new GArgumentNullException("a_dat_realizace" );
			// Kontrola null 'IN' hodnoty
			if (a_aktivita == null )	throw new GArgumentNullException("a_aktivita" );
			// Kontrola null 'IN' hodnoty
			if (a_poradi == null )	throw new GArgumentNullException("a_poradi" );
			// Kontrola null 'IN' hodnoty
			if (a_priz_pov_porad == null )	throw new GArgumentNullException("a_priz_pov_porad" );
			// Kontrola null 'IN' hodnoty
			if (a_dat_termin == null )	throw new GArgumentNullException("a_dat_termin" );
			// Kontrola null 'IN' hodnoty
			if (a_pracnost_krok == null )	throw new GArgumentNullException("a_pracnost_krok" );
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixp.DbValue = a_ixp.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_edit.DbValue = a_priz_edit.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_real.DbValue = a_priz_real.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_nazev.DbValue = a_nazev.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_dat_realizace.DbValue = a_dat_realizace.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_poradi.DbValue = a_poradi.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_priz_pov_porad.DbValue = a_priz_pov_porad.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_dat_termin.DbValue = a_dat_termin.DbValue;
			// Nastavení odpovídajících hodnot pro vstupní proměnné
			m_oa_pracnost_krok.DbValue = a_pracnost_krok.DbValue;
		}

		/// <summary>
		/// The order is fixed: prepare the call, bind the inputs, bind the outputs, execute, then
		/// check. Binding before SpPrepare, or checking before SpExecute, would work on state that
		/// is not yet set up.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName); 
			// The inputs are read through the properties, not the fields, so the session and zero
			// defaults are applied here. The argument order must match the procedure signature.
			this.SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp,a_por_cislo,a_ixs_tra,a_ixs_su,a_ixs_fun,a_priz_pov,a_priz_edit,a_priz_real,a_nazev,a_poznamka,a_dat_realizace,a_aktivita,a_poradi,a_priz_pov_porad,a_dat_termin,a_pracnost_krok);
			this.SpDefineOutParams(v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err);
			SpExecute();
			// CheckSpResult inspects the error outputs returned by the procedure.
			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Delegates to Execute. The three arguments do not affect the call.
			Execute();
		}



	}
}
