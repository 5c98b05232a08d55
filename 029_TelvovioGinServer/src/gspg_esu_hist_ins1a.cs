/*
 * Calls the database procedure SPG_ESU_HIST_INS1A under owner VAS, with an empty package name.
 * Seventeen typed input wrappers are held as private fields, and five output properties map onto
 * error fields inherited from the base class. A caller fills the inputs through the property
 * setters or one of the two SetInParams overloads, then calls Execute. Execute prepares the call,
 * binds the inputs, binds the outputs, runs the procedure and checks the result, in that order.
 * Reading the first two inputs changes them: a NULL log number is taken from the session and a
 * NULL mode becomes 0.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
	/// <summary> Třída pro volání procedury SPG_ESU_HIST_INS1A</summary>
	[SecurityCritical()]
	public class gspg_esu_hist_ins1a : GSpgLogicGinBase, GSPGenerator470
	{
		// properties for IN parameters
		#region public properties for IN parameters
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Log.Por.Císlo
		/// <param>log.por.císlo - pokud je NULL - bude se brat log.por.císlo ze session</param>
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// The getter writes back as well as reads. Once a NULL has been replaced with
			// SessionInfo.LogPorCislo, that value stays in the field, and later session changes do
			// not affect it. Execute reads this property, so the fallback happens at the latest
			// when the call is bound.
			get
			{
				// pokud je vstupní parametr NULL, automaticky se nastaví
				// z logického session
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies only the value into the existing wrapper. A null reference throws when
				// DbValue is read. A wrapper holding a database NULL clears the field, so the next
				// get falls back to the session again.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// comunikacni mod
		/// <param>0 - normalni mod - komunikace s Centralou</param>
		/// <param>1 - pouze lokalne</param>
		/// </summary>
		public GInt16 a_com_mode
		{
			// Same lazy default as the log number, but constant: a NULL mode is stored as 0 the
			// first time it is read, and stays 0 afterwards.
			get
			{
				// pokud je vstupní parametr NULL, automaticky se nastaví 0
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
		/// <summary>
		/// externí identifikátor
		/// <param>ESŮ</param>
		/// </summary>
		public GString a_ixs_esu
		{
			// From this property on, the getters apply no default, so a NULL value is passed to
			// the procedure unchanged.
			get
			{
				return m_oa_ixs_esu;
			}
			set
			{
				m_oa_ixs_esu.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_zmena_esu = new GInt16 { SourceColumn = "a_zmena_esu" };
		/// <summary>
		/// změna na ESŮ
		/// </summary>
		public GInt16 a_zmena_esu
		{
			get
			{
				return m_oa_zmena_esu;
			}
			set
			{
				m_oa_zmena_esu.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_upd_esu = new GInt16 { SourceColumn = "a_upd_esu" };
		/// <summary>
		/// zachovat hodnotu v tabulce položek ESŮ
		/// <param>0 - ne</param>
		/// <param>1 - ano</param>
		/// </summary>
		public GInt16 a_upd_esu
		{
			get
			{
				return m_oa_upd_esu;
			}
			set
			{
				m_oa_upd_esu.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" };
		/// <summary>
		/// a_typ_ag
		/// </summary>
		public GInt16 a_typ_ag
		{
			get
			{
				return m_oa_typ_ag;
			}
			set
			{
				m_oa_typ_ag.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_ur_pri = new GInt16 { SourceColumn = "a_ur_pri" };
		/// <summary>
		/// a_ur_pri
		/// </summary>
		public GInt16 a_ur_pri
		{
			get
			{
				return m_oa_ur_pri;
			}
			set
			{
				m_oa_ur_pri.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_z_int = new GInt16 { SourceColumn = "a_z_int" };
		/// <summary>
		/// a_z_int
		/// </summary>
		public GInt16 a_z_int
		{
			get
			{
				return m_oa_z_int;
			}
			set
			{
				m_oa_z_int.DbValue = value.DbValue;
			}
		}
		private GString m_oa_ixs_prev = new GString(12) { SourceColumn = "a_ixs_prev" };
		/// <summary>
		/// a_ixs_prev
		/// </summary>
		public GString a_ixs_prev
		{
			get
			{
				return m_oa_ixs_prev;
			}
			set
			{
				m_oa_ixs_prev.DbValue = value.DbValue;
			}
		}
		private GString m_oa_ixs_eko = new GString(12) { SourceColumn = "a_ixs_eko" };
		/// <summary>
		/// a_ixs_eko
		/// </summary>
		public GString a_ixs_eko
		{
			get
			{
				return m_oa_ixs_eko;
			}
			set
			{
				m_oa_ixs_eko.DbValue = value.DbValue;
			}
		}
		private GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
		/// <summary>
		/// a_aktivita
		/// </summary>
		public GInt16 a_aktivita
		{
			get
			{
				return m_oa_aktivita;
			}
			set
			{
				m_oa_aktivita.DbValue = value.DbValue;
			}
		}
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>
		/// a_ixp
		/// </summary>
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
		}
		private GString m_oa_akt_znacka = new GString(50) { SourceColumn = "a_akt_znacka" };
		/// <summary>
		/// a_akt_znacka
		/// </summary>
		public GString a_akt_znacka
		{
			get
			{
				return m_oa_akt_znacka;
			}
			set
			{
				m_oa_akt_znacka.DbValue = value.DbValue;
			}
		}
		private GString m_oa_duvod_ucel = new GString(255) { SourceColumn = "a_duvod_ucel" };
		/// <summary>
		/// a_duvod_ucel
		/// </summary>
		public GString a_duvod_ucel
		{
			get
			{
				return m_oa_duvod_ucel;
			}
			set
			{
				m_oa_duvod_ucel.DbValue = value.DbValue;
			}
		}
		private GString m_oa_seznam_udaju = new GString(25) { SourceColumn = "a_seznam_udaju" };
		/// <summary>
		/// a_seznam_udaju
		/// </summary>
		public GString a_seznam_udaju
		{
			get
			{
				return m_oa_seznam_udaju;
			}
			set
			{
				m_oa_seznam_udaju.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// The only date parameter. Like the others, it is copied by DbValue and keeps its own
		/// wrapper instance.
		/// </summary>
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
		/// <summary>
		/// a_dat zmena
		/// </summary>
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
		}
		private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
		/// <summary>
		/// a_zmenu_prov
		/// </summary>
		public GString a_zmenu_prov
		{
			get
			{
				return m_oa_zmenu_prov;
			}
			set
			{
				m_oa_zmenu_prov.DbValue = value.DbValue;
			}
		}
		#endregion
		// properties for OUT parameters
		#region public properties for OUT parameters
		/// <summary>
		/// Cislo chyby
		/// <param>0 = OK</param>
		/// <param>negativni = nasi chybu</param>
		/// <param>pozitivni = orakalove chyb</param>
		/// </summary>
		public GInt32 o_err_code
		{
			// Returns the inherited GinErrCode object itself rather than a copy of it. Whatever is
			// stored in that field is visible through both names. The documented range is 0 for
			// success, negative for application errors and positive for database errors.
			get
			{
				return GinErrCode;
			}
			// Assigning copies the value into the shared base field, so it also changes what
			// GinErrCode reports.
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// SQL code
		/// </summary>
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
		}
		/// <summary>
		/// ISAM code
		/// </summary>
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
		}
		/// <summary>
		/// a_err_txt
		/// </summary>
		public GString o_err_txt
		{
			// Backed by the inherited GinTxtErr, the same pattern as the numeric error outputs.
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// aktivni zamky
		/// </summary>
		public GString o_lok_err
		{
			// Backed by the inherited GinLokErr. Its summary describes it as the list of active
			// locks.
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
		/// <summary> Konstruktor třídy pro <see cref="Telvovio.Support.Database.GDatabase" /> parametr</summary>
		public gspg_esu_hist_ins1a(GDatabase db) : base(db)
		{
			// These names are set before any call. Execute passes OwnerName, PackageName and
			// ProcedureName to SpPrepare.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ESU_HIST_INS1A";
			// The outputs are tagged through their getters. Because the getters return the
			// base-class fields, these lines set SourceColumn on the inherited error objects.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary> Konstruktor třídy bez <see cref="Telvovio.Support.Database.GDatabase" /> parametru</summary>
		public gspg_esu_hist_ins1a() : this(null) { }
		/// <summary> Funkce pro nastavení vstupních parametrů volané procedury</summary>
		public void SetInParams(GString a_ixs_esu, GInt16 a_zmena_esu, GInt16 a_upd_esu, GInt16 a_typ_ag, GInt16 a_ur_pri, GInt16 a_z_int,
								GString a_ixs_prev, GString a_ixs_eko, GInt16 a_aktivita, GString a_ixp, GString a_akt_znacka, GString a_duvod_ucel,
								GString a_seznam_udaju, GDateTime a_dat_zmena, GString a_zmenu_prov)
		{
			// Checks the wrapper references, not their values. A wrapper holding a database NULL
			// passes, while a missing wrapper throws GArgumentNullException. This overload never
			// touches a_log_por_cislo or a_com_mode. Those keep their current values, so the
			// session and 0 defaults still apply when they are NULL.
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_zmena_esu == null) throw new GArgumentNullException("a_zmena_esu");
			if (a_upd_esu == null) throw new GArgumentNullException("a_upd_esu");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			if (a_ur_pri == null) throw new GArgumentNullException("a_ur_pri");
			if (a_z_int == null) throw new GArgumentNullException("a_z_int");
			if (a_ixs_prev == null) throw new GArgumentNullException("a_ixs_prev");
			if (a_ixs_eko == null) throw new GArgumentNullException("a_ixs_eko");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_akt_znacka == null) throw new GArgumentNullException("a_akt_znacka");
			if (a_duvod_ucel == null) throw new GArgumentNullException("a_duvod_ucel");
			if (a_seznam_udaju == null) throw new GArgumentNullException("a_seznam_udaju");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");

			// All checks run before any copy. If one argument is null, no field is changed, and
			// the object is never left half filled.
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_zmena_esu.DbValue = a_zmena_esu.DbValue;
			m_oa_upd_esu.DbValue = a_upd_esu.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ur_pri.DbValue = a_ur_pri.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
			m_oa_ixs_prev.DbValue = a_ixs_prev.DbValue;
			m_oa_ixs_eko.DbValue = a_ixs_eko.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
			m_oa_duvod_ucel.DbValue = a_duvod_ucel.DbValue;
			m_oa_seznam_udaju.DbValue = a_seznam_udaju.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
		}
		/// <summary> Funkce pro nastavení vstupních parametrů volané procedury</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_esu, GInt16 a_zmena_esu, GInt16 a_upd_esu, GInt16 a_typ_ag,
								GInt16 a_ur_pri, GInt16 a_z_int, GString a_ixs_prev, GString a_ixs_eko, GInt16 a_aktivita, GString a_ixp, GString a_akt_znacka,
								GString a_duvod_ucel, GString a_seznam_udaju, GDateTime a_dat_zmena, GString a_zmenu_prov)
		{
			// This overload sets every input, including the log number and mode. Passing wrappers
			// that hold NULL for those two still lets the getters fill in the session value or 0
			// when Execute reads them.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_zmena_esu == null) throw new GArgumentNullException("a_zmena_esu");
			if (a_upd_esu == null) throw new GArgumentNullException("a_upd_esu");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			if (a_ur_pri == null) throw new GArgumentNullException("a_ur_pri");
			if (a_z_int == null) throw new GArgumentNullException("a_z_int");
			if (a_ixs_prev == null) throw new GArgumentNullException("a_ixs_prev");
			if (a_ixs_eko == null) throw new GArgumentNullException("a_ixs_eko");
			if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_akt_znacka == null) throw new GArgumentNullException("a_akt_znacka");
			if (a_duvod_ucel == null) throw new GArgumentNullException("a_duvod_ucel");
			if (a_seznam_udaju == null) throw new GArgumentNullException("a_seznam_udaju");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");

			// Copies the values in the same order as the checks. The call fails or succeeds as a
			// whole, as in the shorter overload.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_zmena_esu.DbValue = a_zmena_esu.DbValue;
			m_oa_upd_esu.DbValue = a_upd_esu.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ur_pri.DbValue = a_ur_pri.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
			m_oa_ixs_prev.DbValue = a_ixs_prev.DbValue;
			m_oa_ixs_eko.DbValue = a_ixs_eko.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
			m_oa_duvod_ucel.DbValue = a_duvod_ucel.DbValue;
			m_oa_seznam_udaju.DbValue = a_seznam_udaju.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
		}
		/// <summary> Funkce pro provedení volání procedury</summary>
		public void Execute()
		{
			// Preparation comes first so that the binding calls that follow have a prepared call
			// to attach to.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The inputs are passed through the properties, not the fields, so the two getter
			// defaults are applied here. This list must stay in step with the properties when an
			// argument is added or reordered.
			SpDefineInParams(a_log_por_cislo , a_com_mode , a_ixs_esu , a_zmena_esu , a_upd_esu , a_typ_ag , a_ur_pri , a_z_int , a_ixs_prev , a_ixs_eko , a_aktivita , a_ixp , a_akt_znacka , a_duvod_ucel , a_seznam_udaju , a_dat_zmena , a_zmenu_prov );
			// Outputs are bound after the inputs and before execution. The same five base-class
			// error objects are passed each time.
			SpDefineOutParams(o_err_code , o_sql_err , o_isam_err , o_err_txt , o_lok_err );
			SpExecute();
			// Runs only after SpExecute returns, so it sees the outputs produced by this call.
			CheckSpResult();
		}
		/// <summary> Funkce pro provedení volání procedury</summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored. The method simply forwards to Execute, which does
			// the full prepare, bind, execute and check sequence.
			Execute();
		}
	}
}
