#pragma warning disable 109
namespace Telvovio.Adm.Server {

using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

/// <summary>
/// spg_vsk_new_sou06 - Vytvoření - soukromý vlastník
/// </summary>
[System.Security.SecurityCritical]
public class gspg_vsk_new_sou06: GSpgLogicGinBase, GSPGenerator470
{
  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn="a_log_por_cislo" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_com_mode = new GInt16() { SourceColumn="a_com_mode" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_ico = new GString(10) { SourceColumn="a_ico" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_ixs_vsk_nad = new GString(12) { SourceColumn="a_ixs_vsk_nad" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_spis_znak_short = new GString(50) { SourceColumn="a_spis_znak_short" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_nazev = new GString(100) { SourceColumn="a_nazev" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_ixs_skr = new GString(12) { SourceColumn="a_ixs_skr" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_urceni_spis_z = new GInt16() { SourceColumn="a_urceni_spis_z" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_zpus_prid_cj = new GInt16() { SourceColumn="a_zpus_prid_cj" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_format_cj = new GString(60) { SourceColumn="a_format_cj" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_priz_trvskar = new GInt16() { SourceColumn="a_priz_trvskar" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_poznamka = new GString(254) { SourceColumn="a_poznamka" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_duvod = new GString(254) { SourceColumn="a_duvod" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_aktivita = new GInt16() { SourceColumn="a_aktivita" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_obd_vsk = new GInt16() { SourceColumn="a_obd_vsk" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_pocet_obd_vsk = new GInt16() { SourceColumn="a_pocet_obd_vsk" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_priz_vazba_fun = new GInt16() { SourceColumn="a_priz_vazba_fun" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_priz_kon_form = new GInt16() { SourceColumn="a_priz_kon_form" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GInt16 m_oa_priz_poz_skar = new GInt16() { SourceColumn="a_priz_poz_skar" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_duvod_poz_skar = new GString(254) { SourceColumn="a_duvod_poz_skar" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GDateTime m_oa_datum_otevreni = new GDateTime() { SourceColumn="a_datum_otevreni" };

  /// <summary>
  /// vstupní parametr
  /// </summary>
  private GString m_oa_ixp = new GString(12) { SourceColumn="a_ixp" };

  /// <summary>
  /// výstupní parametr
  /// </summary>
  private GString m_oo_ixs_spn = new GString(12) { SourceColumn="o_ixs_spn" };

  /// <summary>
  /// výstupní parametr
  /// </summary>
  private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn="o_dat_zmena" };

  public gspg_vsk_new_sou06(GDatabase db) : base(db)
  {
    csOwnerName = "vas";
    csPackageName = "";
    csProcedureName = "spg_vsk_new_sou06";
    o_err_code.SourceColumn = "o_err_code";
    o_sql_err.SourceColumn = "o_sql_err";
    o_isam_err.SourceColumn = "o_isam_err";
    o_err_txt.SourceColumn = "o_err_txt";
    o_lok_err.SourceColumn = "o_lok_err";
  }

  /// <summary>
  /// Chains to the main constructor with a null database. Any effect of a null database depends on
  /// the base class.
  /// </summary>
  public gspg_vsk_new_sou06() : this(null)
  {
  }

  /// <summary>
  /// Vstupní parametr - a_log_por_cislo
  /// </summary>
  public GInt32 a_log_por_cislo
  {
    // The getter does more than read. On the first read while the field is still null, it copies
    // SessionInfo.LogPorCislo into the field and keeps it. For example, if the caller never set it
    // and the session value is 17, the first read stores 17. Later reads return 17 even if the
    // session value changes afterwards. Execute and DbExecute both read this property, so an unset
    // value is filled at call time.
    get
    {
      if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
      return m_oa_log_por_cislo;
    }
    // Copies only DbValue into the existing field object. The field keeps the SourceColumn given
    // at its declaration instead of taking on the caller's object.
    set
    {
      m_oa_log_por_cislo.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_com_mode
  /// </summary>
  public GInt16 a_com_mode
  {
    // Same lazy default as the log number, but with the constant 0. A caller that never sets the
    // mode sends 0. Once read, the field holds 0 and is no longer null, so the default is not
    // applied again.
    get
    {
      if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
      return m_oa_com_mode;
    }
    set
    {
      m_oa_com_mode.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_ico
  /// </summary>
  public GString a_ico
  {
    // Unlike the two properties above, this getter and every later a_ getter return the field as
    // it stands, with no default. An input that was never set goes to the procedure in the field's
    // initial state.
    get
    {
      return m_oa_ico;
    }
    // Every a_ setter copies the value's DbValue into the field and leaves the field object in
    // place. The setter pattern is the same from here to the last input.
    set
    {
      m_oa_ico.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_ixs_vsk_nad
  /// </summary>
  public GString a_ixs_vsk_nad
  {
    get
    {
      return m_oa_ixs_vsk_nad;
    }
    set
    {
      m_oa_ixs_vsk_nad.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_spis_znak_short
  /// </summary>
  public GString a_spis_znak_short
  {
    get
    {
      return m_oa_spis_znak_short;
    }
    set
    {
      m_oa_spis_znak_short.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_nazev
  /// </summary>
  public GString a_nazev
  {
    get
    {
      return m_oa_nazev;
    }
    set
    {
      m_oa_nazev.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_ixs_skr
  /// </summary>
  public GString a_ixs_skr
  {
    get
    {
      return m_oa_ixs_skr;
    }
    set
    {
      m_oa_ixs_skr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_urceni_spis_z
  /// </summary>
  public GInt16 a_urceni_spis_z
  {
    get
    {
      return m_oa_urceni_spis_z;
    }
    set
    {
      m_oa_urceni_spis_z.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_zpus_prid_cj
  /// </summary>
  public GInt16 a_zpus_prid_cj
  {
    get
    {
      return m_oa_zpus_prid_cj;
    }
    set
    {
      m_oa_zpus_prid_cj.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_format_cj
  /// </summary>
  public GString a_format_cj
  {
    get
    {
      return m_oa_format_cj;
    }
    set
    {
      m_oa_format_cj.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_priz_trvskar
  /// </summary>
  public GInt16 a_priz_trvskar
  {
    get
    {
      return m_oa_priz_trvskar;
    }
    set
    {
      m_oa_priz_trvskar.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_poznamka
  /// </summary>
  public GString a_poznamka
  {
    get
    {
      return m_oa_poznamka;
    }
    set
    {
      m_oa_poznamka.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_duvod
  /// </summary>
  public GString a_duvod
  {
    get
    {
      return m_oa_duvod;
    }
    set
    {
      m_oa_duvod.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_aktivita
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

  /// <summary>
  /// Vstupní parametr - a_obd_vsk
  /// </summary>
  public GInt16 a_obd_vsk
  {
    get
    {
      return m_oa_obd_vsk;
    }
    set
    {
      m_oa_obd_vsk.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_pocet_obd_vsk
  /// </summary>
  public GInt16 a_pocet_obd_vsk
  {
    get
    {
      return m_oa_pocet_obd_vsk;
    }
    set
    {
      m_oa_pocet_obd_vsk.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_priz_vazba_fun
  /// </summary>
  public GInt16 a_priz_vazba_fun
  {
    get
    {
      return m_oa_priz_vazba_fun;
    }
    set
    {
      m_oa_priz_vazba_fun.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_priz_kon_form
  /// </summary>
  public GInt16 a_priz_kon_form
  {
    get
    {
      return m_oa_priz_kon_form;
    }
    set
    {
      m_oa_priz_kon_form.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_priz_poz_skar
  /// </summary>
  public GInt16 a_priz_poz_skar
  {
    get
    {
      return m_oa_priz_poz_skar;
    }
    set
    {
      m_oa_priz_poz_skar.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_duvod_poz_skar
  /// </summary>
  public GString a_duvod_poz_skar
  {
    get
    {
      return m_oa_duvod_poz_skar;
    }
    set
    {
      m_oa_duvod_poz_skar.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_datum_otevreni
  /// </summary>
  public GDateTime a_datum_otevreni
  {
    get
    {
      return m_oa_datum_otevreni;
    }
    set
    {
      m_oa_datum_otevreni.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Vstupní parametr - a_ixp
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

  /// <summary>
  /// Výstupní parametr - o_err_code
  /// </summary>
  public new GInt32 o_err_code
  {
    get
    {
      // The o_err_code getter returns the base class's GinErrCode object itself. Whatever the base
      // class writes there after execution can be read here. Setting the property writes into that
      // base object, not into a field of this class.
      return base.GinErrCode;
    }
    set
    {
      base.GinErrCode.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_sql_err
  /// </summary>
  public new GInt32 o_sql_err
  {
    get
    {
      // Like o_err_code, this forwards to a base-class error object, here GinSqlErr. Both the
      // getter and the setter work on that object.
      return base.GinSqlErr;
    }
    set
    {
      base.GinSqlErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_isam_err
  /// </summary>
  public new GInt32 o_isam_err
  {
    get
    {
      return base.GinIsamErr;
    }
    set
    {
      base.GinIsamErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_err_txt
  /// </summary>
  public new GString o_err_txt
  {
    get
    {
      // The error text is a GString held by the base class as GinTxtErr. It is exposed here under
      // the procedure's parameter name.
      return base.GinTxtErr;
    }
    set
    {
      base.GinTxtErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_lok_err
  /// </summary>
  public new GString o_lok_err
  {
    get
    {
      // The last of the five forwarded error outputs, backed by base.GinLokErr. The constructor
      // names its column o_lok_err.
      return base.GinLokErr;
    }
    set
    {
      base.GinLokErr.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_ixs_spn
  /// </summary>
  public GString o_ixs_spn
  {
    get
    {
      // Along with o_dat_zmena, this is one of two outputs stored in this class's own fields
      // rather than in the base class.
      return m_oo_ixs_spn;
    }
    set
    {
      m_oo_ixs_spn.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Výstupní parametr - o_dat_zmena
  /// </summary>
  public GDateTime o_dat_zmena
  {
    get
    {
      return m_oo_dat_zmena;
    }
    set
    {
      m_oo_dat_zmena.DbValue = value.DbValue;
    }
  }

  /// <summary>
  /// Takes the 20 inputs other than a_log_por_cislo and a_com_mode. Those two keep whatever they
  /// already hold, so if they were never set, the getter defaults apply when Execute reads them.
  /// Every argument is checked for null before any field is written. A single null argument
  /// therefore throws GArgumentNullException and leaves all fields unchanged.
  /// </summary>
  public void SetInParams(GString a_ico, GString a_ixs_vsk_nad, GString a_spis_znak_short, GString a_nazev, GString a_ixs_skr, GInt16 a_urceni_spis_z, GInt16 a_zpus_prid_cj, GString a_format_cj, GInt16 a_priz_trvskar, GString a_poznamka, GString a_duvod, GInt16 a_aktivita, GInt16 a_obd_vsk, GInt16 a_pocet_obd_vsk, GInt16 a_priz_vazba_fun, GInt16 a_priz_kon_form, GInt16 a_priz_poz_skar, GString a_duvod_poz_skar, GDateTime a_datum_otevreni, GString a_ixp)
  {
    if (a_ico == null) throw new GArgumentNullException("a_ico");
    if (a_ixs_vsk_nad == null) throw new GArgumentNullException("a_ixs_vsk_nad");
    if (a_spis_znak_short == null) throw new GArgumentNullException("a_spis_znak_short");
    if (a_nazev == null) throw new GArgumentNullException("a_nazev");
    if (a_ixs_skr == null) throw new GArgumentNullException("a_ixs_skr");
    if (a_urceni_spis_z == null) throw new GArgumentNullException("a_urceni_spis_z");
    if (a_zpus_prid_cj == null) throw new GArgumentNullException("a_zpus_prid_cj");
    if (a_format_cj == null) throw new GArgumentNullException("a_format_cj");
    if (a_priz_trvskar == null) throw new GArgumentNullException("a_priz_trvskar");
    if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
    if (a_duvod == null) throw new GArgumentNullException("a_duvod");
    if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
    if (a_obd_vsk == null) throw new GArgumentNullException("a_obd_vsk");
    if (a_pocet_obd_vsk == null) throw new GArgumentNullException("a_pocet_obd_vsk");
    if (a_priz_vazba_fun == null) throw new GArgumentNullException("a_priz_vazba_fun");
    if (a_priz_kon_form == null) throw new GArgumentNullException("a_priz_kon_form");
    if (a_priz_poz_skar == null) throw new GArgumentNullException("a_priz_poz_skar");
    if (a_duvod_poz_skar == null) throw new GArgumentNullException("a_duvod_poz_skar");
    if (a_datum_otevreni == null) throw new GArgumentNullException("a_datum_otevreni");
    if (a_ixp == null) throw new GArgumentNullException("a_ixp");
    // Copying starts only after all 20 checks have passed. The copies take DbValue, just as the
    // property setters do.
    m_oa_ico.DbValue = a_ico.DbValue;
    m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
    m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
    m_oa_nazev.DbValue = a_nazev.DbValue;
    m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
    m_oa_urceni_spis_z.DbValue = a_urceni_spis_z.DbValue;
    m_oa_zpus_prid_cj.DbValue = a_zpus_prid_cj.DbValue;
    m_oa_format_cj.DbValue = a_format_cj.DbValue;
    m_oa_priz_trvskar.DbValue = a_priz_trvskar.DbValue;
    m_oa_poznamka.DbValue = a_poznamka.DbValue;
    m_oa_duvod.DbValue = a_duvod.DbValue;
    m_oa_aktivita.DbValue = a_aktivita.DbValue;
    m_oa_obd_vsk.DbValue = a_obd_vsk.DbValue;
    m_oa_pocet_obd_vsk.DbValue = a_pocet_obd_vsk.DbValue;
    m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
    m_oa_priz_kon_form.DbValue = a_priz_kon_form.DbValue;
    m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
    m_oa_duvod_poz_skar.DbValue = a_duvod_poz_skar.DbValue;
    m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
    m_oa_ixp.DbValue = a_ixp.DbValue;
  }

  /// <summary>
  /// Full overload taking all 22 inputs, including the log number and mode. Passing these overrides
  /// the session and zero defaults, unless the passed objects are themselves null-valued. It
  /// follows the same check-all-then-copy order as the shorter overload, so a null argument writes
  /// nothing.
  /// </summary>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico, GString a_ixs_vsk_nad, GString a_spis_znak_short, GString a_nazev, GString a_ixs_skr, GInt16 a_urceni_spis_z, GInt16 a_zpus_prid_cj, GString a_format_cj, GInt16 a_priz_trvskar, GString a_poznamka, GString a_duvod, GInt16 a_aktivita, GInt16 a_obd_vsk, GInt16 a_pocet_obd_vsk, GInt16 a_priz_vazba_fun, GInt16 a_priz_kon_form, GInt16 a_priz_poz_skar, GString a_duvod_poz_skar, GDateTime a_datum_otevreni, GString a_ixp)
  {
    if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
    if (a_ico == null) throw new GArgumentNullException("a_ico");
    if (a_ixs_vsk_nad == null) throw new GArgumentNullException("a_ixs_vsk_nad");
    if (a_spis_znak_short == null) throw new GArgumentNullException("a_spis_znak_short");
    if (a_nazev == null) throw new GArgumentNullException("a_nazev");
    if (a_ixs_skr == null) throw new GArgumentNullException("a_ixs_skr");
    if (a_urceni_spis_z == null) throw new GArgumentNullException("a_urceni_spis_z");
    if (a_zpus_prid_cj == null) throw new GArgumentNullException("a_zpus_prid_cj");
    if (a_format_cj == null) throw new GArgumentNullException("a_format_cj");
    if (a_priz_trvskar == null) throw new GArgumentNullException("a_priz_trvskar");
    if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
    if (a_duvod == null) throw new GArgumentNullException("a_duvod");
    if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
    if (a_obd_vsk == null) throw new GArgumentNullException("a_obd_vsk");
    if (a_pocet_obd_vsk == null) throw new GArgumentNullException("a_pocet_obd_vsk");
    if (a_priz_vazba_fun == null) throw new GArgumentNullException("a_priz_vazba_fun");
    if (a_priz_kon_form == null) throw new GArgumentNullException("a_priz_kon_form");
    if (a_priz_poz_skar == null) throw new GArgumentNullException("a_priz_poz_skar");
    if (a_duvod_poz_skar == null) throw new GArgumentNullException("a_duvod_poz_skar");
    if (a_datum_otevreni == null) throw new GArgumentNullException("a_datum_otevreni");
    if (a_ixp == null) throw new GArgumentNullException("a_ixp");
    // Copying the log number and mode first makes the fields non-null, provided the passed values
    // are non-null. Their getters then return these values instead of filling in defaults.
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_ico.DbValue = a_ico.DbValue;
    m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
    m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
    m_oa_nazev.DbValue = a_nazev.DbValue;
    m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
    m_oa_urceni_spis_z.DbValue = a_urceni_spis_z.DbValue;
    m_oa_zpus_prid_cj.DbValue = a_zpus_prid_cj.DbValue;
    m_oa_format_cj.DbValue = a_format_cj.DbValue;
    m_oa_priz_trvskar.DbValue = a_priz_trvskar.DbValue;
    m_oa_poznamka.DbValue = a_poznamka.DbValue;
    m_oa_duvod.DbValue = a_duvod.DbValue;
    m_oa_aktivita.DbValue = a_aktivita.DbValue;
    m_oa_obd_vsk.DbValue = a_obd_vsk.DbValue;
    m_oa_pocet_obd_vsk.DbValue = a_pocet_obd_vsk.DbValue;
    m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
    m_oa_priz_kon_form.DbValue = a_priz_kon_form.DbValue;
    m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
    m_oa_duvod_poz_skar.DbValue = a_duvod_poz_skar.DbValue;
    m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
    m_oa_ixp.DbValue = a_ixp.DbValue;
  }

  /// <summary>
  /// Runs the call in five steps: prepare the procedure by owner, package and name, bind the
  /// inputs, bind the outputs, execute, then check the result. Building the input array reads each
  /// a_ property, and that read is the moment the log number and mode defaults are filled in. The
  /// order of objects in both arrays matches the order used in DbExecute. Changing the order in one
  /// place but not the other would bind parameters differently between the two paths.
  /// </summary>
  public void Execute()
  {
    // Preparation has to come first, because the Define and Execute calls that follow act on the
    // procedure prepared here.
    SpPrepare(OwnerName, PackageName, ProcedureName);
    // Vstupní parametry procedury
    SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_ixs_skr, a_urceni_spis_z, a_zpus_prid_cj, a_format_cj, a_priz_trvskar, a_poznamka, a_duvod, a_aktivita, a_obd_vsk, a_pocet_obd_vsk, a_priz_vazba_fun, a_priz_kon_form, a_priz_poz_skar, a_duvod_poz_skar, a_datum_otevreni, a_ixp});
    // Výstupní parametry procedury
    SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn, o_dat_zmena});
    // Vykonání procedury
    SpExecute();
    // Called only after SpExecute, so any check it makes on the error outputs sees values from
    // this run.
    CheckSpResult();
  }

  /// <summary>
  /// Second execution path: one base-class call that also carries a caller-chosen error location
  /// code. It gets the same input and output arrays, in the same order, as Execute. It does not
  /// call CheckSpResult itself, so any result handling happens inside base.DbExecute.
  /// </summary>
  public void DbExecute(int a_error_location_code)
  {
    base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_ixs_skr, a_urceni_spis_z, a_zpus_prid_cj, a_format_cj, a_priz_trvskar, a_poznamka, a_duvod, a_aktivita, a_obd_vsk, a_pocet_obd_vsk, a_priz_vazba_fun, a_priz_kon_form, a_priz_poz_skar, a_duvod_poz_skar, a_datum_otevreni, a_ixp}, new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn, o_dat_zmena}) ;
  }

  /// <summary>
  /// Marked Obsolete. All three arguments are ignored, so AutoLog, AutoEndTrans and LogPorCislo
  /// have no effect. It simply runs Execute, and the log number still comes from a_log_por_cislo or
  /// its session default.
  /// </summary>
  [Obsolete]
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
  {
    Execute();
  }
}
}
#pragma warning restore 109
