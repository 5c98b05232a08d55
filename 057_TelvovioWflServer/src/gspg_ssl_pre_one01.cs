/*
 * Wraps one call to the VAS.SPG_SSL_PRE_ONE01 stored procedure. Callers fill the a_ input wrappers
 * one by one through the properties or in one go through SetInParams, then call Execute. Execute
 * prepares the call, binds fourteen inputs and six outputs in a fixed order, runs it and checks
 * the result. Only the log number and the commit mode have fallbacks: if they are still DB-null
 * when read, they take the session's log number and 0. The error outputs have no storage here and
 * go through the base class's Gin error members; only o_dat_zmena has its own field.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

using System;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Procedura slouzi pro eviformni prezentaci predmetu podeni
	/// Parametry: a_log_por_cislo - <INT> - id logu
	/// 		   a_com_mode - <SMALLINT> - mod jestli je pouzite commitovani
	/// 		   a_ixp - <CHAR> - id dokumentu
	/// 		   a_dat_zmena - <DATETIME YEAR TO SECOND> - datum zmeny dokumenu
	/// 		   a_typ_vlast - <SMALLINT> - typ vlastnika ktery zmenil dokument
	/// 		   a_ixs_fun_do - <char> - id funkce ktera zmenila dokument
	/// 		   a_ixs_su_do - <char> - id skupiny ucastniku ktera zmenila dokument
	/// 		   a_ixs_ref_do - <char> - id referatu ktery zmenil dokument
	/// 		   a_ixs_fun_od - <char> - id funkce ktera potvrdila zmenu
	/// 		   a_ixs_su_od - <char> - id skupiny ktera potvrdila zmenu
	/// 		   a_ixs_ref_od - <char> - id referatu ktery potvrdil zmenu
	/// 		   a_ucel_dist_txt - <CHAR> - text spolu s informacemi o uceli distribuvany
	/// 		   a_stop_dist - <SMALLINT> - priznak jestli ma byt predmet podeni pozastaven
	/// 		   a_zapis_hist - <SMALLINT> - priznak jestli se ma zapsat historie
	/// Vraci: o_gor_err - <INT> - oper sys chyba
	/// 	   o_txt_err - <CHAR> - textova operacni chyba
	/// 	   o_sql_err - <INT> - -sql chyba
	/// 	   o_isam_err - <INT> - isam chyba
	/// 	   o_lok_err - <char> - text seznamu vyskytujicich se lokalizovanych chyb
	/// 	   o_dat_zmena - <DATETIME YEAR TO SECOND> - datum zmeny
	/// </summary>
	[System.Security.SecurityCritical] // auto-generated
	public class gspg_ssl_pre_one01 : GSpgLogicGinBase, GSPGenerator470
	{
		// Input
		GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Reading this property fills a DB-null value from SessionInfo.LogPorCislo and
				// keeps it in the field. Execute reads through this getter, so the session's log
				// number is sent unless a caller set one. Once filled, the value is no longer
				// IsNull, so later changes to the session value do not reach this instance.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// This replaces the wrapper object itself, as every setter here does. SetInParams
			// works differently: it copies only DbValue into the wrapper created at the field, so
			// that wrapper keeps the SourceColumn it was given.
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
				// A DB-null commit mode becomes 0 on first read, so Execute never sends null for
				// it. Any other value the caller sets passes through unchanged.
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

		GInt16 m_oa_typ_vlast = new GInt16 { SourceColumn = "a_typ_vlast" };
		public GInt16 a_typ_vlast
		{
			get
			{
				return m_oa_typ_vlast;
			}
			set
			{
				m_oa_typ_vlast = value;
			}
		}

		GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do" };
		public GString a_ixs_fun_do
		{
			get
			{
				return m_oa_ixs_fun_do;
			}
			set
			{
				m_oa_ixs_fun_do = value;
			}
		}

		GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do" };
		public GString a_ixs_su_do
		{
			get
			{
				return m_oa_ixs_su_do;
			}
			set
			{
				m_oa_ixs_su_do = value;
			}
		}

		GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do" };
		public GString a_ixs_ref_do
		{
			get
			{
				return m_oa_ixs_ref_do;
			}
			set
			{
				m_oa_ixs_ref_do = value;
			}
		}

		GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };
		public GString a_ixs_fun_od
		{
			get
			{
				return m_oa_ixs_fun_od;
			}
			set
			{
				m_oa_ixs_fun_od = value;
			}
		}

		GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };
		public GString a_ixs_su_od
		{
			get
			{
				return m_oa_ixs_su_od;
			}
			set
			{
				m_oa_ixs_su_od = value;
			}
		}

		GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od" };
		public GString a_ixs_ref_od
		{
			get
			{
				return m_oa_ixs_ref_od;
			}
			set
			{
				m_oa_ixs_ref_od = value;
			}
		}

		GString m_oa_ucel_dist_txt = new GString(80) { SourceColumn = "a_ucel_dist_txt" };
		public GString a_ucel_dist_txt
		{
			get
			{
				return m_oa_ucel_dist_txt;
			}
			set
			{
				m_oa_ucel_dist_txt = value;
			}
		}

		GInt16 m_oa_stop_dist = new GInt16 { SourceColumn = "a_stop_dist" };
		public GInt16 a_stop_dist
		{
			get
			{
				return m_oa_stop_dist;
			}
			set
			{
				m_oa_stop_dist = value;
			}
		}

		GInt16 m_oa_zapis_hist = new GInt16 { SourceColumn = "a_zapis_hist" };
		public GInt16 a_zapis_hist
		{
			get
			{
				return m_oa_zapis_hist;
			}
			set
			{
				m_oa_zapis_hist = value;
			}
		}

		// Output
		public GInt32 o_gor_err
		{
			// This has no backing field. Get and set go straight to the base's GinErrCode. The
			// other error outputs below map to GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr in
			// the same way, so assigning one here changes the base's error state.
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
		/// Unlike the error outputs, the changed-timestamp output lives in this instance's own
		/// wrapper, which Execute binds as the last output.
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
		public gspg_ssl_pre_one01(GDatabase db) : base(db)
		{
			// Stored procedure parameters
			csOwnerName = "VAS";
			// Execute reads the call target through OwnerName, PackageName and ProcedureName. The
			// package is set empty here, so only the owner and the procedure name identify it.
			csPackageName = "";
			csProcedureName = "SPG_SSL_PRE_ONE01";
		}

		public gspg_ssl_pre_one01() : this(null) { }

		/// <summary>
		/// This overload loads the twelve business inputs and leaves a_log_por_cislo and a_com_mode
		/// untouched. Unless those are set elsewhere, they fall back to the session log number and
		/// 0 when Execute reads them.
		/// </summary>
		public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist)
		{
			// Every null check runs before any assignment, so a single null argument throws
			// GArgumentNullException and leaves all fields unchanged. Only a missing wrapper
			// object is rejected; a wrapper whose value is DB-null passes.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");

			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");

			if (a_typ_vlast == null)
				throw new GArgumentNullException("a_typ_vlast");

			if (a_ixs_fun_do == null)
				throw new GArgumentNullException("a_ixs_fun_do");

			if (a_ixs_su_do == null)
				throw new GArgumentNullException("a_ixs_su_do");

			if (a_ixs_ref_do == null)
				throw new GArgumentNullException("a_ixs_ref_do");

			if (a_ixs_fun_od == null)
				throw new GArgumentNullException("a_ixs_fun_od");

			if (a_ixs_su_od == null)
				throw new GArgumentNullException("a_ixs_su_od");

			if (a_ixs_ref_od == null)
				throw new GArgumentNullException("a_ixs_ref_od");

			if (a_ucel_dist_txt == null)
				throw new GArgumentNullException("a_ucel_dist_txt");

			if (a_stop_dist == null)
				throw new GArgumentNullException("a_stop_dist");

			if (a_zapis_hist == null)
				throw new GArgumentNullException("a_zapis_hist");


			// Only DbValue is taken from each argument. The wrappers held here, with their
			// SourceColumn, stay in place, and the caller's objects are not kept.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
			m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		/// This matches the shorter overload but also sets the log number and the commit mode.
		/// Passing a wrapper that holds DB-null for either one still lets the getter fallback apply
		/// when Execute runs.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");

			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");

			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");

			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");

			if (a_typ_vlast == null)
				throw new GArgumentNullException("a_typ_vlast");

			if (a_ixs_fun_do == null)
				throw new GArgumentNullException("a_ixs_fun_do");

			if (a_ixs_su_do == null)
				throw new GArgumentNullException("a_ixs_su_do");

			if (a_ixs_ref_do == null)
				throw new GArgumentNullException("a_ixs_ref_do");

			if (a_ixs_fun_od == null)
				throw new GArgumentNullException("a_ixs_fun_od");

			if (a_ixs_su_od == null)
				throw new GArgumentNullException("a_ixs_su_od");

			if (a_ixs_ref_od == null)
				throw new GArgumentNullException("a_ixs_ref_od");

			if (a_ucel_dist_txt == null)
				throw new GArgumentNullException("a_ucel_dist_txt");

			if (a_stop_dist == null)
				throw new GArgumentNullException("a_stop_dist");

			if (a_zapis_hist == null)
				throw new GArgumentNullException("a_zapis_hist");


			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
			m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		public void Execute()
		{
			// The steps run in this order: prepare, bind inputs, bind outputs, execute, check. The
			// inputs are read through the properties, so the log-number and commit-mode fallbacks
			// take effect at this point.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The arguments follow the order of the parameter list in the class summary. If the
			// procedure's parameters change, both lists must change together.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_typ_vlast, a_ixs_fun_do, a_ixs_su_do, a_ixs_ref_do, a_ixs_fun_od, a_ixs_su_od, a_ixs_ref_od, a_ucel_dist_txt, a_stop_dist, a_zapis_hist);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			// This runs only after SpExecute, so it works on the state the call left behind.
			CheckSpResult();
		}

		/// <summary>
		/// This delegates to Execute, so it behaves the same as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
