/*
 * Wraps one call to a database stored procedure in a class that holds typed input values and five
 * output values. Each value holder carries a SourceColumn that matches a procedure parameter name.
 * Callers fill the inputs through the property setters or one of the two SetInParams overloads,
 * then call Execute, which prepares the procedure, binds the inputs and outputs, runs it and
 * checks the result. Two inputs get defaults inside their getters, and Execute reads every input
 * through its getter, so those defaults are applied at execution time. Setters copy DbValue into
 * the existing holder instead of replacing it, so each holder keeps its SourceColumn.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Error holders such as GinErrCode and the Sp* calls used by Execute are not declared here;
	/// they come from the base class or interface this class extends.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_opra_obal_04 : GSpgLogicGinBase, GSPGenerator470
	{

		#region Konstruktor

		/// <summary>
		/// Sets the owner, package and procedure names before any call, so Execute can be called
		/// right after construction. The package name is left empty here.
		/// </summary>
		public gspg_opra_obal_04(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_OPRA_OBAL_04";

			// Output parametry
			GinErrCode.SourceColumn = "o_err_code";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_err_txt";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Passes a null database on to the main constructor, which hands it to the base class
		/// unchanged.
		/// </summary>
		public gspg_opra_obal_04() : this(null)
		{
		}
		#endregion

		#region Vstupni prametry procedury

		/// <summary>
		/// Backing holder created once per instance; the property below never replaces it, only its
		/// value.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Lazy default: on a read while the holder is null, the session's LogPorCislo is
				// copied in. Once a value is stored, later reads keep it even if the session value
				// changes.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Reads value.DbValue directly, so assigning a null wrapper throws a
			// NullReferenceException instead of the named GArgumentNullException that SetInParams
			// throws.
			set {m_oa_log_por_cislo.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
		public GInt16 a_com_mode
		{
			get
			{
				// Same lazy pattern as a_log_por_cislo, but the default is the constant 0. For
				// example, an instance filled by the shorter SetInParams overload sends 0 for
				// a_com_mode when Execute runs.
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {m_oa_com_mode.DbValue = value.DbValue;}
		}

		private GString m_oa_ixp = new GString(12){SourceColumn="a_ixp"};
		public GString a_ixp
		{
			// Returns the live holder, not a copy, so changing the returned object's value changes
			// what Execute sends.
			get {return m_oa_ixp;}
			set {m_oa_ixp.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Like every plain input below, this one has no default: whatever value the holder has
		/// when Execute runs is bound as is.
		/// </summary>
		private GString m_oa_lic = new GString(4){SourceColumn="a_lic"};
		public GString a_lic
		{
			get {return m_oa_lic;}
			set {m_oa_lic.DbValue = value.DbValue;}
		}

		private GInt32 m_oa_por_cislo = new GInt32(){SourceColumn="a_por_cislo"};
		public GInt32 a_por_cislo
		{
			get {return m_oa_por_cislo;}
			set {m_oa_por_cislo.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_zpusob_dor = new GInt16(){SourceColumn="a_zpusob_dor"};
		public GInt16 a_zpusob_dor
		{
			get {return m_oa_zpusob_dor;}
			set {m_oa_zpusob_dor.DbValue = value.DbValue;}
		}

		private GString m_oa_komb_sluzeb = new GString(100){SourceColumn="a_komb_sluzeb"};
		public GString a_komb_sluzeb
		{
			get {return m_oa_komb_sluzeb;}
			set {m_oa_komb_sluzeb.DbValue = value.DbValue;}
		}

		private GString m_oa_komb_sluzeb_txt = new GString(254){SourceColumn="a_komb_sluzeb_txt"};
		public GString a_komb_sluzeb_txt
		{
			get {return m_oa_komb_sluzeb_txt;}
			set {m_oa_komb_sluzeb_txt.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_druh_zas = new GInt16(){SourceColumn="a_druh_zas"};
		public GInt16 a_druh_zas
		{
			get {return m_oa_druh_zas;}
			set {m_oa_druh_zas.DbValue = value.DbValue;}
		}

		private GString m_oa_id_dorucenky = new GString(30){SourceColumn="a_id_dorucenky"};
		public GString a_id_dorucenky
		{
			get {return m_oa_id_dorucenky;}
			set {m_oa_id_dorucenky.DbValue = value.DbValue;}
		}

		private GString m_oa_ixs_esu = new GString(12){SourceColumn="a_ixs_esu"};
		public GString a_ixs_esu
		{
			get {return m_oa_ixs_esu;}
			set {m_oa_ixs_esu.DbValue = value.DbValue;}
		}

		private GString m_oa_lic_zast = new GString(4){SourceColumn="a_lic_zast"};
		public GString a_lic_zast
		{
			get {return m_oa_lic_zast;}
			set {m_oa_lic_zast.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_por_zast = new GInt16(){SourceColumn="a_por_zast"};
		public GInt16 a_por_zast
		{
			get {return m_oa_por_zast;}
			set {m_oa_por_zast.DbValue = value.DbValue;}
		}

		private GString m_oa_esu_txt = new GString(254){SourceColumn="a_esu_txt"};
		public GString a_esu_txt
		{
			get {return m_oa_esu_txt;}
			set {m_oa_esu_txt.DbValue = value.DbValue;}
		}

		private GString m_oa_zast_txt = new GString(25){SourceColumn="a_zast_txt"};
		public GString a_zast_txt
		{
			get {return m_oa_zast_txt;}
			set {m_oa_zast_txt.DbValue = value.DbValue;}
		}

		/// <summary>
		/// a_st0 through a_st7 are eight string inputs with identical handling; Execute binds them
		/// in the order st0 to st7.
		/// </summary>
		private GString m_oa_st0 = new GString(50){SourceColumn="a_st0"};
		public GString a_st0
		{
			get {return m_oa_st0;}
			set {m_oa_st0.DbValue = value.DbValue;}
		}

		private GString m_oa_st1 = new GString(50){SourceColumn="a_st1"};
		public GString a_st1
		{
			get {return m_oa_st1;}
			set {m_oa_st1.DbValue = value.DbValue;}
		}

		private GString m_oa_st2 = new GString(50){SourceColumn="a_st2"};
		public GString a_st2
		{
			get {return m_oa_st2;}
			set {m_oa_st2.DbValue = value.DbValue;}
		}

		private GString m_oa_st3 = new GString(50){SourceColumn="a_st3"};
		public GString a_st3
		{
			get {return m_oa_st3;}
			set {m_oa_st3.DbValue = value.DbValue;}
		}

		private GString m_oa_st4 = new GString(50){SourceColumn="a_st4"};
		public GString a_st4
		{
			get {return m_oa_st4;}
			set {m_oa_st4.DbValue = value.DbValue;}
		}

		private GString m_oa_st5 = new GString(50){SourceColumn="a_st5"};
		public GString a_st5
		{
			get {return m_oa_st5;}
			set {m_oa_st5.DbValue = value.DbValue;}
		}

		private GString m_oa_st6 = new GString(50){SourceColumn="a_st6"};
		public GString a_st6
		{
			get {return m_oa_st6;}
			set {m_oa_st6.DbValue = value.DbValue;}
		}

		private GString m_oa_st7 = new GString(50){SourceColumn="a_st7"};
		public GString a_st7
		{
			get {return m_oa_st7;}
			set {m_oa_st7.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Ordinary GInt16 input with no default, bound right after a_st7.
		/// </summary>
		private GInt16 m_oa_typ_obs_ob = new GInt16(){SourceColumn="a_typ_obs_ob"};
		public GInt16 a_typ_obs_ob
		{
			get {return m_oa_typ_obs_ob;}
			set {m_oa_typ_obs_ob.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Last input bound by Execute.
		/// </summary>
		private GString m_oa_poznamka = new GString(50){SourceColumn="a_poznamka"};
		public GString a_poznamka
		{
			get {return m_oa_poznamka;}
			set {m_oa_poznamka.DbValue = value.DbValue;}
		}

		#endregion

		#region Vystupni prametry procedury

		/// <summary>
		/// Output properties expose the inherited error holders. These are the same objects Execute
		/// passes to SpDefineOutParams, so any values written during the call are read here
		/// afterwards.
		/// </summary>
		public GInt32 o_err_code
		{
			get {return GinErrCode;}
			// Copies the value into the inherited holder, so the binding set up in the constructor
			// stays in place.
			set {GinErrCode.DbValue = value.DbValue;}
		}
		public GInt32 o_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		}
		public GInt32 o_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		}
		public GString o_err_txt
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		}
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		}
		#endregion

		#region Nastaveni vstupnich parametru

		/// <summary>
		/// Shorter overload: it leaves a_log_por_cislo and a_com_mode alone, so they keep earlier
		/// values or fall back to their getter defaults at Execute.
		/// </summary>
		public void SetInParams(
			GString a_ixp,
			GString a_lic,
			GInt32 a_por_cislo,
			GInt16 a_zpusob_dor,
			GString a_komb_sluzeb,
			GString a_komb_sluzeb_txt,
			GInt16 a_druh_zas,
			GString a_id_dorucenky,
			GString a_ixs_esu,
			GString a_lic_zast,
			GInt16 a_por_zast,
			GString a_esu_txt,
			GString a_zast_txt,
			GString a_st0,
			GString a_st1,
			GString a_st2,
			GString a_st3,
			GString a_st4,
			GString a_st5,
			GString a_st6,
			GString a_st7,
			GInt16 a_typ_obs_ob,
			GString a_poznamka
		)
		{
			// Every argument is checked before any field is assigned, so a null argument throws
			// GArgumentNullException and leaves all fields unchanged. Only the wrapper references
			// are checked; the values they hold are copied as they are.
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_lic == null) throw new GArgumentNullException("a_lic");
			if(a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if(a_zpusob_dor == null) throw new GArgumentNullException("a_zpusob_dor");
			if(a_komb_sluzeb == null) throw new GArgumentNullException("a_komb_sluzeb");
			if(a_komb_sluzeb_txt == null) throw new GArgumentNullException("a_komb_sluzeb_txt");
			if(a_druh_zas == null) throw new GArgumentNullException("a_druh_zas");
			if(a_id_dorucenky == null) throw new GArgumentNullException("a_id_dorucenky");
			if(a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if(a_lic_zast == null) throw new GArgumentNullException("a_lic_zast");
			if(a_por_zast == null) throw new GArgumentNullException("a_por_zast");
			if(a_esu_txt == null) throw new GArgumentNullException("a_esu_txt");
			if(a_zast_txt == null) throw new GArgumentNullException("a_zast_txt");
			if(a_st0 == null) throw new GArgumentNullException("a_st0");
			if(a_st1 == null) throw new GArgumentNullException("a_st1");
			if(a_st2 == null) throw new GArgumentNullException("a_st2");
			if(a_st3 == null) throw new GArgumentNullException("a_st3");
			if(a_st4 == null) throw new GArgumentNullException("a_st4");
			if(a_st5 == null) throw new GArgumentNullException("a_st5");
			if(a_st6 == null) throw new GArgumentNullException("a_st6");
			if(a_st7 == null) throw new GArgumentNullException("a_st7");
			if(a_typ_obs_ob == null) throw new GArgumentNullException("a_typ_obs_ob");
			if(a_poznamka == null) throw new GArgumentNullException("a_poznamka");

			// Each assignment copies DbValue into the existing field holder, so later changes to
			// the caller's wrapper objects do not reach this instance.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
			m_oa_komb_sluzeb_txt.DbValue = a_komb_sluzeb_txt.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
		}

		/// <summary>
		/// Full overload that also takes a_log_por_cislo and a_com_mode. Storing a non-null value
		/// in them skips the getter defaults.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GString a_lic,
			GInt32 a_por_cislo,
			GInt16 a_zpusob_dor,
			GString a_komb_sluzeb,
			GString a_komb_sluzeb_txt,
			GInt16 a_druh_zas,
			GString a_id_dorucenky,
			GString a_ixs_esu,
			GString a_lic_zast,
			GInt16 a_por_zast,
			GString a_esu_txt,
			GString a_zast_txt,
			GString a_st0,
			GString a_st1,
			GString a_st2,
			GString a_st3,
			GString a_st4,
			GString a_st5,
			GString a_st6,
			GString a_st7,
			GInt16 a_typ_obs_ob,
			GString a_poznamka
		)
		{
			// Same all-checks-first rule as the shorter overload: all 25 references are validated
			// before the first assignment.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_lic == null) throw new GArgumentNullException("a_lic");
			if(a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if(a_zpusob_dor == null) throw new GArgumentNullException("a_zpusob_dor");
			if(a_komb_sluzeb == null) throw new GArgumentNullException("a_komb_sluzeb");
			if(a_komb_sluzeb_txt == null) throw new GArgumentNullException("a_komb_sluzeb_txt");
			if(a_druh_zas == null) throw new GArgumentNullException("a_druh_zas");
			if(a_id_dorucenky == null) throw new GArgumentNullException("a_id_dorucenky");
			if(a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if(a_lic_zast == null) throw new GArgumentNullException("a_lic_zast");
			if(a_por_zast == null) throw new GArgumentNullException("a_por_zast");
			if(a_esu_txt == null) throw new GArgumentNullException("a_esu_txt");
			if(a_zast_txt == null) throw new GArgumentNullException("a_zast_txt");
			if(a_st0 == null) throw new GArgumentNullException("a_st0");
			if(a_st1 == null) throw new GArgumentNullException("a_st1");
			if(a_st2 == null) throw new GArgumentNullException("a_st2");
			if(a_st3 == null) throw new GArgumentNullException("a_st3");
			if(a_st4 == null) throw new GArgumentNullException("a_st4");
			if(a_st5 == null) throw new GArgumentNullException("a_st5");
			if(a_st6 == null) throw new GArgumentNullException("a_st6");
			if(a_st7 == null) throw new GArgumentNullException("a_st7");
			if(a_typ_obs_ob == null) throw new GArgumentNullException("a_typ_obs_ob");
			if(a_poznamka == null) throw new GArgumentNullException("a_poznamka");

			// Assigns both fields that the shorter overload skips, then the same 23 inputs in the
			// same order.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
			m_oa_komb_sluzeb_txt.DbValue = a_komb_sluzeb_txt.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
		}

		#endregion

		#region Vyvolani procedury

		/// <summary>
		/// Runs prepare, bind inputs, bind outputs, execute, then check, in that order; each step
		/// relies on the previous one within this method. One instance can be executed again after
		/// inputs are changed.
		/// </summary>
		public void Execute()
		{
			// Uses OwnerName, PackageName and ProcedureName, which are distinct from the cs* names
			// set in the constructor.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed through the public getters rather than the m_oa_ fields, which is
			// what applies the session log number and the 0 mode default when those holders are
			// still null. The argument order matches the field and SetInParams order.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_lic,
				a_por_cislo,
				a_zpusob_dor,
				a_komb_sluzeb,
				a_komb_sluzeb_txt,
				a_druh_zas,
				a_id_dorucenky,
				a_ixs_esu,
				a_lic_zast,
				a_por_zast,
				a_esu_txt,
				a_zast_txt,
				a_st0,
				a_st1,
				a_st2,
				a_st3,
				a_st4,
				a_st5,
				a_st6,
				a_st7,
				a_typ_obs_ob,
				a_poznamka
			);
			// Passes the inherited error holders whose SourceColumns were set in the constructor.
			SpDefineOutParams(
				o_err_code,
				o_sql_err,
				o_isam_err,
				o_err_txt,
				o_lok_err
			);
			SpExecute();
			// The result check runs inside Execute, straight after SpExecute, with the output
			// holders bound above.
			CheckSpResult();
		}

		/// <summary>
		/// Marked Obsolete, so callers get a compiler warning; it takes the same path as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
