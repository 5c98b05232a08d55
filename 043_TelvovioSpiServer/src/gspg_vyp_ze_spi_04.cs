/*
 * Wraps a call to the stored procedure VAS.SPG_VYP_ZE_SPI_04. It holds sixteen typed input values
 * in fields, and one procedure-specific output plus five error outputs that live in the base
 * class. Callers fill the inputs through the properties or one of the two SetInParams overloads,
 * then call Execute, which prepares the call, binds the inputs and outputs, runs it and checks the
 * result. Two inputs, a_log_por_cislo and a_com_mode, get default values when they are read while
 * still null. Every setter copies DbValue into the existing field object instead of replacing it,
 * so an object returned by a getter stays the one that Execute binds.
 */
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
	#region Class: gspg_vyp_ze_spi_04

	// GINIS - SP: vyp_ze_spi_04 / (- 00259) text v češtine - Výpůjčka ze skladu (03.04.2019 18:21:19)
	/// <summary>
	/// SP <para/>
	/// package: - <para/>
	/// pořadí parametrů (ANO/NE): <para/>
	/// <para>se dědí z: GSpgLogicGinBase</para>
	/// <para>prvky třídy volání (použití) Sp: ano</para>
	/// </summary>
	[System.Security.SecurityCritical]  // safe wrapper
	public class gspg_vyp_ze_spi_04 : GSpgLogicGinBase,
		Telvovio.General.GeneratedBy.GSPGenerator470 // verze generátoru (kvůli migraci else kompilace)
	{
		#region Data Declaration

		// in params         
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// SourceColumn on each field gives the name under which that value is bound to the
		/// procedure. Inputs carry the a_ prefix and the output carries the o_ prefix.
		/// </summary>
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
		GString m_oa_ixs_obj = new GString(12) { SourceColumn = "a_ixs_obj" };
		GInt16 m_oa_priz_sub_vyp = new GInt16() { SourceColumn = "a_priz_sub_vyp" };
		GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
		GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
		GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
		GString m_oa_lic_zast = new GString(4) { SourceColumn = "a_lic_zast" };
		GInt16 m_oa_por_zast = new GInt16() { SourceColumn = "a_por_zast" };
		GDateTime m_oa_dat_vrac = new GDateTime() { SourceColumn = "a_dat_vrac" };
		GString m_oa_duvod = new GString(254) { SourceColumn = "a_duvod" };
		GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
		GInt16 m_oa_zadanka = new GInt16() { SourceColumn = "a_zadanka" };
		GInt16 m_oa_s_fyz = new GInt16() { SourceColumn = "a_s_fyz" };
		GInt16 m_oa_s_ele = new GInt16() { SourceColumn = "a_s_ele" };


		// out params
		GString m_oo_ixs_vyl = new GString(12) { SourceColumn = "o_ixs_vyl" };

		#endregion       

		#region Constructors

		/// <summary>
		/// Konstruktor SP.
		/// </summary>
		/// <param name="db">Databázová instance, na které bude SP provedena.</param>
		public gspg_vyp_ze_spi_04(GDatabase db) : base(db)
		{                  
			// Execute passes the owner, package and procedure names to SpPrepare through
			// OwnerName, PackageName and ProcedureName. The package name is empty here.
			csOwnerName = "VAS";
			csPackageName = @"";
			csProcedureName = "SPG_VYP_ZE_SPI_04";

			// out params                                 
			this.o_err_code.SourceColumn = "o_err_code";             
			// The error outputs are objects held by the base class. Here they only get their bound
			// names, and the o_ properties further down return these same objects.
			this.o_sql_err.SourceColumn = "o_sql_err";             
			this.o_isam_err.SourceColumn = "o_isam_err";             
			this.o_err_txt.SourceColumn = "o_err_txt";             
			this.o_lok_err.SourceColumn = "o_lok_err";            
		}

		/// <summary>
		/// Konstruktor SP.
		/// </summary>
		public gspg_vyp_ze_spi_04() : this(null)
		{
		}

		#endregion

		#region Properties

		public GInt32 a_log_por_cislo
		{
			// The getter has a side effect. If the field is null, it copies
			// SessionInfo.LogPorCislo into it before returning. For example, with the field null
			// and the session value 42, the getter stores 42 and keeps it even if the session
			// value changes later. A value set earlier is never overwritten.
			get
			{
				// speciální zpracování pokud je null - bude doplněno defaultní hodnotou
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// The setter copies only the value into the field and keeps the field object itself. A
			// null DbValue inside value makes the field null again, so the next read falls back to
			// the session default.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			// Like a_log_por_cislo, a null com mode becomes 0 on first read. Execute reads it, so
			// a caller that never sets it sends 0.
			get
			{
				// speciální zpracování pokud je null - bude doplněno defaultní hodnotou
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_spi
		{
			// The getter returns the field object itself, not a copy. Changing the returned object
			// changes what Execute sends. Unlike the two properties above, this input gets no
			// default, so a null stays null.
			get { return m_oa_ixs_spi; }
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}

		public GString a_ixs_obj
		{
			get { return m_oa_ixs_obj; }
			set { m_oa_ixs_obj.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_sub_vyp
		{
			get { return m_oa_priz_sub_vyp; }
			set { m_oa_priz_sub_vyp.DbValue = value.DbValue; }
		}

		public GString a_ixs_su
		{
			get { return m_oa_ixs_su; }
			set { m_oa_ixs_su.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun
		{
			get { return m_oa_ixs_fun; }
			set { m_oa_ixs_fun.DbValue = value.DbValue; }
		}

		public GString a_ixs_esu
		{
			get { return m_oa_ixs_esu; }
			set { m_oa_ixs_esu.DbValue = value.DbValue; }
		}

		public GString a_lic_zast
		{
			get { return m_oa_lic_zast; }
			set { m_oa_lic_zast.DbValue = value.DbValue; }
		}

		public GInt16 a_por_zast
		{
			get { return m_oa_por_zast; }
			set { m_oa_por_zast.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_vrac
		{
			get { return m_oa_dat_vrac; }
			set { m_oa_dat_vrac.DbValue = value.DbValue; }
		}

		public GString a_duvod
		{
			get { return m_oa_duvod; }
			set { m_oa_duvod.DbValue = value.DbValue; }
		}

		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}

		public GInt16 a_zadanka
		{
			get { return m_oa_zadanka; }
			set { m_oa_zadanka.DbValue = value.DbValue; }
		}

		public GInt16 a_s_fyz
		{
			get { return m_oa_s_fyz; }
			set { m_oa_s_fyz.DbValue = value.DbValue; }
		}

		public GInt16 a_s_ele
		{
			get { return m_oa_s_ele; }
			set { m_oa_s_ele.DbValue = value.DbValue; }
		}




		/// <summary>
		/// These five properties pass through to base-class error fields such as GinErrCode. After
		/// Execute they hold whatever the procedure returned, and the setters write into those same
		/// base objects.
		/// </summary>
		public GInt32 o_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }

		public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }

		public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }

		public GString o_err_txt { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }

		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }

		/// <summary>
		/// This is the only output specific to this procedure. Read it after Execute has returned.
		/// </summary>
		public GString o_ixs_vyl
		{
			get { return m_oo_ixs_vyl; }
			set { m_oo_ixs_vyl.DbValue = value.DbValue; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode untouched. They keep any earlier
		/// value, or get their defaults when read. All arguments are checked before any field is
		/// assigned, so a GArgumentNullException leaves every field as it was. A non-null object
		/// whose DbValue is null passes the check and is copied as null.
		/// </summary>
		public void SetInParams(GString a_ixs_spi, GString a_ixs_obj, GInt16 a_priz_sub_vyp, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GDateTime a_dat_vrac, GString a_duvod, GInt16 a_rezim, GInt16 a_zadanka, GInt16 a_s_fyz, GInt16 a_s_ele)
		{
			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");

			if (a_ixs_obj == null)
				throw new GArgumentNullException("a_ixs_obj");

			if (a_priz_sub_vyp == null)
				throw new GArgumentNullException("a_priz_sub_vyp");

			if (a_ixs_su == null)
				throw new GArgumentNullException("a_ixs_su");

			if (a_ixs_fun == null)
				throw new GArgumentNullException("a_ixs_fun");

			if (a_ixs_esu == null)
				throw new GArgumentNullException("a_ixs_esu");

			if (a_lic_zast == null)
				throw new GArgumentNullException("a_lic_zast");

			if (a_por_zast == null)
				throw new GArgumentNullException("a_por_zast");

			if (a_dat_vrac == null)
				throw new GArgumentNullException("a_dat_vrac");

			if (a_duvod == null)
				throw new GArgumentNullException("a_duvod");

			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");

			if (a_zadanka == null)
				throw new GArgumentNullException("a_zadanka");

			if (a_s_fyz == null)
				throw new GArgumentNullException("a_s_fyz");

			if (a_s_ele == null)
				throw new GArgumentNullException("a_s_ele");

			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_obj.DbValue = a_ixs_obj.DbValue;
			m_oa_priz_sub_vyp.DbValue = a_priz_sub_vyp.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_dat_vrac.DbValue = a_dat_vrac.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_zadanka.DbValue = a_zadanka.DbValue;
			m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			m_oa_s_ele.DbValue = a_s_ele.DbValue;

		}

		/// <summary>
		/// This overload also sets the two fields that otherwise get defaults. Passing non-null
		/// values into them stops the getters from filling in the session number or 0.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_obj, GInt16 a_priz_sub_vyp, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GDateTime a_dat_vrac, GString a_duvod, GInt16 a_rezim, GInt16 a_zadanka, GInt16 a_s_fyz, GInt16 a_s_ele)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");

			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");

			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");

			if (a_ixs_obj == null)
				throw new GArgumentNullException("a_ixs_obj");

			if (a_priz_sub_vyp == null)
				throw new GArgumentNullException("a_priz_sub_vyp");

			if (a_ixs_su == null)
				throw new GArgumentNullException("a_ixs_su");

			if (a_ixs_fun == null)
				throw new GArgumentNullException("a_ixs_fun");

			if (a_ixs_esu == null)
				throw new GArgumentNullException("a_ixs_esu");

			if (a_lic_zast == null)
				throw new GArgumentNullException("a_lic_zast");

			if (a_por_zast == null)
				throw new GArgumentNullException("a_por_zast");

			if (a_dat_vrac == null)
				throw new GArgumentNullException("a_dat_vrac");

			if (a_duvod == null)
				throw new GArgumentNullException("a_duvod");

			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");

			if (a_zadanka == null)
				throw new GArgumentNullException("a_zadanka");

			if (a_s_fyz == null)
				throw new GArgumentNullException("a_s_fyz");

			if (a_s_ele == null)
				throw new GArgumentNullException("a_s_ele");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_obj.DbValue = a_ixs_obj.DbValue;
			m_oa_priz_sub_vyp.DbValue = a_priz_sub_vyp.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_dat_vrac.DbValue = a_dat_vrac.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_zadanka.DbValue = a_zadanka.DbValue;
			m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			m_oa_s_ele.DbValue = a_s_ele.DbValue;

		}


		public void Execute()
		{
			// The steps run in a fixed order: prepare the call, define the inputs, define the
			// outputs, execute, then check. Binding has to happen after SpPrepare and before
			// SpExecute.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The inputs are read through their properties, not through the fields. This is what
			// fills a_log_por_cislo and a_com_mode with their defaults if they are still null.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_obj, a_priz_sub_vyp, a_ixs_su, a_ixs_fun, a_ixs_esu, a_lic_zast, a_por_zast, a_dat_vrac, a_duvod, a_rezim, a_zadanka, a_s_fyz, a_s_ele);
			// The same output objects the properties expose are bound here, so after SpExecute
			// they can be read straight from o_err_code through o_ixs_vyl.
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vyl);

			SpExecute();

			// CheckSpResult runs only after SpExecute, once the error outputs have been filled by
			// the call.
			CheckSpResult();
		}

		// soudržnost SP stará verze metody pro zpětnou kompatibilitu
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; the method only calls Execute. LogPorCislo is not
			// copied into a_log_por_cislo, which still falls back to the session value.
			Execute();
		}


		#endregion

	} // class - gspg_vyp_ze_spi_04

	#endregion
}
