namespace Telvovio.Eko.Server
{
	using System;
	using System.Data.Common;
	using System.Security.Permissions;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support;
	using Telvovio.Support.Database;

	/// <summary>
	/// Wrapper for the stored procedure spg_uctiasprep owned by vas, with no package. It takes
	/// seven inputs and returns the same five error values as the other wrapper.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_uctiasprep : GSpgLogicGinBase, GSPGenerator470
	{
		public gspg_uctiasprep(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_uctiasprep";

			// nastavime nazvy sloupecku v databazove tabulce z ktere se bere SQL type pro jednotliva data
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_txt_err.SourceColumn = "v_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";

		}
		/// <summary>
		/// Without a database argument, null is passed on to the base constructor.
		/// </summary>
		public gspg_uctiasprep()
			: this(null) { }


		#region IN Parameters

		// Parametry stored procedury
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Značka logického čísla procesu
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// An unset log number is filled from the session when first read. The value then
				// stays in the field, so later changes to the session do not reach this instance.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}

			set
			{
				// Only the value is copied into the existing field object, which keeps its
				// SourceColumn. The caller's object is not held, and a null value throws because
				// DbValue is read from it.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// Mód komunikace s uživatelem (interactive/noninteractive)
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode reads as 0 and is kept in the field from then on.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}

			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		private GInt16 m_oin_typ_ias = new GInt16() { SourceColumn = "in_typ_ias" };
		/// <summary>
		/// Typ práce se sumárnim intervalovým souborem
		/// </summary>
		public GInt16 in_typ_ias
		{
			get
			{
				// No default is applied here, so if this is never set it stays unset when passed
				// to the procedure.
				return m_oin_typ_ias;
			}

			set
			{
				m_oin_typ_ias.DbValue = value.DbValue;
			}
		}

		private GInt16 m_oin_typ_ag = new GInt16() { SourceColumn = "in_typ_ag" };
		/// <summary>
		/// Typ agregace
		/// </summary>
		public GInt16 in_typ_ag
		{
			get
			{
				return m_oin_typ_ag;
			}

			set
			{
				m_oin_typ_ag.DbValue = value.DbValue;
			}
		}

		private GInt16 m_oin_mes_dif = new GInt16() { SourceColumn = "in_mes_dif" };
		/// <summary>
		/// Minimalní dostupnost vzorků pro změnu
		/// </summary>
		public GInt16 in_mes_dif
		{
			get
			{
				// Like the other inputs without a getter default, this must be set by the caller
				// or it reaches the procedure unset.
				return m_oin_mes_dif;
			}

			set
			{
				m_oin_mes_dif.DbValue = value.DbValue;
			}
		}

		private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };
		/// <summary>
		/// Funkce výpočtu veličin v intervalovém souboru/databázi, převod dat a identifikace veličiny k uchování
		/// </summary>
		public GString in_ixs_fun
		{
			get
			{
				return m_oin_ixs_fun;
			}

			set
			{
				m_oin_ixs_fun.DbValue = value.DbValue;
			}
		}

		private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
		/// <summary>
		/// Uživatelská funkce pro záznam provedených změn
		/// </summary>
		public GString in_zmenu_prov
		{
			get
			{
				return m_oin_zmenu_prov;
			}

			set
			{
				m_oin_zmenu_prov.DbValue = value.DbValue;
			}
		}


		#endregion
		#region OUT Parameters

		public GInt32 v_err_code
		{
			get
			{
				// The OUT properties return the error fields of the base class, so reading them
				// after Execute gives what the procedure returned.
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}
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
		}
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
		}
		public GString v_txt_err
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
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
				GinLokErr.DbValue = value.DbValue;
			}
		}

		#endregion

		#region Set Input Parameters

		/// <summary>
		/// Metoda slouží k rychlému nastavení vstupních parametrů
		/// </summary>
		/// <param name="in_typ_ias">Typ práce se sumárnim intervalovým souborem</param>
		/// <param name="in_typ_ag">Typ agregace</param>
		/// <param name="in_mes_dif">Minimalní dostupnost vzorků pro změnu</param>
		/// <param name="in_ixs_fun">Funkce výpočtu veličin v intervalovém souboru/databázi, převod dat a identifikace veličiny k uchování</param>
		/// <param name="in_zmenu_prov">Uživatelská funkce pro záznam provedených změn</param>
		/// <remarks>Pokud některý vstupní parametr nemá zadanou hodnotu, je vyvoláno GArgumentNullException z Telvovio.General</remarks>
		public void SetInParams(GInt16 in_typ_ias, GInt16 in_typ_ag, GInt16 in_mes_dif, GString in_ixs_fun, GString in_zmenu_prov)
		{
			// kontrola zda vstupni parametr neni null
			if (in_typ_ias == null)
				throw new GArgumentNullException("in_typ_ias");
			// kontrola zda vstupni parametr neni null
			if (in_typ_ag == null)
				throw new GArgumentNullException("in_typ_ag");
			// kontrola zda vstupni parametr neni null
			if (in_mes_dif == null)
				throw new GArgumentNullException("in_mes_dif");
			// kontrola zda vstupni parametr neni null
			if (in_ixs_fun == null)
				throw new GArgumentNullException("in_ixs_fun");
			// kontrola zda vstupni parametr neni null
			if (in_zmenu_prov == null)
				throw new GArgumentNullException("in_zmenu_prov");
			// All null checks run before the first assignment, so a rejected call leaves every
			// stored value unchanged. This overload leaves a_log_por_cislo and a_com_mode as they
			// were, so they fall back to the session log number and 0 when read.
			m_oin_typ_ias.DbValue = in_typ_ias.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_mes_dif.DbValue = in_mes_dif.DbValue;
			m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// Metoda slouží k rychlému nastavení vstupních parametrů
		/// </summary>
		/// <param name="a_log_por_cislo">Značka logického čísla procesu</param>
		/// <param name="a_com_mode">Mód komunikace s uživatelem (interactive/noninteractive)</param>
		/// <param name="in_typ_ias">Typ práce se sumárnim intervalovým souborem</param>
		/// <param name="in_typ_ag">Typ agregace</param>
		/// <param name="in_mes_dif">Minimalní dostupnost vzorků pro změnu</param>
		/// <param name="in_ixs_fun">Funkce výpočtu veličin v intervalovém souboru/databázi, převod dat a identifikace veličiny k uchování</param>
		/// <param name="in_zmenu_prov">Uživatelská funkce pro záznam provedených změn</param>
		/// <remarks>Pokud některý vstupní parametr nemá zadanou hodnotu, je vyvoláno GArgumentNullException z Telvovio.General</remarks>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_typ_ias, GInt16 in_typ_ag, GInt16 in_mes_dif, GString in_ixs_fun, GString in_zmenu_prov)
		{
			// kontrola zda vstupni parametr neni null
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			// kontrola zda vstupni parametr neni null
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			// kontrola zda vstupni parametr neni null
			if (in_typ_ias == null)
				throw new GArgumentNullException("in_typ_ias");
			// kontrola zda vstupni parametr neni null
			if (in_typ_ag == null)
				throw new GArgumentNullException("in_typ_ag");
			// kontrola zda vstupni parametr neni null
			if (in_mes_dif == null)
				throw new GArgumentNullException("in_mes_dif");
			// kontrola zda vstupni parametr neni null
			if (in_ixs_fun == null)
				throw new GArgumentNullException("in_ixs_fun");
			// kontrola zda vstupni parametr neni null
			if (in_zmenu_prov == null)
				throw new GArgumentNullException("in_zmenu_prov");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_typ_ias.DbValue = in_typ_ias.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_mes_dif.DbValue = in_mes_dif.DbValue;
			m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}

		#endregion // Set IN Parameters

		/// <summary>
		/// Zajistí předání parametrů volané stored proceduře, spustí SP a naplní její OUT parametry
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the properties here is what applies the defaults for the log number and
			// mode. The seven arguments follow the same order as the list in DbExecute, so keep
			// both in step when a parameter is added or moved.
			SpDefineInParams(a_log_por_cislo, a_com_mode, in_typ_ias, in_typ_ag, in_mes_dif, in_ixs_fun, in_zmenu_prov);
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err);
			SpExecute();
			// Runs only after SpExecute, once the OUT parameters hold the procedure's results.
			CheckSpResult();
		}
		/// <summary>
		/// Standardní metoda pro generické GSPG
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// Uses the same two parameter lists as Execute, passed as arrays together with the
			// caller's error location code.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, in_typ_ias, in_typ_ag, in_mes_dif, in_ixs_fun, in_zmenu_prov }, new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err });
		}

		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored, and this only runs Execute.
			this.Execute();
		}
	} // end main class
}
