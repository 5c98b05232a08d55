/*
 * Wraps a single call to the database routine whose owner and procedure names the constructor
 * sets. It holds 46 typed input fields and one output date field, each tagged with a SourceColumn,
 * plus five error outputs that reuse the base class's error objects. Callers fill the inputs
 * through property setters or either SetInParams overload, then run Execute or DbExecute. Both
 * read every input through its property and hand inputs and outputs to base-class methods. Only
 * the a_log_por_cislo and a_com_mode getters supply defaults, and they apply them when read, so an
 * unset value is settled during the call itself.
 */
using System;

using System.Security.Cryptography;
using System.Data.SqlClient;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support;
using Telvovio.Support.Database;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Wfl.Server
{
  #region ApplicationReferences
  #endregion

  /// <summary>
  /// SecurityCritical marks the whole type as security-critical under the .NET transparency rules,
  /// so security-transparent code cannot call its members directly.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_pio_pod_06 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Backing object for a_log_por_cislo. Unlike the other inputs except a_com_mode, it may be
    /// left unset, because its getter fills it from SessionInfo the first time it is read while
    /// null.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    /// <summary>
    /// Backing object for a_com_mode. Its getter fills it with 0 when it is read while null, so an
    /// instance nobody configured still sends a number here.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    /// <summary>
    /// From here to m_oa_zapis_hist, each field's SourceColumn is the name of the public property
    /// that exposes it. Each object is created once with the wrapper and afterwards only has its
    /// DbValue written, so the tag set here survives every setter and SetInParams call.
    /// </summary>
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    private GInt16 m_oa_stat = new GInt16() { SourceColumn = "a_stat" };
    private GString m_oa_psc = new GString(12) { SourceColumn = "a_psc" };
    private GDateTime m_oa_dat_odes = new GDateTime() { SourceColumn = "a_dat_odes" };
    private GString m_oa_znacka_odes = new GString(50) { SourceColumn = "a_znacka_odes" };
    private GString m_oa_sp_zn_odes = new GString(50) { SourceColumn = "a_sp_zn_odes" };
    private GDateTime m_oa_dat_ze_dne = new GDateTime() { SourceColumn = "a_dat_ze_dne" };
    private GString m_oa_pod_cis = new GString(30) { SourceColumn = "a_pod_cis" };
    private GInt16 m_oa_zpusob_dor = new GInt16() { SourceColumn = "a_zpusob_dor" };
    private GInt16 m_oa_druh_zas = new GInt16() { SourceColumn = "a_druh_zas" };
    private GInt16 m_oa_druh_zas_zach = new GInt16() { SourceColumn = "a_druh_zas_zach" };
    /// <summary>
    /// a_poc_listu and a_poc_l_priloh are GString fields while a_poc_priloh, a_poc_stran and
    /// a_poc_kop are GInt32, so callers pass text for the first two and integers for the other
    /// three.
    /// </summary>
    private GString m_oa_poc_listu = new GString(4) { SourceColumn = "a_poc_listu" };
    private GInt32 m_oa_poc_priloh = new GInt32() { SourceColumn = "a_poc_priloh" };
    private GInt32 m_oa_poc_stran = new GInt32() { SourceColumn = "a_poc_stran" };
    private GInt32 m_oa_poc_kop = new GInt32() { SourceColumn = "a_poc_kop" };
    private GString m_oa_poc_l_priloh = new GString(5) { SourceColumn = "a_poc_l_priloh" };
    private GString m_oa_poznamka = new GString(50) { SourceColumn = "a_poznamka" };
    private GString m_oa_nazev = new GString(100) { SourceColumn = "a_nazev" };
    private GString m_oa_ixs_typ = new GString(12) { SourceColumn = "a_ixs_typ" };
    private GString m_oa_ixs_su_cil = new GString(12) { SourceColumn = "a_ixs_su_cil" };
    private GString m_oa_ixs_fun_cil = new GString(12) { SourceColumn = "a_ixs_fun_cil" };
    private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
    private GInt32 m_oa_por_zast = new GInt32() { SourceColumn = "a_por_zast" };
    private GString m_oa_lic_zast = new GString(4) { SourceColumn = "a_lic_zast" };
    private GString m_oa_zast_txt = new GString(25) { SourceColumn = "a_zast_txt" };
    private GDateTime m_oa_dat_prij_pod = new GDateTime() { SourceColumn = "a_dat_prij_pod" };
    private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
    private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
    private GInt16 m_oa_s_fyz = new GInt16() { SourceColumn = "a_s_fyz" };
    private GInt16 m_oa_s_ele = new GInt16() { SourceColumn = "a_s_ele" };
    private GInt16 m_oa_puvod = new GInt16() { SourceColumn = "a_puvod" };
    private GInt16 m_oa_st_utaj_id = new GInt16() { SourceColumn = "a_st_utaj_id" };
    private GString m_oa_umisteni = new GString(20) { SourceColumn = "a_umisteni" };
    private GString m_oa_id_vnitr_adr = new GString(100) { SourceColumn = "a_id_vnitr_adr" };
    private GString m_oa_utvar = new GString(100) { SourceColumn = "a_utvar" };
    private GInt16 m_oa_zakon_rok = new GInt16() { SourceColumn = "a_zakon_rok" };
    private GInt16 m_oa_zakon_cislo = new GInt16() { SourceColumn = "a_zakon_cislo" };
    private GString m_oa_paragraf = new GString(5) { SourceColumn = "a_paragraf" };
    private GString m_oa_odstavec = new GString(5) { SourceColumn = "a_odstavec" };
    private GString m_oa_pismeno = new GString(5) { SourceColumn = "a_pismeno" };
    private GString m_oa_znacka_nase = new GString(50) { SourceColumn = "a_znacka_nase" };
    private GString m_oa_sp_zn_nase = new GString(50) { SourceColumn = "a_sp_zn_nase" };
    private GDateTime m_oa_dat_doruc = new GDateTime() { SourceColumn = "a_dat_doruc" };
    private GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };
    /// <summary>
    /// The only output with its own field. The other five outputs are the base class's error
    /// objects, which the constructor tags with o_ names in the same style as this one.
    /// </summary>
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

    #region constructors
    /// <summary>
    /// Hands db to the base constructor, then fills the base's owner, package and procedure strings
    /// and tags the error objects. Nothing else in this class names the routine, so a rename
    /// happens here.
    /// </summary>
    public gspg_wfl_pio_pod_06(GDatabase db)
        : base(db)
    {
      // These three strings are base members. Execute and DbExecute pass the base's OwnerName,
      // PackageName and ProcedureName rather than these fields.
      this.csOwnerName = "vas";
      this.csPackageName = "";
      this.csProcedureName = "spg_wfl_pio_pod_06";

      // Each o_ error property returns the base object itself (GinErrCode, GinSqlErr, GinIsamErr,
      // GinTxtErr, GinLokErr), so these five lines tag those base objects directly. That holds
      // because SourceColumn is set through a property getter, which compiles only when the getter
      // returns a reference type.
      o_gor_err.SourceColumn = "o_gor_err";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Parameterless form that chains to the main constructor with a null GDatabase. The routine
    /// names and error tags are therefore set the same way whichever constructor is used.
    /// </summary>
    public gspg_wfl_pio_pod_06() : this(null)
    { }
    #endregion
    #region parameters
    /// <summary>
    /// In-parameter with a fallback. Reading it never yields a null field if
    /// SessionInfo.LogPorCislo has a value.
    /// </summary>
    public GInt32 a_log_por_cislo  // in IGDbType
    {
      get
      {
        // Lazy default: when IsNull reports true, the session's LogPorCislo DbValue is copied in
        // and kept. For example, on a fresh instance where the caller never sets this, the read
        // inside Execute takes the session value. If the caller earlier set 17, the check fails
        // and 17 is sent.
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      // Copies only DbValue into the existing field, so the field object and its SourceColumn stay
      // the same. A non-null value set here stops the session fallback from ever running.
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }

    /// <summary>
    /// In-parameter with a fixed fallback of 0 rather than a session value.
    /// </summary>
    public GInt16 a_com_mode  // in IGDbType
    {
      get
      {
        // When IsNull is true on first read, 0 is stored and stays. A caller who sets 2 before
        // Execute sends 2, while one who never touches it sends 0.
        if (m_oa_com_mode.IsNull)
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Plain pass-through property with no default. The getter returns the field object itself, so
    /// changing the returned object changes what will be sent. The setter copies DbValue only.
    /// Every property down to a_zapis_hist follows this pattern.
    /// </summary>
    public GString a_ixp  // in IGDbType
    {
      get { return m_oa_ixp; }
      set { m_oa_ixp.DbValue = value.DbValue; }
    }

    public GInt16 a_stat  // in IGDbType
    {
      get { return m_oa_stat; }
      set { m_oa_stat.DbValue = value.DbValue; }
    }

    public GString a_psc  // in IGDbType
    {
      get { return m_oa_psc; }
      set { m_oa_psc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// GDateTime inputs such as this one, a_dat_ze_dne, a_dat_prij_pod and a_dat_doruc are passed
    /// on as-is. No date check or conversion happens in this class.
    /// </summary>
    public GDateTime a_dat_odes  // in IGDbType
    {
      get { return m_oa_dat_odes; }
      set { m_oa_dat_odes.DbValue = value.DbValue; }
    }

    public GString a_znacka_odes  // in IGDbType
    {
      get { return m_oa_znacka_odes; }
      set { m_oa_znacka_odes.DbValue = value.DbValue; }
    }

    public GString a_sp_zn_odes  // in IGDbType
    {
      get { return m_oa_sp_zn_odes; }
      set { m_oa_sp_zn_odes.DbValue = value.DbValue; }
    }

    public GDateTime a_dat_ze_dne  // in IGDbType
    {
      get { return m_oa_dat_ze_dne; }
      set { m_oa_dat_ze_dne.DbValue = value.DbValue; }
    }

    public GString a_pod_cis  // in IGDbType
    {
      get { return m_oa_pod_cis; }
      set { m_oa_pod_cis.DbValue = value.DbValue; }
    }

    public GInt16 a_zpusob_dor  // in IGDbType
    {
      get { return m_oa_zpusob_dor; }
      set { m_oa_zpusob_dor.DbValue = value.DbValue; }
    }

    public GInt16 a_druh_zas  // in IGDbType
    {
      get { return m_oa_druh_zas; }
      set { m_oa_druh_zas.DbValue = value.DbValue; }
    }

    public GInt16 a_druh_zas_zach  // in IGDbType
    {
      get { return m_oa_druh_zas_zach; }
      set { m_oa_druh_zas_zach.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Typed GString with capacity argument 4 in its field, unlike the neighbouring count-named
    /// properties, which are GInt32.
    /// </summary>
    public GString a_poc_listu  // in IGDbType
    {
      get { return m_oa_poc_listu; }
      set { m_oa_poc_listu.DbValue = value.DbValue; }
    }

    public GInt32 a_poc_priloh  // in IGDbType
    {
      get { return m_oa_poc_priloh; }
      set { m_oa_poc_priloh.DbValue = value.DbValue; }
    }

    public GInt32 a_poc_stran  // in IGDbType
    {
      get { return m_oa_poc_stran; }
      set { m_oa_poc_stran.DbValue = value.DbValue; }
    }

    public GInt32 a_poc_kop  // in IGDbType
    {
      get { return m_oa_poc_kop; }
      set { m_oa_poc_kop.DbValue = value.DbValue; }
    }

    public GString a_poc_l_priloh  // in IGDbType
    {
      get { return m_oa_poc_l_priloh; }
      set { m_oa_poc_l_priloh.DbValue = value.DbValue; }
    }

    public GString a_poznamka  // in IGDbType
    {
      get { return m_oa_poznamka; }
      set { m_oa_poznamka.DbValue = value.DbValue; }
    }

    public GString a_nazev  // in IGDbType
    {
      get { return m_oa_nazev; }
      set { m_oa_nazev.DbValue = value.DbValue; }
    }

    public GString a_ixs_typ  // in IGDbType
    {
      get { return m_oa_ixs_typ; }
      set { m_oa_ixs_typ.DbValue = value.DbValue; }
    }

    public GString a_ixs_su_cil  // in IGDbType
    {
      get { return m_oa_ixs_su_cil; }
      set { m_oa_ixs_su_cil.DbValue = value.DbValue; }
    }

    public GString a_ixs_fun_cil  // in IGDbType
    {
      get { return m_oa_ixs_fun_cil; }
      set { m_oa_ixs_fun_cil.DbValue = value.DbValue; }
    }

    public GString a_ixs_esu  // in IGDbType
    {
      get { return m_oa_ixs_esu; }
      set { m_oa_ixs_esu.DbValue = value.DbValue; }
    }

    public GInt32 a_por_zast  // in IGDbType
    {
      get { return m_oa_por_zast; }
      set { m_oa_por_zast.DbValue = value.DbValue; }
    }

    public GString a_lic_zast  // in IGDbType
    {
      get { return m_oa_lic_zast; }
      set { m_oa_lic_zast.DbValue = value.DbValue; }
    }

    public GString a_zast_txt  // in IGDbType
    {
      get { return m_oa_zast_txt; }
      set { m_oa_zast_txt.DbValue = value.DbValue; }
    }

    public GDateTime a_dat_prij_pod  // in IGDbType
    {
      get { return m_oa_dat_prij_pod; }
      set { m_oa_dat_prij_pod.DbValue = value.DbValue; }
    }

    public GString a_spis_pl  // in IGDbType
    {
      get { return m_oa_spis_pl; }
      set { m_oa_spis_pl.DbValue = value.DbValue; }
    }

    public GString a_spis_znak  // in IGDbType
    {
      get { return m_oa_spis_znak; }
      set { m_oa_spis_znak.DbValue = value.DbValue; }
    }

    public GInt16 a_s_fyz  // in IGDbType
    {
      get { return m_oa_s_fyz; }
      set { m_oa_s_fyz.DbValue = value.DbValue; }
    }

    public GInt16 a_s_ele  // in IGDbType
    {
      get { return m_oa_s_ele; }
      set { m_oa_s_ele.DbValue = value.DbValue; }
    }

    public GInt16 a_puvod  // in IGDbType
    {
      get { return m_oa_puvod; }
      set { m_oa_puvod.DbValue = value.DbValue; }
    }

    /// <summary>
    /// GInt16 input, passed through unchanged like the other short-typed fields.
    /// </summary>
    public GInt16 a_st_utaj_id  // in IGDbType
    {
      get { return m_oa_st_utaj_id; }
      set { m_oa_st_utaj_id.DbValue = value.DbValue; }
    }

    public GString a_umisteni  // in IGDbType
    {
      get { return m_oa_umisteni; }
      set { m_oa_umisteni.DbValue = value.DbValue; }
    }

    public GString a_id_vnitr_adr  // in IGDbType
    {
      get { return m_oa_id_vnitr_adr; }
      set { m_oa_id_vnitr_adr.DbValue = value.DbValue; }
    }

    public GString a_utvar  // in IGDbType
    {
      get { return m_oa_utvar; }
      set { m_oa_utvar.DbValue = value.DbValue; }
    }

    public GInt16 a_zakon_rok  // in IGDbType
    {
      get { return m_oa_zakon_rok; }
      set { m_oa_zakon_rok.DbValue = value.DbValue; }
    }

    public GInt16 a_zakon_cislo  // in IGDbType
    {
      get { return m_oa_zakon_cislo; }
      set { m_oa_zakon_cislo.DbValue = value.DbValue; }
    }

    public GString a_paragraf  // in IGDbType
    {
      get { return m_oa_paragraf; }
      set { m_oa_paragraf.DbValue = value.DbValue; }
    }

    public GString a_odstavec  // in IGDbType
    {
      get { return m_oa_odstavec; }
      set { m_oa_odstavec.DbValue = value.DbValue; }
    }

    public GString a_pismeno  // in IGDbType
    {
      get { return m_oa_pismeno; }
      set { m_oa_pismeno.DbValue = value.DbValue; }
    }

    public GString a_znacka_nase  // in IGDbType
    {
      get { return m_oa_znacka_nase; }
      set { m_oa_znacka_nase.DbValue = value.DbValue; }
    }

    public GString a_sp_zn_nase  // in IGDbType
    {
      get { return m_oa_sp_zn_nase; }
      set { m_oa_sp_zn_nase.DbValue = value.DbValue; }
    }

    public GDateTime a_dat_doruc  // in IGDbType
    {
      get { return m_oa_dat_doruc; }
      set { m_oa_dat_doruc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Last of the 46 inputs. It is also the final argument in both SetInParams overloads and in
    /// the input lists of Execute and DbExecute, so an added input must be placed consistently in
    /// all four.
    /// </summary>
    public GInt16 a_zapis_hist  // in IGDbType
    {
      get { return m_oa_zapis_hist; }
      set { m_oa_zapis_hist.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Out-parameter backed by the base's GinErrCode rather than a field of this class. Reading it
    /// after a call gives whatever the base stored there, and the setter writes into that same base
    /// object.
    /// </summary>
    public GInt32 o_gor_err  // out IGDbType
    {
      get { return GinErrCode; }
      set { GinErrCode.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Out-parameter aliasing the base's GinSqlErr. It shares that object's lifetime with the base
    /// instance.
    /// </summary>
    public GInt32 o_sql_err  // out IGDbType
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Out-parameter aliasing the base's GinIsamErr.
    /// </summary>
    public GInt32 o_isam_err  // out IGDbType
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Out-parameter aliasing the base's GinTxtErr. It is string-typed, unlike the three integer
    /// error outputs before it.
    /// </summary>
    public GString o_txt_err  // out IGDbType
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Out-parameter aliasing the base's GinLokErr, the last of the five error outputs that the
    /// constructor tags.
    /// </summary>
    public GString o_lok_err  // out IGDbType
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// The only output stored in this class. Its value after a call is whatever the base methods
    /// wrote into m_oo_dat_zmena.
    /// </summary>
    public GDateTime o_dat_zmena  // out IGDbType
    {
      get { return m_oo_dat_zmena; }
      set { m_oo_dat_zmena.DbValue = value.DbValue; }
    }

    #endregion

    /// <summary>
    /// Short overload covering 44 inputs. It leaves out a_log_por_cislo and a_com_mode, which keep
    /// any earlier value or else take their getter fallbacks at Execute. The parameters shadow the
    /// same-named properties, so the body writes the m_oa_ fields directly.
    /// </summary>
    public void SetInParams(GString a_ixp, GInt16 a_stat, GString a_psc, GDateTime a_dat_odes,
      GString a_znacka_odes, GString a_sp_zn_odes, GDateTime a_dat_ze_dne, GString a_pod_cis,
      GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu,
      GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh,
      GString a_poznamka, GString a_nazev, GString a_ixs_typ, GString a_ixs_su_cil,
      GString a_ixs_fun_cil, GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast,
      GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_spis_pl, GString a_spis_znak,
      GInt16 a_s_fyz, GInt16 a_s_ele, GInt16 a_puvod, GInt16 a_st_utaj_id,
      GString a_umisteni, GString a_id_vnitr_adr, GString a_utvar, GInt16 a_zakon_rok,
      GInt16 a_zakon_cislo, GString a_paragraf, GString a_odstavec, GString a_pismeno,
      GString a_znacka_nase, GString a_sp_zn_nase, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
    {
      // All 44 null checks run before any assignment, so a null argument throws
      // GArgumentNullException naming it and leaves every field unchanged. Only the wrapper
      // reference is tested: a non-null GString whose DbValue is null passes and is copied as it
      // is.
      if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
      if (a_stat == null)
                throw new GArgumentNullException("a_stat");
      if (a_psc == null)
                throw new GArgumentNullException("a_psc");
      if (a_dat_odes == null)
                throw new GArgumentNullException("a_dat_odes");
      if (a_znacka_odes == null)
                throw new GArgumentNullException("a_znacka_odes");
      if (a_sp_zn_odes == null)
                throw new GArgumentNullException("a_sp_zn_odes");
      if (a_dat_ze_dne == null)
                throw new GArgumentNullException("a_dat_ze_dne");
      if (a_pod_cis == null)
                throw new GArgumentNullException("a_pod_cis");
      if (a_zpusob_dor == null)
                throw new GArgumentNullException("a_zpusob_dor");
      if (a_druh_zas == null)
                throw new GArgumentNullException("a_druh_zas");
      if (a_druh_zas_zach == null)
                throw new GArgumentNullException("a_druh_zas_zach");
      if (a_poc_listu == null)
                throw new GArgumentNullException("a_poc_listu");
      if (a_poc_priloh == null)
                throw new GArgumentNullException("a_poc_priloh");
      if (a_poc_stran == null)
                throw new GArgumentNullException("a_poc_stran");
      if (a_poc_kop == null)
                throw new GArgumentNullException("a_poc_kop");
      if (a_poc_l_priloh == null)
                throw new GArgumentNullException("a_poc_l_priloh");
      if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
      if (a_nazev == null)
                throw new GArgumentNullException("a_nazev");
      if (a_ixs_typ == null)
                throw new GArgumentNullException("a_ixs_typ");
      if (a_ixs_su_cil == null)
                throw new GArgumentNullException("a_ixs_su_cil");
      if (a_ixs_fun_cil == null)
                throw new GArgumentNullException("a_ixs_fun_cil");
      if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
      if (a_por_zast == null)
                throw new GArgumentNullException("a_por_zast");
      if (a_lic_zast == null)
                throw new GArgumentNullException("a_lic_zast");
      if (a_zast_txt == null)
                throw new GArgumentNullException("a_zast_txt");
      if (a_dat_prij_pod == null)
                throw new GArgumentNullException("a_dat_prij_pod");
      if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
      if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
      if (a_s_fyz == null)
                throw new GArgumentNullException("a_s_fyz");
      if (a_s_ele == null)
                throw new GArgumentNullException("a_s_ele");
      if (a_puvod == null)
                throw new GArgumentNullException("a_puvod");
      if (a_st_utaj_id == null)
                throw new GArgumentNullException("a_st_utaj_id");
      if (a_umisteni == null)
                throw new GArgumentNullException("a_umisteni");
      if (a_id_vnitr_adr == null)
                throw new GArgumentNullException("a_id_vnitr_adr");
      if (a_utvar == null)
                throw new GArgumentNullException("a_utvar");
      if (a_zakon_rok == null)
                throw new GArgumentNullException("a_zakon_rok");
      if (a_zakon_cislo == null)
                throw new GArgumentNullException("a_zakon_cislo");
      if (a_paragraf == null)
                throw new GArgumentNullException("a_paragraf");
      if (a_odstavec == null)
                throw new GArgumentNullException("a_odstavec");
      if (a_pismeno == null)
                throw new GArgumentNullException("a_pismeno");
      if (a_znacka_nase == null)
                throw new GArgumentNullException("a_znacka_nase");
      if (a_sp_zn_nase == null)
                throw new GArgumentNullException("a_sp_zn_nase");
      if (a_dat_doruc == null)
                throw new GArgumentNullException("a_dat_doruc");
      if (a_zapis_hist == null)
                throw new GArgumentNullException("a_zapis_hist");

      // Direct field writes have the same effect as the property setters, since both copy DbValue
      // into the existing object. They start only after every check has passed.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_stat.DbValue = a_stat.DbValue;
      m_oa_psc.DbValue = a_psc.DbValue;
      m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
      m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
      m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
      m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
      m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
      m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
      m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
      m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
      m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
      m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
      m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
      m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
      m_oa_ixs_fun_cil.DbValue = a_ixs_fun_cil.DbValue;
      m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      m_oa_por_zast.DbValue = a_por_zast.DbValue;
      m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
      m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
      m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
      m_oa_s_ele.DbValue = a_s_ele.DbValue;
      m_oa_puvod.DbValue = a_puvod.DbValue;
      m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
      m_oa_utvar.DbValue = a_utvar.DbValue;
      m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
      m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
      m_oa_paragraf.DbValue = a_paragraf.DbValue;
      m_oa_odstavec.DbValue = a_odstavec.DbValue;
      m_oa_pismeno.DbValue = a_pismeno.DbValue;
      m_oa_znacka_nase.DbValue = a_znacka_nase.DbValue;
      m_oa_sp_zn_nase.DbValue = a_sp_zn_nase.DbValue;
      m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
      // After the last copy, nothing else is touched. Output fields and error objects keep
      // whatever a previous Execute left in them.
      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
    }

    /// <summary>
    /// Full overload covering all 46 inputs, including the two that have getter fallbacks. Passing
    /// a_log_por_cislo here replaces the session value, unless the object passed leaves the field
    /// IsNull, in which case the getter still fills it at Execute.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp,
      GInt16 a_stat, GString a_psc, GDateTime a_dat_odes, GString a_znacka_odes,
      GString a_sp_zn_odes, GDateTime a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor,
      GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh,
      GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka,
      GString a_nazev, GString a_ixs_typ, GString a_ixs_su_cil, GString a_ixs_fun_cil,
      GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast, GString a_zast_txt,
      GDateTime a_dat_prij_pod, GString a_spis_pl, GString a_spis_znak, GInt16 a_s_fyz,
      GInt16 a_s_ele, GInt16 a_puvod, GInt16 a_st_utaj_id, GString a_umisteni,
      GString a_id_vnitr_adr, GString a_utvar, GInt16 a_zakon_rok, GInt16 a_zakon_cislo,
      GString a_paragraf, GString a_odstavec, GString a_pismeno, GString a_znacka_nase,
      GString a_sp_zn_nase, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
    {
      // The checks follow the same all-before-any-write order as the short overload, now 46 of
      // them. A null a_log_por_cislo or a_com_mode wrapper is rejected here even though their
      // getters could have supplied defaults.
      if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
      if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
      if (a_stat == null)
                throw new GArgumentNullException("a_stat");
      if (a_psc == null)
                throw new GArgumentNullException("a_psc");
      if (a_dat_odes == null)
                throw new GArgumentNullException("a_dat_odes");
      if (a_znacka_odes == null)
                throw new GArgumentNullException("a_znacka_odes");
      if (a_sp_zn_odes == null)
                throw new GArgumentNullException("a_sp_zn_odes");
      if (a_dat_ze_dne == null)
                throw new GArgumentNullException("a_dat_ze_dne");
      if (a_pod_cis == null)
                throw new GArgumentNullException("a_pod_cis");
      if (a_zpusob_dor == null)
                throw new GArgumentNullException("a_zpusob_dor");
      if (a_druh_zas == null)
                throw new GArgumentNullException("a_druh_zas");
      if (a_druh_zas_zach == null)
                throw new GArgumentNullException("a_druh_zas_zach");
      if (a_poc_listu == null)
                throw new GArgumentNullException("a_poc_listu");
      if (a_poc_priloh == null)
                throw new GArgumentNullException("a_poc_priloh");
      if (a_poc_stran == null)
                throw new GArgumentNullException("a_poc_stran");
      if (a_poc_kop == null)
                throw new GArgumentNullException("a_poc_kop");
      if (a_poc_l_priloh == null)
                throw new GArgumentNullException("a_poc_l_priloh");
      if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
      if (a_nazev == null)
                throw new GArgumentNullException("a_nazev");
      if (a_ixs_typ == null)
                throw new GArgumentNullException("a_ixs_typ");
      if (a_ixs_su_cil == null)
                throw new GArgumentNullException("a_ixs_su_cil");
      if (a_ixs_fun_cil == null)
                throw new GArgumentNullException("a_ixs_fun_cil");
      if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
      if (a_por_zast == null)
                throw new GArgumentNullException("a_por_zast");
      if (a_lic_zast == null)
                throw new GArgumentNullException("a_lic_zast");
      if (a_zast_txt == null)
                throw new GArgumentNullException("a_zast_txt");
      if (a_dat_prij_pod == null)
                throw new GArgumentNullException("a_dat_prij_pod");
      if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
      if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
      if (a_s_fyz == null)
                throw new GArgumentNullException("a_s_fyz");
      if (a_s_ele == null)
                throw new GArgumentNullException("a_s_ele");
      if (a_puvod == null)
                throw new GArgumentNullException("a_puvod");
      if (a_st_utaj_id == null)
                throw new GArgumentNullException("a_st_utaj_id");
      if (a_umisteni == null)
                throw new GArgumentNullException("a_umisteni");
      if (a_id_vnitr_adr == null)
                throw new GArgumentNullException("a_id_vnitr_adr");
      if (a_utvar == null)
                throw new GArgumentNullException("a_utvar");
      if (a_zakon_rok == null)
                throw new GArgumentNullException("a_zakon_rok");
      if (a_zakon_cislo == null)
                throw new GArgumentNullException("a_zakon_cislo");
      if (a_paragraf == null)
                throw new GArgumentNullException("a_paragraf");
      if (a_odstavec == null)
                throw new GArgumentNullException("a_odstavec");
      if (a_pismeno == null)
                throw new GArgumentNullException("a_pismeno");
      if (a_znacka_nase == null)
                throw new GArgumentNullException("a_znacka_nase");
      if (a_sp_zn_nase == null)
                throw new GArgumentNullException("a_sp_zn_nase");
      if (a_dat_doruc == null)
                throw new GArgumentNullException("a_dat_doruc");
      if (a_zapis_hist == null)
                throw new GArgumentNullException("a_zapis_hist");

      // Sets the two fallback-capable fields first. From here on the field order matches the
      // declaration order of the backing fields.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_stat.DbValue = a_stat.DbValue;
      m_oa_psc.DbValue = a_psc.DbValue;
      m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
      m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
      m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
      m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
      m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
      m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
      m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
      m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
      m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
      m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
      m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
      m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
      m_oa_ixs_fun_cil.DbValue = a_ixs_fun_cil.DbValue;
      m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      m_oa_por_zast.DbValue = a_por_zast.DbValue;
      m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
      m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
      m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
      m_oa_s_ele.DbValue = a_s_ele.DbValue;
      m_oa_puvod.DbValue = a_puvod.DbValue;
      m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
      m_oa_utvar.DbValue = a_utvar.DbValue;
      m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
      m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
      m_oa_paragraf.DbValue = a_paragraf.DbValue;
      m_oa_odstavec.DbValue = a_odstavec.DbValue;
      m_oa_pismeno.DbValue = a_pismeno.DbValue;
      m_oa_znacka_nase.DbValue = a_znacka_nase.DbValue;
      m_oa_sp_zn_nase.DbValue = a_sp_zn_nase.DbValue;
      m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
    }

    /// <summary>
    /// Single-call path: it prepares the call from the routine names, binds all inputs, then the
    /// six outputs, runs it, and then calls CheckSpResult. CheckSpResult is reached only if
    /// SpExecute returns without throwing.
    /// </summary>
    public void Execute()
    {
      // Prepared with the base's OwnerName, PackageName and ProcedureName before any parameter is
      // defined, so the parameter definitions that follow belong to this prepared call.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Each argument is read through its property, so this is where a_log_por_cislo takes the
      // session value and a_com_mode takes 0 if still null. The order matches the field
      // declarations and the input array in DbExecute.
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_stat, a_psc, a_dat_odes, a_znacka_odes,
        a_sp_zn_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu,
        a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_nazev, a_ixs_typ,
        a_ixs_su_cil, a_ixs_fun_cil, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod,
        a_spis_pl, a_spis_znak, a_s_fyz, a_s_ele, a_puvod, a_st_utaj_id, a_umisteni, a_id_vnitr_adr,
        a_utvar, a_zakon_rok, a_zakon_cislo, a_paragraf, a_odstavec, a_pismeno, a_znacka_nase,
        a_sp_zn_nase, a_dat_doruc, a_zapis_hist);
      // Outputs are the five base error objects plus o_dat_zmena, in the same order DbExecute
      // uses. Because these are the live objects, values placed in them are readable through the
      // o_ properties afterward.
      SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
      // Runs after both parameter lists are defined. Calling it with no prior SpPrepare in this
      // method is not done anywhere in this class.
      SpExecute();
      // Runs last, after the outputs, including the error objects, have been bound and the call
      // has been made.
      CheckSpResult();
    }

    /// <summary>
    /// Alternative path that hands a caller-chosen error location code, the routine names and both
    /// parameter lists to one base DbExecute overload in a single call. Unlike Execute, this method
    /// makes no CheckSpResult call of its own.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
      // New IGDbType arrays are built on every call but hold the same field and base objects that
      // Execute binds, in the same order. Reading the properties here applies the same two getter
      // fallbacks.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
        new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_stat, a_psc, a_dat_odes, a_znacka_odes,
          a_sp_zn_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu,
          a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_nazev, a_ixs_typ,
          a_ixs_su_cil, a_ixs_fun_cil, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod,
          a_spis_pl, a_spis_znak, a_s_fyz, a_s_ele, a_puvod, a_st_utaj_id, a_umisteni, a_id_vnitr_adr,
          a_utvar, a_zakon_rok, a_zakon_cislo, a_paragraf, a_odstavec, a_pismeno, a_znacka_nase,
          a_sp_zn_nase, a_dat_doruc, a_zapis_hist },
        new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
    }

    /// <summary>
    /// Obsolete, so callers compiling against it get a compiler warning. It still works by running
    /// the same sequence as Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The full Execute sequence runs here, including the CheckSpResult step.
      Execute();
    }
  }
}
