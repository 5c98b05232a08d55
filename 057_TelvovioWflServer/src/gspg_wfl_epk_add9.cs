/*
 * Holds the inputs and outputs for the database procedure SPG_WFL_EPK_ADD9, owned by VAS, and runs
 * it through the GSpgLogicGinBase helpers. A caller fills the twenty-one inputs through one of two
 * SetInParams overloads or through the single properties, then calls Execute. Execute prepares the
 * call by owner, package and procedure name, binds the inputs and the five outputs, runs it and
 * then calls CheckSpResult. Two inputs, a_log_por_cislo and a_com_mode, get lazy defaults inside
 * their getters, so either one left null is filled when Execute reads it. The five outputs keep no
 * fields here and map onto the base class's Gin error members, which is where their values live.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
  //<summary>
  // Procedura:       SPG_WFL_EPK_ADD9                                 
  // Databáze:        GIN                                               
  //</summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_epk_add9 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Records the owner, an empty package name and the procedure name that Execute later hands to
    /// SpPrepare, then tags the five base-class error members with the output column names used by
    /// the o_ properties below.
    /// </summary>
    public gspg_wfl_epk_add9(Telvovio.Support.Database.GDatabase db):base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFL_EPK_ADD9";
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Chains to the database constructor with a null GDatabase, so the names and column tags are
    /// set exactly as in that constructor.
    /// </summary>
    public gspg_wfl_epk_add9():this((Telvovio.Support.Database.GDatabase)null)
    {
    }


    #region Concrete parameters

    #region a_log_por_cislo

    /// <summary>
    /// The backing object is readonly and is never replaced: the setter and both SetInParams
    /// overloads only change its DbValue, so the SourceColumn tag given here stays with it.
    /// </summary>
    private readonly Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32{SourceColumn = "a_log_por_cislo"};
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // A null value is replaced on first read by the session's LogPorCislo and then kept. For
        // example, if nothing was set and SessionInfo.LogPorCislo holds 57, this read stores 57,
        // and later reads return 57 even if the session value changes.
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set
      {
        // Copies only the value, so the field object and its SourceColumn tag stay the same.
        m_oa_log_por_cislo.DbValue=value.DbValue;
      }
    }
    /// <summary>
    /// Shorter overload for the nineteen procedure-specific inputs. It leaves a_log_por_cislo and
    /// a_com_mode untouched, so unless they are set elsewhere they take their getter defaults when
    /// Execute reads them.
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixp,Telvovio.General.GString a_ixs_fun_od,Telvovio.General.GString a_ixs_fun_komu,Telvovio.General.GInt16 a_typ_pozad_pod,Telvovio.General.GString a_typ_pozad_podt,Telvovio.General.GInt16 a_aktivita,Telvovio.General.GString a_ixs_spd,Telvovio.General.GString a_ixs_sro,Telvovio.General.GInt16 a_sch_pov,Telvovio.General.GInt16 a_sch_uroven,Telvovio.General.GDateTime a_dat_vyriz_plan,Telvovio.General.GInt16 a_s_pri,Telvovio.General.GInt16 a_radek_sab,Telvovio.General.GInt16 a_priorita,Telvovio.General.GString a_uzo,Telvovio.General.GInt16 a_dnu_pozad,Telvovio.General.GInt16 a_priz_fikce_vyr,Telvovio.General.GInt16 a_akce_epk,Telvovio.General.GInt16 a_priz_konv)
    {
      // Every null check runs before any field is written, so one null argument throws with its
      // own name and leaves all stored inputs unchanged. The checks test only the wrapper objects:
      // a wrapper whose IsNull is true passes and is copied in as a null value.
      if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
      if (a_ixs_fun_od==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_fun_komu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_komu");
      if (a_typ_pozad_pod==null) throw new Telvovio.General.GArgumentNullException("a_typ_pozad_pod");
      if (a_typ_pozad_podt==null) throw new Telvovio.General.GArgumentNullException("a_typ_pozad_podt");
      if (a_aktivita==null) throw new Telvovio.General.GArgumentNullException("a_aktivita");
      if (a_ixs_spd==null) throw new Telvovio.General.GArgumentNullException("a_ixs_spd");
      if (a_ixs_sro==null) throw new Telvovio.General.GArgumentNullException("a_ixs_sro");
      if (a_sch_pov==null) throw new Telvovio.General.GArgumentNullException("a_sch_pov");
      if (a_sch_uroven==null) throw new Telvovio.General.GArgumentNullException("a_sch_uroven");
      if (a_dat_vyriz_plan==null) throw new Telvovio.General.GArgumentNullException("a_dat_vyriz_plan");
      if (a_s_pri==null) throw new Telvovio.General.GArgumentNullException("a_s_pri");
      if (a_radek_sab==null) throw new Telvovio.General.GArgumentNullException("a_radek_sab");
      if (a_priorita==null) throw new Telvovio.General.GArgumentNullException("a_priorita");
      if (a_uzo==null) throw new Telvovio.General.GArgumentNullException("a_uzo");
      if (a_dnu_pozad==null) throw new Telvovio.General.GArgumentNullException("a_dnu_pozad");
      if (a_priz_fikce_vyr==null) throw new Telvovio.General.GArgumentNullException("a_priz_fikce_vyr");
      if (a_akce_epk==null) throw new Telvovio.General.GArgumentNullException("a_akce_epk");
      if (a_priz_konv==null) throw new Telvovio.General.GArgumentNullException("a_priz_konv");
      // Each input is copied by DbValue into the existing backing field rather than keeping the
      // caller's object.
      m_oa_ixp.DbValue=a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue=a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue=a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue=a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue=a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue=a_aktivita.DbValue;
      m_oa_ixs_spd.DbValue=a_ixs_spd.DbValue;
      m_oa_ixs_sro.DbValue=a_ixs_sro.DbValue;
      m_oa_sch_pov.DbValue=a_sch_pov.DbValue;
      m_oa_sch_uroven.DbValue=a_sch_uroven.DbValue;
      m_oa_dat_vyriz_plan.DbValue=a_dat_vyriz_plan.DbValue;
      m_oa_s_pri.DbValue=a_s_pri.DbValue;
      m_oa_radek_sab.DbValue=a_radek_sab.DbValue;
      m_oa_priorita.DbValue=a_priorita.DbValue;
      m_oa_uzo.DbValue=a_uzo.DbValue;
      m_oa_dnu_pozad.DbValue=a_dnu_pozad.DbValue;
      m_oa_priz_fikce_vyr.DbValue=a_priz_fikce_vyr.DbValue;
      m_oa_akce_epk.DbValue=a_akce_epk.DbValue;
      m_oa_priz_konv.DbValue=a_priz_konv.DbValue;
    }

    #endregion
    #region a_com_mode

    /// <summary>
    /// Same readonly backing pattern as a_log_por_cislo, with its own SourceColumn tag.
    /// </summary>
    private readonly Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16{SourceColumn = "a_com_mode"};
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // When it is still null at read time, the mode becomes 0 and stays 0 afterwards, so
        // Execute always sends a value for it.
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue=0;
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue=value.DbValue;
      }
    }
    /// <summary>
    /// Full overload taking every input in the order Execute binds them. Values passed for
    /// a_log_por_cislo and a_com_mode override the getter defaults, but a wrapper that holds a null
    /// value is copied as null, so the getter still fills it in at Execute.
    /// </summary>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,Telvovio.General.GInt16 a_com_mode,Telvovio.General.GString a_ixp,Telvovio.General.GString a_ixs_fun_od,Telvovio.General.GString a_ixs_fun_komu,Telvovio.General.GInt16 a_typ_pozad_pod,Telvovio.General.GString a_typ_pozad_podt,Telvovio.General.GInt16 a_aktivita,Telvovio.General.GString a_ixs_spd,Telvovio.General.GString a_ixs_sro,Telvovio.General.GInt16 a_sch_pov,Telvovio.General.GInt16 a_sch_uroven,Telvovio.General.GDateTime a_dat_vyriz_plan,Telvovio.General.GInt16 a_s_pri,Telvovio.General.GInt16 a_radek_sab,Telvovio.General.GInt16 a_priorita,Telvovio.General.GString a_uzo,Telvovio.General.GInt16 a_dnu_pozad,Telvovio.General.GInt16 a_priz_fikce_vyr,Telvovio.General.GInt16 a_akce_epk,Telvovio.General.GInt16 a_priz_konv)
    {
      // As in the shorter overload, all twenty-one checks come before the first assignment, so a
      // null argument leaves every stored input as it was.
      if (a_log_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      if (a_com_mode==null) throw new Telvovio.General.GArgumentNullException("a_com_mode");
      if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
      if (a_ixs_fun_od==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_fun_komu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_komu");
      if (a_typ_pozad_pod==null) throw new Telvovio.General.GArgumentNullException("a_typ_pozad_pod");
      if (a_typ_pozad_podt==null) throw new Telvovio.General.GArgumentNullException("a_typ_pozad_podt");
      if (a_aktivita==null) throw new Telvovio.General.GArgumentNullException("a_aktivita");
      if (a_ixs_spd==null) throw new Telvovio.General.GArgumentNullException("a_ixs_spd");
      if (a_ixs_sro==null) throw new Telvovio.General.GArgumentNullException("a_ixs_sro");
      if (a_sch_pov==null) throw new Telvovio.General.GArgumentNullException("a_sch_pov");
      if (a_sch_uroven==null) throw new Telvovio.General.GArgumentNullException("a_sch_uroven");
      if (a_dat_vyriz_plan==null) throw new Telvovio.General.GArgumentNullException("a_dat_vyriz_plan");
      if (a_s_pri==null) throw new Telvovio.General.GArgumentNullException("a_s_pri");
      if (a_radek_sab==null) throw new Telvovio.General.GArgumentNullException("a_radek_sab");
      if (a_priorita==null) throw new Telvovio.General.GArgumentNullException("a_priorita");
      if (a_uzo==null) throw new Telvovio.General.GArgumentNullException("a_uzo");
      if (a_dnu_pozad==null) throw new Telvovio.General.GArgumentNullException("a_dnu_pozad");
      if (a_priz_fikce_vyr==null) throw new Telvovio.General.GArgumentNullException("a_priz_fikce_vyr");
      if (a_akce_epk==null) throw new Telvovio.General.GArgumentNullException("a_akce_epk");
      if (a_priz_konv==null) throw new Telvovio.General.GArgumentNullException("a_priz_konv");
      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixp.DbValue=a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue=a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue=a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue=a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue=a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue=a_aktivita.DbValue;
      m_oa_ixs_spd.DbValue=a_ixs_spd.DbValue;
      m_oa_ixs_sro.DbValue=a_ixs_sro.DbValue;
      m_oa_sch_pov.DbValue=a_sch_pov.DbValue;
      m_oa_sch_uroven.DbValue=a_sch_uroven.DbValue;
      m_oa_dat_vyriz_plan.DbValue=a_dat_vyriz_plan.DbValue;
      m_oa_s_pri.DbValue=a_s_pri.DbValue;
      m_oa_radek_sab.DbValue=a_radek_sab.DbValue;
      m_oa_priorita.DbValue=a_priorita.DbValue;
      m_oa_uzo.DbValue=a_uzo.DbValue;
      m_oa_dnu_pozad.DbValue=a_dnu_pozad.DbValue;
      m_oa_priz_fikce_vyr.DbValue=a_priz_fikce_vyr.DbValue;
      m_oa_akce_epk.DbValue=a_akce_epk.DbValue;
      m_oa_priz_konv.DbValue=a_priz_konv.DbValue;
    }

    #endregion
    #region a_ixp

    /// <summary>
    /// Unlike the two inputs above, this input and all those after it have no getter default; if
    /// never set, they reach Execute exactly as they stand.
    /// </summary>
    private readonly Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12){SourceColumn = "a_ixp"};
    public Telvovio.General.GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set
      {
        // Copies the value into the readonly field, keeping its SourceColumn tag, as every input
        // setter in this class does.
        m_oa_ixp.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_ixs_fun_od

    private readonly Telvovio.General.GString m_oa_ixs_fun_od = new Telvovio.General.GString(12){SourceColumn = "a_ixs_fun_od"};
    public Telvovio.General.GString a_ixs_fun_od
    {
      get
      {
        return m_oa_ixs_fun_od;
      }
      set
      {
        m_oa_ixs_fun_od.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_ixs_fun_komu

    private readonly Telvovio.General.GString m_oa_ixs_fun_komu = new Telvovio.General.GString(12){SourceColumn = "a_ixs_fun_komu"};
    public Telvovio.General.GString a_ixs_fun_komu
    {
      get
      {
        return m_oa_ixs_fun_komu;
      }
      set
      {
        m_oa_ixs_fun_komu.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_typ_pozad_pod

    private readonly Telvovio.General.GInt16 m_oa_typ_pozad_pod = new Telvovio.General.GInt16{SourceColumn = "a_typ_pozad_pod"};
    public Telvovio.General.GInt16 a_typ_pozad_pod
    {
      get
      {
        return m_oa_typ_pozad_pod;
      }
      set
      {
        m_oa_typ_pozad_pod.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_typ_pozad_podt

    /// <summary>
    /// Same pattern as the other string inputs, with a different constructor argument.
    /// </summary>
    private readonly Telvovio.General.GString m_oa_typ_pozad_podt = new Telvovio.General.GString(254){SourceColumn = "a_typ_pozad_podt"};
    public Telvovio.General.GString a_typ_pozad_podt
    {
      get
      {
        return m_oa_typ_pozad_podt;
      }
      set
      {
        m_oa_typ_pozad_podt.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_aktivita

    private readonly Telvovio.General.GInt16 m_oa_aktivita = new Telvovio.General.GInt16{SourceColumn = "a_aktivita"};
    public Telvovio.General.GInt16 a_aktivita
    {
      get
      {
        return m_oa_aktivita;
      }
      set
      {
        m_oa_aktivita.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_ixs_spd

    private readonly Telvovio.General.GString m_oa_ixs_spd = new Telvovio.General.GString(12){SourceColumn = "a_ixs_spd"};
    public Telvovio.General.GString a_ixs_spd
    {
      get
      {
        return m_oa_ixs_spd;
      }
      set
      {
        m_oa_ixs_spd.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_ixs_sro

    private readonly Telvovio.General.GString m_oa_ixs_sro = new Telvovio.General.GString(12){SourceColumn = "a_ixs_sro"};
    public Telvovio.General.GString a_ixs_sro
    {
      get
      {
        return m_oa_ixs_sro;
      }
      set
      {
        m_oa_ixs_sro.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_sch_pov

    private readonly Telvovio.General.GInt16 m_oa_sch_pov = new Telvovio.General.GInt16{SourceColumn = "a_sch_pov"};
    public Telvovio.General.GInt16 a_sch_pov
    {
      get
      {
        return m_oa_sch_pov;
      }
      set
      {
        m_oa_sch_pov.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_sch_uroven

    private readonly Telvovio.General.GInt16 m_oa_sch_uroven = new Telvovio.General.GInt16{SourceColumn = "a_sch_uroven"};
    public Telvovio.General.GInt16 a_sch_uroven
    {
      get
      {
        return m_oa_sch_uroven;
      }
      set
      {
        m_oa_sch_uroven.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_dat_vyriz_plan

    private readonly Telvovio.General.GDateTime m_oa_dat_vyriz_plan = new Telvovio.General.GDateTime{SourceColumn = "a_dat_vyriz_plan"};
    public Telvovio.General.GDateTime a_dat_vyriz_plan
    {
      get
      {
        return m_oa_dat_vyriz_plan;
      }
      set
      {
        m_oa_dat_vyriz_plan.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_s_pri

    private readonly Telvovio.General.GInt16 m_oa_s_pri = new Telvovio.General.GInt16{SourceColumn = "a_s_pri"};
    public Telvovio.General.GInt16 a_s_pri
    {
      get
      {
        return m_oa_s_pri;
      }
      set
      {
        m_oa_s_pri.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_radek_sab

    private readonly Telvovio.General.GInt16 m_oa_radek_sab = new Telvovio.General.GInt16{SourceColumn = "a_radek_sab"};
    public Telvovio.General.GInt16 a_radek_sab
    {
      get
      {
        return m_oa_radek_sab;
      }
      set
      {
        m_oa_radek_sab.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_priorita

    private readonly Telvovio.General.GInt16 m_oa_priorita = new Telvovio.General.GInt16{SourceColumn = "a_priorita"};
    public Telvovio.General.GInt16 a_priorita
    {
      get
      {
        return m_oa_priorita;
      }
      set
      {
        m_oa_priorita.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_uzo

    /// <summary>
    /// Same pattern again, constructed with 1.
    /// </summary>
    private readonly Telvovio.General.GString m_oa_uzo = new Telvovio.General.GString(1){SourceColumn = "a_uzo"};
    public Telvovio.General.GString a_uzo
    {
      get
      {
        return m_oa_uzo;
      }
      set
      {
        m_oa_uzo.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_dnu_pozad

    private readonly Telvovio.General.GInt16 m_oa_dnu_pozad = new Telvovio.General.GInt16{SourceColumn = "a_dnu_pozad"};
    public Telvovio.General.GInt16 a_dnu_pozad
    {
      get
      {
        return m_oa_dnu_pozad;
      }
      set
      {
        m_oa_dnu_pozad.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_priz_fikce_vyr

    private readonly Telvovio.General.GInt16 m_oa_priz_fikce_vyr = new Telvovio.General.GInt16{SourceColumn = "a_priz_fikce_vyr"};
    public Telvovio.General.GInt16 a_priz_fikce_vyr
    {
      get
      {
        return m_oa_priz_fikce_vyr;
      }
      set
      {
        m_oa_priz_fikce_vyr.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_akce_epk

    private readonly Telvovio.General.GInt16 m_oa_akce_epk = new Telvovio.General.GInt16{SourceColumn = "a_akce_epk"};
    public Telvovio.General.GInt16 a_akce_epk
    {
      get
      {
        return m_oa_akce_epk;
      }
      set
      {
        m_oa_akce_epk.DbValue=value.DbValue;
      }
    }

    #endregion
    #region a_priz_konv

    private readonly Telvovio.General.GInt16 m_oa_priz_konv = new Telvovio.General.GInt16{SourceColumn = "a_priz_konv"};
    public Telvovio.General.GInt16 a_priz_konv
    {
      get
      {
        return m_oa_priz_konv;
      }
      set
      {
        m_oa_priz_konv.DbValue=value.DbValue;
      }
    }

    #endregion

    #endregion
    #region Concrete returns

    #region o_err_code

    /// <summary>
    /// None of the five outputs has a field of its own. Each one reads and writes the base class's
    /// matching Gin member, which the constructor tagged with this property's name, and setting one
    /// copies into that member's DbValue.
    /// </summary>
    public Telvovio.General.GInt32 o_err_code
    {
      get { return GinErrCode; }
      set { GinErrCode.DbValue = value.DbValue; }
    }

    #endregion
    #region o_sql_err

    public Telvovio.General.GInt32 o_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }

    #endregion
    #region o_isam_err

    public Telvovio.General.GInt32 o_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }

    #endregion
    #region o_err_txt

    public Telvovio.General.GString o_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }

    #endregion
    #region o_lok_err

    public Telvovio.General.GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    #endregion

    #endregion

    /// <summary>
    /// The call order is fixed: SpPrepare with the three names, then the inputs, then the outputs,
    /// then SpExecute, with CheckSpResult last.
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading a_log_por_cislo and a_com_mode as arguments here runs their getter defaults, so
      // this is the point where a missing log number or mode is filled in. The argument order
      // follows the longer SetInParams overload.
      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp,a_ixs_fun_od,a_ixs_fun_komu,a_typ_pozad_pod,a_typ_pozad_podt,a_aktivita,a_ixs_spd,a_ixs_sro,a_sch_pov,a_sch_uroven,a_dat_vyriz_plan,a_s_pri,a_radek_sab,a_priorita,a_uzo,a_dnu_pozad,a_priz_fikce_vyr,a_akce_epk,a_priz_konv);
      // The outputs passed here are the properties backed by the base Gin error members.
      SpDefineOutParams(o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err);
      SpExecute();
      // Called only after SpExecute has returned.
      CheckSpResult();
    }

    /// <summary>
    /// Kept for older callers: AutoLog, AutoEndTrans and LogPorCislo are all ignored. The log
    /// number still comes from the a_log_por_cislo getter, not from the LogPorCislo argument.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }

  }
}
