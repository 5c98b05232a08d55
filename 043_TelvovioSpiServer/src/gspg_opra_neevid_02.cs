/*
 * Wraps one call to the stored procedure SPG_OPRA_NEEVID_02, owned by VAS, as an object that holds
 * the call's parameters. Sixteen input values and the output timestamp o_dat_zmena are kept in
 * wrapper fields on this class. The error outputs (o_err_code, o_sql_err, o_isam_err, o_err_txt,
 * o_lok_err) live in base-class members and are reached through pass-through properties. A caller
 * fills the inputs through the properties or one of the SetInParams overloads, then calls Execute.
 * Execute prepares the procedure, binds the inputs and outputs in a fixed order, runs it and
 * passes the outcome to CheckSpResult.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.WebService;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Spi.Server
{
  #region Class gspg_opra_neevid_02

  /// <summary>
  /// Each instance carries the state for a single call. Every setter writes into the existing
  /// wrapper's DbValue instead of replacing the wrapper, so the SourceColumn names given in the
  /// constructor stay attached for the whole life of the object.
  /// </summary>
  [SecurityCritical]
  public class gspg_opra_neevid_02 : GSpgLogicGinBase, GSPGenerator470
  {
    #region Members
    /// <summary>
    /// Reads of a_log_por_cislo fill this field from the session when it is null. a_com_mode
    /// likewise falls back to 0. The other inputs have no default.
    /// </summary>
    private GInt32 m_oa_log_por_cislo;
    private GInt16 m_oa_com_mode;
    private GString m_oa_ixs_zup;
    private GString m_oa_ixp;
    private GInt16 m_oa_priz_spis;
    private GString m_oa_nazev;
    private GString m_oa_akt_znacka;
    private GString m_oa_obsah_text;
    private GString m_oa_ixs_su_od;
    private GString m_oa_ixs_zmp_od;
    private GDateTime m_oa_dat_pod;
    private GDate m_oa_dat_vyriz;
    private GDate m_oa_dat_uzav;
    private GDateTime m_oa_dat_prij_spi;
    private GInt16 m_oa_s_fyz;
    private GInt16 m_oa_s_ele;
    /// <summary>
    /// This is the only output wrapper stored on this class. The other outputs are base-class
    /// wrappers exposed through the o_ properties.
    /// </summary>
    private GDateTime m_oo_dat_zmena;
    #endregion

    /// <summary>
    /// Builds one wrapper per parameter and tags each with a SourceColumn that names the procedure
    /// parameter. String wrappers get a constructor argument of 12, 50, 100 or 254. It also records
    /// the owner and procedure names and tags the base-class error wrappers the same way.
    /// </summary>
    public gspg_opra_neevid_02(GDatabase db)
      : base(db)
    {
      GInt32 le_m0 = new GInt32();
      le_m0.SourceColumn = "a_log_por_cislo";
      m_oa_log_por_cislo            = le_m0;
      GInt16 le_m1 = new GInt16();
      le_m1.SourceColumn = "a_com_mode";
      m_oa_com_mode            = le_m1;
      GString le_m2 = new GString(12);
      le_m2.SourceColumn = "a_ixs_zup";
      m_oa_ixs_zup             = le_m2;
      GString le_m3 = new GString(12);
      le_m3.SourceColumn = "a_ixp";
      m_oa_ixp                 = le_m3;
      GInt16 le_m4 = new GInt16();
      le_m4.SourceColumn = "a_priz_spis";
      m_oa_priz_spis           = le_m4;
      GString le_m5 = new GString(100);
      le_m5.SourceColumn = "a_nazev";
      m_oa_nazev               = le_m5;
      GString le_m6 = new GString(50);
      le_m6.SourceColumn = "a_akt_znacka";
      m_oa_akt_znacka          = le_m6;
      GString le_m7 = new GString(254);
      le_m7.SourceColumn = "a_obsah_text";
      m_oa_obsah_text          = le_m7;
      GString le_m8 = new GString(12);
      le_m8.SourceColumn = "a_ixs_su_od";
      m_oa_ixs_su_od           = le_m8;
      GString le_m9 = new GString(12);
      le_m9.SourceColumn = "a_ixs_zmp_od";
      m_oa_ixs_zmp_od          = le_m9;
      GDateTime le_m10 = new GDateTime();
      le_m10.SourceColumn = "a_dat_pod";
      m_oa_dat_pod             = le_m10;
      GDate le_m11 = new GDate();
      le_m11.SourceColumn = "a_dat_vyriz";
      m_oa_dat_vyriz           = le_m11;
      GDate le_m12 = new GDate();
      le_m12.SourceColumn = "a_dat_uzav";
      m_oa_dat_uzav            = le_m12;
      GDateTime le_m13 = new GDateTime();
      le_m13.SourceColumn = "a_dat_prij_spi";
      m_oa_dat_prij_spi        = le_m13;
      GInt16 le_m14 = new GInt16();
      le_m14.SourceColumn = "a_s_fyz";
      m_oa_s_fyz               = le_m14;
      GInt16 le_m15 = new GInt16();
      le_m15.SourceColumn = "a_s_ele";
      m_oa_s_ele               = le_m15;
      GDateTime le_m16 = new GDateTime();
      le_m16.SourceColumn = "o_dat_zmena";
      m_oo_dat_zmena           = le_m16;
      // Owner and procedure name are fixed here for every instance. The package name is left
      // empty.
      csOwnerName              = "VAS";
      csPackageName            = "";
      csProcedureName          = "SPG_OPRA_NEEVID_02";
      // These wrappers belong to the base class, so only their column names are set here. Their
      // values are read through the o_err_code to o_lok_err properties.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Builds the object with a null database and forwards to the main constructor.
    /// </summary>
    public gspg_opra_neevid_02() : this(null) {}


#region Access methods

    public GInt32 a_log_por_cislo
    {
      // The null check runs on every read, but it fills the field only on the first read that
      // finds it null. That value then stays fixed. For example, if the field is unset and the
      // session's LogPorCislo is 57, the first read stores 57. Later reads return 57 even if the
      // session value changes, until the setter or SetInParams overwrites it.
      get
      {
        if (m_oa_log_por_cislo.IsNull == true)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; //neni-li nastaveno je to cislo akce, v niz je spg volano
        }
        return m_oa_log_por_cislo;
      }
      // The setter copies the incoming DbValue into the existing wrapper. A null argument fails on
      // the dereference, because no check comes first.
      set
      {
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    public GInt16 a_com_mode
    {
      // A null mode is turned into 0 on read. Execute reads this property, so an unset mode is
      // always sent as 0.
      get
      {
        if (m_oa_com_mode.IsNull == true)
        {
          m_oa_com_mode.DbValue = 0; //neni-li nastaveno je nulove
        }
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// The getter returns the internal wrapper itself. Changing its value through the returned
    /// object changes what Execute sends. The same holds for the other plain input properties
    /// below.
    /// </summary>
    public GString a_ixs_zup
    {
      get
      {
        return m_oa_ixs_zup;
      }
      set
      {
        m_oa_ixs_zup.DbValue = value.DbValue;
      }
    }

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

    public GInt16 a_priz_spis
    {
      get
      {
        return m_oa_priz_spis;
      }
      set
      {
        m_oa_priz_spis.DbValue = value.DbValue;
      }
    }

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

    public GString a_obsah_text
    {
      get
      {
        return m_oa_obsah_text;
      }
      set
      {
        m_oa_obsah_text.DbValue = value.DbValue;
      }
    }

    public GString a_ixs_su_od
    {
      get
      {
        return m_oa_ixs_su_od;
      }
      set
      {
        m_oa_ixs_su_od.DbValue = value.DbValue;
      }
    }

    public GString a_ixs_zmp_od
    {
      get
      {
        return m_oa_ixs_zmp_od;
      }
      set
      {
        m_oa_ixs_zmp_od.DbValue = value.DbValue;
      }
    }

    public GDateTime a_dat_pod
    {
      get
      {
        return m_oa_dat_pod;
      }
      set
      {
        m_oa_dat_pod.DbValue = value.DbValue;
      }
    }

    public GDate a_dat_vyriz
    {
      get
      {
        return m_oa_dat_vyriz;
      }
      set
      {
        m_oa_dat_vyriz.DbValue = value.DbValue;
      }
    }

    public GDate a_dat_uzav
    {
      get
      {
        return m_oa_dat_uzav;
      }
      set
      {
        m_oa_dat_uzav.DbValue = value.DbValue;
      }
    }

    public GDateTime a_dat_prij_spi
    {
      get
      {
        return m_oa_dat_prij_spi;
      }
      set
      {
        m_oa_dat_prij_spi.DbValue = value.DbValue;
      }
    }

    public GInt16 a_s_fyz
    {
      get
      {
        return m_oa_s_fyz;
      }
      set
      {
        m_oa_s_fyz.DbValue = value.DbValue;
      }
    }

    public GInt16 a_s_ele
    {
      get
      {
        return m_oa_s_ele;
      }
      set
      {
        m_oa_s_ele.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Gets and sets go straight to the base-class GinErrCode wrapper. This class keeps no copy of
    /// its own.
    /// </summary>
    public GInt32 o_err_code
    {
      get
      {
        return this.GinErrCode;
      }
      set
      {
        GinErrCode.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Like o_err_code, this maps onto the base-class wrapper GinSqlErr.
    /// </summary>
    public GInt32 o_sql_err
    {
      get
      {
        return this.GinSqlErr;
      }
      set
      {
        GinSqlErr.DbValue = value.DbValue;
      }
    }

    public GInt32 o_isam_err
    {
      get
      {
        return this.GinIsamErr;
      }
      set
      {
        GinIsamErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// The text and lock error outputs are GString wrappers from the base class. The numeric ones
    /// are GInt32.
    /// </summary>
    public GString o_err_txt
    {
      get
      {
        return this.GinTxtErr;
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
        return this.GinLokErr;
      }
      set
      {
        GinLokErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// o_dat_zmena is bound as the last output parameter in Execute.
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


#endregion

    /// <summary>
    /// Sets the fourteen inputs other than a_log_por_cislo and a_com_mode. Those two keep any
    /// earlier value, or fall back to the session number and 0 when read. The checks test only for
    /// a null reference. A wrapper that exists but holds a null value passes and is copied as it
    /// is.
    /// </summary>
    public void SetInParams            (GString           a_ixs_zup,
                                        GString           a_ixp,
                                        GInt16            a_priz_spis,
                                        GString           a_nazev,
                                        GString           a_akt_znacka,
                                        GString           a_obsah_text,
                                        GString           a_ixs_su_od,
                                        GString           a_ixs_zmp_od,
                                        GDateTime         a_dat_pod,
                                        GDate             a_dat_vyriz,
                                        GDate             a_dat_uzav,
                                        GDateTime         a_dat_prij_spi,
                                        GInt16            a_s_fyz,
                                        GInt16            a_s_ele)
    {
      // Every argument is checked before any field is written. A null argument therefore throws
      // GArgumentNullException and leaves all fields as they were.
      if (a_ixs_zup == null)
      {
        throw new GArgumentNullException("a_ixs_zup");
      }
      if (a_ixp == null)
      {
        throw new GArgumentNullException("a_ixp");
      }
      if (a_priz_spis == null)
      {
        throw new GArgumentNullException("a_priz_spis");
      }
      if (a_nazev == null)
      {
        throw new GArgumentNullException("a_nazev");
      }
      if (a_akt_znacka == null)
      {
        throw new GArgumentNullException("a_akt_znacka");
      }
      if (a_obsah_text == null)
      {
        throw new GArgumentNullException("a_obsah_text");
      }
      if (a_ixs_su_od == null)
      {
        throw new GArgumentNullException("a_ixs_su_od");
      }
      if (a_ixs_zmp_od == null)
      {
        throw new GArgumentNullException("a_ixs_zmp_od");
      }
      if (a_dat_pod == null)
      {
        throw new GArgumentNullException("a_dat_pod");
      }
      if (a_dat_vyriz == null)
      {
        throw new GArgumentNullException("a_dat_vyriz");
      }
      if (a_dat_uzav == null)
      {
        throw new GArgumentNullException("a_dat_uzav");
      }
      if (a_dat_prij_spi == null)
      {
        throw new GArgumentNullException("a_dat_prij_spi");
      }
      if (a_s_fyz == null)
      {
        throw new GArgumentNullException("a_s_fyz");
      }
      if (a_s_ele == null)
      {
        throw new GArgumentNullException("a_s_ele");
      }
      // Only values are copied here. The caller's wrappers are not kept, so changing them after
      // this call does not affect Execute.
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
      m_oa_obsah_text.DbValue = a_obsah_text.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
      m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
      m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
      m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
      m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
      m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
      m_oa_s_ele.DbValue = a_s_ele.DbValue;
    }

    /// <summary>
    /// Same as the shorter overload, but it also sets the log number and the mode. Once set, the
    /// session fallback and the 0 default in their getters no longer apply.
    /// </summary>
    public void SetInParams            (GInt32           a_log_por_cislo,
                                        GInt16           a_com_mode,
                                        GString           a_ixs_zup,
                                        GString           a_ixp,
                                        GInt16            a_priz_spis,
                                        GString           a_nazev,
                                        GString           a_akt_znacka,
                                        GString           a_obsah_text,
                                        GString           a_ixs_su_od,
                                        GString           a_ixs_zmp_od,
                                        GDateTime         a_dat_pod,
                                        GDate             a_dat_vyriz,
                                        GDate             a_dat_uzav,
                                        GDateTime         a_dat_prij_spi,
                                        GInt16            a_s_fyz,
                                        GInt16            a_s_ele)
    {
      // As in the other overload, all sixteen null checks finish before the first assignment.
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode");
      }
      if (a_ixs_zup == null)
      {
        throw new GArgumentNullException("a_ixs_zup");
      }
      if (a_ixp == null)
      {
        throw new GArgumentNullException("a_ixp");
      }
      if (a_priz_spis == null)
      {
        throw new GArgumentNullException("a_priz_spis");
      }
      if (a_nazev == null)
      {
        throw new GArgumentNullException("a_nazev");
      }
      if (a_akt_znacka == null)
      {
        throw new GArgumentNullException("a_akt_znacka");
      }
      if (a_obsah_text == null)
      {
        throw new GArgumentNullException("a_obsah_text");
      }
      if (a_ixs_su_od == null)
      {
        throw new GArgumentNullException("a_ixs_su_od");
      }
      if (a_ixs_zmp_od == null)
      {
        throw new GArgumentNullException("a_ixs_zmp_od");
      }
      if (a_dat_pod == null)
      {
        throw new GArgumentNullException("a_dat_pod");
      }
      if (a_dat_vyriz == null)
      {
        throw new GArgumentNullException("a_dat_vyriz");
      }
      if (a_dat_uzav == null)
      {
        throw new GArgumentNullException("a_dat_uzav");
      }
      if (a_dat_prij_spi == null)
      {
        throw new GArgumentNullException("a_dat_prij_spi");
      }
      if (a_s_fyz == null)
      {
        throw new GArgumentNullException("a_s_fyz");
      }
      if (a_s_ele == null)
      {
        throw new GArgumentNullException("a_s_ele");
      }
      // Writing these two fields here replaces any value an earlier getter read had already filled
      // in.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
      m_oa_obsah_text.DbValue = a_obsah_text.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
      m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
      m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
      m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
      m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
      m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
      m_oa_s_ele.DbValue = a_s_ele.DbValue;
    }
    
    /// <summary>
    /// Runs the call in a fixed sequence. SpPrepare comes first, then the inputs and outputs are
    /// bound, then SpExecute and CheckSpResult. The properties are read rather than the fields, so
    /// the defaults for a_log_por_cislo and a_com_mode are applied at this point.
    /// </summary>
    public void Execute                ()
    {
      SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The inputs are passed positionally, in the same order as the fields are declared.
      // Reordering this list changes which value lands in which argument.
      SpDefineInParams
      (
        a_log_por_cislo,
        a_com_mode,
        a_ixs_zup,
        a_ixp,
        a_priz_spis,
        a_nazev,
        a_akt_znacka,
        a_obsah_text,
        a_ixs_su_od,
        a_ixs_zmp_od,
        a_dat_pod,
        a_dat_vyriz,
        a_dat_uzav,
        a_dat_prij_spi,
        a_s_fyz,
        a_s_ele
      );
      // The outputs are passed positionally as well: the five base-class error wrappers first,
      // then o_dat_zmena.
      SpDefineOutParams
      (
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_err_txt,
        o_lok_err,
        o_dat_zmena
      );
      // Runs the prepared call with the bound parameters.
      SpExecute  ();
      // Runs after SpExecute so that the base-class result checking sees the outputs of this call.
      CheckSpResult();
    }
    
    /// <summary>
    /// Kept for older callers. AutoLog, AutoEndTrans and LogPorCislo are all ignored; the method
    /// only calls Execute, so the log number still comes from a_log_por_cislo.
    /// </summary>
    [System.ObsoleteAttribute]
    public void ExecuteGin                (Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
    {
      Execute();
    }
  }

#endregion
}
