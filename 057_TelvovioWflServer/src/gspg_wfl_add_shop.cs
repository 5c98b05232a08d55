/*
 * Calls the stored procedure SPG_WFL_ADD_SHOP under owner VAS with nineteen inputs and ten
 * outputs, each held in a typed wrapper object. Callers fill the inputs through the properties or
 * one of the two SetInParams overloads, call Execute, and then read the outputs from the same
 * instance. Execute reads every input through its property getter, so the defaults for
 * a_log_por_cislo (taken from the session) and a_com_mode (0) are applied only at that point. Five
 * outputs are error members of the GSpgLogicGinBase base class exposed under procedure names; the
 * other five are fields of this class.
 */
using System;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Each instance keeps its inputs in fields that nothing here clears. Calling Execute again on
	/// the same instance sends the earlier inputs unless they have been overwritten.
	/// </summary>
	[System.Security.SecurityCritical]
    public class gspg_wfl_add_shop: GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Holders for the procedure's input parameters; each SourceColumn repeats the matching
		/// parameter name. a_log_por_cislo and a_com_mode are created empty, which lets their
		/// getters fill in defaults later.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixs_ulo_orig = new GString(12) { SourceColumn = "a_ixs_ulo_orig" };
		GString m_oa_ixs_ulo_podp = new GString(12) { SourceColumn = "a_ixs_ulo_podp" };
		GString m_oa_ixs_cer = new GString(12) { SourceColumn = "a_ixs_cer" };
		GDateTime m_oa_dat_podpisu = new GDateTime() { SourceColumn = "a_dat_podpisu" };
		GDateTime m_oa_dat_cas_raz = new GDateTime() { SourceColumn = "a_dat_cas_raz" };
		GInt16 m_oa_typ_sgn = new GInt16() { SourceColumn = "a_typ_sgn" };
		GInt16 m_oa_priz_verif = new GInt16() { SourceColumn = "a_priz_verif" };
		GInt16 m_oa_hu_sajn = new GInt16() { SourceColumn = "a_hu_sajn" };
		GInt16 m_oa_stav_verif = new GInt16() { SourceColumn = "a_stav_verif" };
		GInt16 m_oa_priz_verif_c = new GInt16() { SourceColumn = "a_priz_verif_c" };
		GInt16 m_oa_hu_sajn_c = new GInt16() { SourceColumn = "a_hu_sajn_c" };
		GInt16 m_oa_stav_verif_c = new GInt16() { SourceColumn = "a_stav_verif_c" };
		GDateTime m_oa_dat_over_k = new GDateTime() { SourceColumn = "a_dat_over_k" };
		GInt16 m_oa_priz_crl_akt = new GInt16() { SourceColumn = "a_priz_crl_akt" };
		GString m_oa_id_crl = new GString(100) { SourceColumn = "a_id_crl" };
		GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka" };
		GInt16 m_oa_aktivita = new GInt16() { SourceColumn = "a_aktivita" };

		/// <summary>
		/// The owner and procedure name identify the routine that Execute prepares, and the package
		/// name is left empty. The database handle is passed straight to the base class.
		/// </summary>
		public gspg_wfl_add_shop(GDatabase db):base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_ADD_SHOP";
		}

		/// <summary>
		/// Chains to the database constructor with a null GDatabase, so this instance holds no
		/// database handle of its own.
		/// </summary>
		public gspg_wfl_add_shop():this((GDatabase)null)
		{
		}

		public GInt32 a_log_por_cislo
		{
			// Fills the value lazily. When nothing has been set, the current
			// SessionInfo.LogPorCislo is copied into the field the first time it is read, and
			// Execute performs such a read. The copy stays in the field, so a session number that
			// changes after that first read is not picked up. For example, with no value set and a
			// session number of 42, Execute sends 42 and later reads still return 42.
			get
			{
				if (((GDbType)m_oa_log_por_cislo).IsNull)
				{
					((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)SessionInfo.LogPorCislo).DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Replaces the held object with the caller's instance rather than copying its value.
			// The field then carries whatever SourceColumn that object has, unlike SetInParams,
			// which writes only DbValue into the existing holder.
			set
			{
				m_oa_log_por_cislo = value;
			}
		}

		public GInt16 a_com_mode
		{
			// Same lazy default as a_log_por_cislo: a null mode becomes 0 on first read, so
			// Execute sends 0 unless the caller supplied a mode.
			get
			{
				if (((GDbType)m_oa_com_mode).IsNull)
				{
					((GDbType)m_oa_com_mode).DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode = value;
			}
		}

		/// <summary>
		/// This getter and the other plain input getters below apply no default. An input that was
		/// never set is bound in the state its field had when it was created.
		/// </summary>
		public GString a_ixs_ulo_orig
		{
			get
			{
				return m_oa_ixs_ulo_orig;
			}
			set
			{
				m_oa_ixs_ulo_orig = value;
			}
		}

		public GString a_ixs_ulo_podp
		{
			get
			{
				return m_oa_ixs_ulo_podp;
			}
			set
			{
				m_oa_ixs_ulo_podp = value;
			}
		}

		public GString a_ixs_cer
		{
			get
			{
				return m_oa_ixs_cer;
			}
			set
			{
				m_oa_ixs_cer = value;
			}
		}

		public GDateTime a_dat_podpisu
		{
			get
			{
				return m_oa_dat_podpisu;
			}
			set
			{
				m_oa_dat_podpisu = value;
			}
		}

		public GDateTime a_dat_cas_raz
		{
			get
			{
				return m_oa_dat_cas_raz;
			}
			set
			{
				m_oa_dat_cas_raz = value;
			}
		}

		public GInt16 a_typ_sgn
		{
			get
			{
				return m_oa_typ_sgn;
			}
			set
			{
				m_oa_typ_sgn = value;
			}
		}

		public GInt16 a_priz_verif
		{
			get
			{
				return m_oa_priz_verif;
			}
			set
			{
				m_oa_priz_verif = value;
			}
		}

		public GInt16 a_hu_sajn
		{
			get
			{
				return m_oa_hu_sajn;
			}
			set
			{
				m_oa_hu_sajn = value;
			}
		}

		public GInt16 a_stav_verif
		{
			get
			{
				return m_oa_stav_verif;
			}
			set
			{
				m_oa_stav_verif = value;
			}
		}

		public GInt16 a_priz_verif_c
		{
			get
			{
				return m_oa_priz_verif_c;
			}
			set
			{
				m_oa_priz_verif_c = value;
			}
		}

		public GInt16 a_hu_sajn_c
		{
			get
			{
				return m_oa_hu_sajn_c;
			}
			set
			{
				m_oa_hu_sajn_c = value;
			}
		}

		public GInt16 a_stav_verif_c
		{
			get
			{
				return m_oa_stav_verif_c;
			}
			set
			{
				m_oa_stav_verif_c = value;
			}
		}

		public GDateTime a_dat_over_k
		{
			get
			{
				return m_oa_dat_over_k;
			}
			set
			{
				m_oa_dat_over_k = value;
			}
		}

		public GInt16 a_priz_crl_akt
		{
			get
			{
				return m_oa_priz_crl_akt;
			}
			set
			{
				m_oa_priz_crl_akt = value;
			}
		}

		public GString a_id_crl
		{
			get
			{
				return m_oa_id_crl;
			}
			set
			{
				m_oa_id_crl = value;
			}
		}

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
		/// These five outputs map onto the base's error members instead of fields here. Reading or
		/// writing v_err_code, v_sql_err, v_isam_err, v_err_txt or o_lok_err therefore touches the
		/// base-class state that Execute binds as outputs.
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
		/// Holders for the five procedure-specific outputs. Execute binds them after the error
		/// outputs; read them only after Execute has run.
		/// </summary>
		GInt32 m_ov_priz_ver_hist = new GInt32() { SourceColumn = "v_priz_ver_hist" };
		GInt32 m_ov_stav_ver_hist = new GInt32() { SourceColumn = "v_stav_ver_hist" };
		GInt32 m_ov_priz_crl_hist = new GInt32() { SourceColumn = "v_priz_crl_hist" };
		GString m_ov_status_hist = new GString(254) { SourceColumn = "v_status_hist" };
		GDateTime m_ov_dat_verif_hist = new GDateTime() { SourceColumn = "v_dat_verif_hist" };

		/// <summary>
		/// Like all the output accessors, this returns the current holder object, so a caller that
		/// replaces it through the setter before Execute causes the new object to be bound.
		/// </summary>
		public GInt32 v_priz_ver_hist
		{
			get {
				return m_ov_priz_ver_hist;
			}
			set {
				m_ov_priz_ver_hist = value;
			}
		}

		public GInt32 v_stav_ver_hist
		{
			get {
				return m_ov_stav_ver_hist;
			}
			set {
				m_ov_stav_ver_hist = value;
			}
		}

		public GInt32 v_priz_crl_hist
		{
			get {
				return m_ov_priz_crl_hist;
			}
			set {
				m_ov_priz_crl_hist = value;
			}
		}

		public GString v_status_hist
		{
			get {
				return m_ov_status_hist;
			}
			set {
				m_ov_status_hist = value;
			}
		}

		public GDateTime v_dat_verif_hist
		{
			get {
				return m_ov_dat_verif_hist;
			}
			set {
				m_ov_dat_verif_hist = value;
			}
		}

		/// <summary>
		/// Short overload that leaves a_log_por_cislo and a_com_mode untouched, so the session
		/// number and mode 0 still apply at Execute unless set elsewhere. Every argument is checked
		/// before any value is copied. A null argument therefore throws GArgumentNullException
		/// naming that parameter and leaves all held inputs as they were. Only DbValue is copied
		/// into the existing holders, so their SourceColumn names are kept.
		/// </summary>
		public void SetInParams(GString a_ixs_ulo_orig, GString a_ixs_ulo_podp, GString a_ixs_cer, GDateTime a_dat_podpisu, GDateTime a_dat_cas_raz, GInt16 a_typ_sgn, GInt16 a_priz_verif, GInt16 a_hu_sajn, GInt16 a_stav_verif, GInt16 a_priz_verif_c, GInt16 a_hu_sajn_c, GInt16 a_stav_verif_c, GDateTime a_dat_over_k, GInt16 a_priz_crl_akt, GString a_id_crl, GString a_poznamka, GInt16 a_aktivita)
		{
			// The checks run in parameter order, so when several arguments are null the exception
			// names the first of them.
			if (a_ixs_ulo_orig == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_ulo_orig");
			}
			if (a_ixs_ulo_podp == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_ulo_podp");
			}
			if (a_ixs_cer == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_cer");
			}
			if (a_dat_podpisu == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_podpisu");
			}
			if (a_dat_cas_raz == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_cas_raz");
			}
			if (a_typ_sgn == (GInt16)null)
			{
				throw new GArgumentNullException("a_typ_sgn");
			}
			if (a_priz_verif == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_verif");
			}
			if (a_hu_sajn == (GInt16)null)
			{
				throw new GArgumentNullException("a_hu_sajn");
			}
			if (a_stav_verif == (GInt16)null)
			{
				throw new GArgumentNullException("a_stav_verif");
			}
			if (a_priz_verif_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_verif_c");
			}
			if (a_hu_sajn_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_hu_sajn_c");
			}
			if (a_stav_verif_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_stav_verif_c");
			}
			if (a_dat_over_k == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_over_k");
			}
			if (a_priz_crl_akt == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_crl_akt");
			}
			if (a_id_crl == (GString)null)
			{
				throw new GArgumentNullException("a_id_crl");
			}
			if (a_poznamka == (GString)null)
			{
				throw new GArgumentNullException("a_poznamka");
			}
			if (a_aktivita == (GInt16)null)
			{
				throw new GArgumentNullException("a_aktivita");
			}
			((GDbType)m_oa_ixs_ulo_orig).DbValue = ((GDbType)a_ixs_ulo_orig).DbValue;
			((GDbType)m_oa_ixs_ulo_podp).DbValue = ((GDbType)a_ixs_ulo_podp).DbValue;
			((GDbType)m_oa_ixs_cer).DbValue = ((GDbType)a_ixs_cer).DbValue;
			((GDbType)m_oa_dat_podpisu).DbValue = ((GDbType)a_dat_podpisu).DbValue;
			((GDbType)m_oa_dat_cas_raz).DbValue = ((GDbType)a_dat_cas_raz).DbValue;
			((GDbType)m_oa_typ_sgn).DbValue = ((GDbType)a_typ_sgn).DbValue;
			((GDbType)m_oa_priz_verif).DbValue = ((GDbType)a_priz_verif).DbValue;
			((GDbType)m_oa_hu_sajn).DbValue = ((GDbType)a_hu_sajn).DbValue;
			((GDbType)m_oa_stav_verif).DbValue = ((GDbType)a_stav_verif).DbValue;
			((GDbType)m_oa_priz_verif_c).DbValue = ((GDbType)a_priz_verif_c).DbValue;
			((GDbType)m_oa_hu_sajn_c).DbValue = ((GDbType)a_hu_sajn_c).DbValue;
			((GDbType)m_oa_stav_verif_c).DbValue = ((GDbType)a_stav_verif_c).DbValue;
			((GDbType)m_oa_dat_over_k).DbValue = ((GDbType)a_dat_over_k).DbValue;
			((GDbType)m_oa_priz_crl_akt).DbValue = ((GDbType)a_priz_crl_akt).DbValue;
			((GDbType)m_oa_id_crl).DbValue = ((GDbType)a_id_crl).DbValue;
			((GDbType)m_oa_poznamka).DbValue = ((GDbType)a_poznamka).DbValue;
			((GDbType)m_oa_aktivita).DbValue = ((GDbType)a_aktivita).DbValue;
		}

		/// <summary>
		/// Full overload that also takes the log number and mode, overriding both getter defaults.
		/// It keeps the same rule: all nineteen arguments are null-checked before any DbValue is
		/// copied into the existing holders.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulo_orig, GString a_ixs_ulo_podp, GString a_ixs_cer, GDateTime a_dat_podpisu, GDateTime a_dat_cas_raz, GInt16 a_typ_sgn, GInt16 a_priz_verif, GInt16 a_hu_sajn, GInt16 a_stav_verif, GInt16 a_priz_verif_c, GInt16 a_hu_sajn_c, GInt16 a_stav_verif_c, GDateTime a_dat_over_k, GInt16 a_priz_crl_akt, GString a_id_crl, GString a_poznamka, GInt16 a_aktivita)
		{
			// Unlike the short overload, a null log number or mode here throws instead of falling
			// back to a default.
			if (a_log_por_cislo == (GInt32)null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == (GInt16)null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_ulo_orig == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_ulo_orig");
			}
			if (a_ixs_ulo_podp == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_ulo_podp");
			}
			if (a_ixs_cer == (GString)null)
			{
				throw new GArgumentNullException("a_ixs_cer");
			}
			if (a_dat_podpisu == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_podpisu");
			}
			if (a_dat_cas_raz == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_cas_raz");
			}
			if (a_typ_sgn == (GInt16)null)
			{
				throw new GArgumentNullException("a_typ_sgn");
			}
			if (a_priz_verif == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_verif");
			}
			if (a_hu_sajn == (GInt16)null)
			{
				throw new GArgumentNullException("a_hu_sajn");
			}
			if (a_stav_verif == (GInt16)null)
			{
				throw new GArgumentNullException("a_stav_verif");
			}
			if (a_priz_verif_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_verif_c");
			}
			if (a_hu_sajn_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_hu_sajn_c");
			}
			if (a_stav_verif_c == (GInt16)null)
			{
				throw new GArgumentNullException("a_stav_verif_c");
			}
			if (a_dat_over_k == (GDateTime)null)
			{
				throw new GArgumentNullException("a_dat_over_k");
			}
			if (a_priz_crl_akt == (GInt16)null)
			{
				throw new GArgumentNullException("a_priz_crl_akt");
			}
			if (a_id_crl == (GString)null)
			{
				throw new GArgumentNullException("a_id_crl");
			}
			if (a_poznamka == (GString)null)
			{
				throw new GArgumentNullException("a_poznamka");
			}
			if (a_aktivita == (GInt16)null)
			{
				throw new GArgumentNullException("a_aktivita");
			}
			((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
			((GDbType)m_oa_com_mode).DbValue = ((GDbType)a_com_mode).DbValue;
			((GDbType)m_oa_ixs_ulo_orig).DbValue = ((GDbType)a_ixs_ulo_orig).DbValue;
			((GDbType)m_oa_ixs_ulo_podp).DbValue = ((GDbType)a_ixs_ulo_podp).DbValue;
			((GDbType)m_oa_ixs_cer).DbValue = ((GDbType)a_ixs_cer).DbValue;
			((GDbType)m_oa_dat_podpisu).DbValue = ((GDbType)a_dat_podpisu).DbValue;
			((GDbType)m_oa_dat_cas_raz).DbValue = ((GDbType)a_dat_cas_raz).DbValue;
			((GDbType)m_oa_typ_sgn).DbValue = ((GDbType)a_typ_sgn).DbValue;
			((GDbType)m_oa_priz_verif).DbValue = ((GDbType)a_priz_verif).DbValue;
			((GDbType)m_oa_hu_sajn).DbValue = ((GDbType)a_hu_sajn).DbValue;
			((GDbType)m_oa_stav_verif).DbValue = ((GDbType)a_stav_verif).DbValue;
			((GDbType)m_oa_priz_verif_c).DbValue = ((GDbType)a_priz_verif_c).DbValue;
			((GDbType)m_oa_hu_sajn_c).DbValue = ((GDbType)a_hu_sajn_c).DbValue;
			((GDbType)m_oa_stav_verif_c).DbValue = ((GDbType)a_stav_verif_c).DbValue;
			((GDbType)m_oa_dat_over_k).DbValue = ((GDbType)a_dat_over_k).DbValue;
			((GDbType)m_oa_priz_crl_akt).DbValue = ((GDbType)a_priz_crl_akt).DbValue;
			((GDbType)m_oa_id_crl).DbValue = ((GDbType)a_id_crl).DbValue;
			((GDbType)m_oa_poznamka).DbValue = ((GDbType)a_poznamka).DbValue;
			((GDbType)m_oa_aktivita).DbValue = ((GDbType)a_aktivita).DbValue;
		}

		/// <summary>
		/// Runs the call in a fixed order: prepare the procedure, bind the inputs, bind the
		/// outputs, execute, then call CheckSpResult. Inputs are read through their properties,
		/// which is where the defaults for the log number and mode are filled in.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The arguments are passed by position, so this order has to match the procedure's
			// input list. Reordering or inserting a parameter here shifts every later value into
			// the wrong slot.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ulo_orig, a_ixs_ulo_podp, a_ixs_cer, a_dat_podpisu, a_dat_cas_raz, a_typ_sgn, a_priz_verif, a_hu_sajn, a_stav_verif, a_priz_verif_c, a_hu_sajn_c, a_stav_verif_c, a_dat_over_k, a_priz_crl_akt, a_id_crl, a_poznamka, a_aktivita);
			// The error outputs come first, followed by the five procedure-specific outputs; as
			// with the inputs, the order is positional.
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_priz_ver_hist, v_stav_ver_hist, v_priz_crl_hist, v_status_hist, v_dat_verif_hist);
			SpExecute();
			// CheckSpResult runs only after SpExecute, once the output holders have been bound for
			// the call.
			CheckSpResult();
		}

		/// <summary>
		/// Kept only for older callers. All three arguments are ignored and the call is the same as
		/// Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
