/*
 * Wraps one call to the stored procedure VAS.SPG_SAVE_HP_01. The procedure's input parameters are
 * held as typed database values in private fields. Callers fill them through the a_ properties or
 * one of two SetInParams overloads, then call Execute. Execute binds every input and output, runs
 * the procedure and then calls CheckSpResult. The five error outputs are stored in fields of the
 * GSpgLogicGinBase base class, while the two mail outputs live in this class, so callers read all
 * outputs after Execute returns.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Each private field below pairs one procedure parameter, named by SourceColumn, with the value
  /// object that Execute binds. Fields prefixed m_oa_ are inputs and m_ov_ are outputs. The field
  /// objects are created once here, but the property setters can later replace them with
  /// caller-owned objects.
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_save_hp_01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// This is the only input besides m_oa_com_mode whose getter supplies a default, so leaving it
    /// null is legal.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_lic_mail = new GString((ushort)4) { SourceColumn = "a_lic_mail" };
    private GInt32 m_oa_por_cislo_mail = new GInt32() { SourceColumn = "a_por_cislo_mail" };
    private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
    private GString m_oa_lic = new GString((ushort)4) { SourceColumn = "a_lic" };
    private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
    private GInt16 m_oa_vysledek = new GInt16() { SourceColumn = "a_vysledek" };
    private GString m_oa_ip = new GString((ushort)50) { SourceColumn = "a_ip" };
    private GInt16 m_oa_pri_el_obraz = new GInt16() { SourceColumn = "a_pri_el_obraz" };
    private GInt16 m_oa_pri_el_priloh = new GInt16() { SourceColumn = "a_pri_el_priloh" };
    private GInt16 m_oa_priz_mail_dz = new GInt16() { SourceColumn = "a_priz_mail_dz" };
    private GString m_oa_id_dz = new GString((ushort)254) { SourceColumn = "a_id_dz" };
    private GString m_oa_id_zak_hp = new GString((ushort)50) { SourceColumn = "a_id_zak_hp" };
    private GString m_oa_ixs_hpz = new GString((ushort)12) { SourceColumn = "a_ixs_hpz" };
    private GInt16 m_oa_typ_tisku = new GInt16() { SourceColumn = "a_typ_tisku" };
    private GInt16 m_oa_typ_konverze = new GInt16() { SourceColumn = "a_typ_konverze" };
    private GInt16 m_oa_typ_archivace = new GInt16() { SourceColumn = "a_typ_archivace" };
    private GInt16 m_oa_typ_vyh_dor = new GInt16() { SourceColumn = "a_typ_vyh_dor" };
    private GInt16 m_oa_priz_zasilky = new GInt16() { SourceColumn = "a_priz_zasilky" };
    private GInt16 m_oa_delete = new GInt16() { SourceColumn = "a_delete" };
    /// <summary>
    /// Output-only fields: nothing in this class writes them except their setters. Execute binds
    /// them in SpDefineOutParams, so their contents mean something only after Execute.
    /// </summary>
    private GString m_ov_lic_mail = new GString((ushort)4) { SourceColumn = "v_lic_mail" };
    private GInt32 m_ov_por_cislo_mail = new GInt32() { SourceColumn = "v_por_cislo_mail" };

    /// <summary>
    /// Fixes the target of the call. The owner is VAS, the package name is empty and the procedure
    /// is SPG_SAVE_HP_01. Execute later passes OwnerName, PackageName and ProcedureName to
    /// SpPrepare.
    /// </summary>
    public gspg_save_hp_01(GDatabase db) :
      base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_SAVE_HP_01";
    }

    /// <summary>
    /// Passes a null GDatabase to the base constructor; what the base does with a missing database
    /// is decided there.
    /// </summary>
    public gspg_save_hp_01() :
      this(null)
    {
    }

    public GInt32 a_log_por_cislo
    {
      get
      {
        // The default is written into the field itself, not just returned. Once the getter has
        // run, the field keeps the session's LogPorCislo, and later getter calls no longer consult
        // SessionInfo.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }

      set
      {
        // Stores the caller's object itself. Unlike SetInParams, which assigns into the existing
        // field, later changes the caller makes to that object reach this command too.
        m_oa_log_por_cislo = value;
      }

    }

    public GInt16 a_com_mode
    {
      get
      {
        if (m_oa_com_mode.IsNull)
        {
          // A null communication mode is replaced by 0 and stored, so Execute always binds 0 when
          // no value was given.
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode;
      }

      set
      {
        m_oa_com_mode = value;
      }

    }

    /// <summary>
    /// This property and the other plain a_ properties have no default. Whatever the field holds,
    /// including a null value, is what Execute binds.
    /// </summary>
    public GString a_lic_mail
    {
      get
      {
        return m_oa_lic_mail;
      }

      set
      {
        m_oa_lic_mail = value;
      }

    }

    public GInt32 a_por_cislo_mail
    {
      get
      {
        return m_oa_por_cislo_mail;
      }

      set
      {
        m_oa_por_cislo_mail = value;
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
        m_oa_ixp = value;
      }

    }

    public GString a_lic
    {
      get
      {
        return m_oa_lic;
      }

      set
      {
        m_oa_lic = value;
      }

    }

    public GInt32 a_por_cislo
    {
      get
      {
        return m_oa_por_cislo;
      }

      set
      {
        m_oa_por_cislo = value;
      }

    }

    public GInt16 a_vysledek
    {
      get
      {
        return m_oa_vysledek;
      }

      set
      {
        m_oa_vysledek = value;
      }
    }

    public GString a_ip
    {
      get
      {
        return m_oa_ip;
      }

      set
      {
        m_oa_ip = value;
      }

    }

    public GInt16 a_pri_el_obraz
    {
      get
      {
        return m_oa_pri_el_obraz;
      }

      set
      {
        m_oa_pri_el_obraz = value;
      }

    }

    public GInt16 a_pri_el_priloh
    {
      get
      {
        return m_oa_pri_el_priloh;
      }

      set
      {
        m_oa_pri_el_priloh = value;
      }
    }

    public GInt16 a_priz_mail_dz
    {
      get
      {
        return m_oa_priz_mail_dz;
      }

      set
      {
        m_oa_priz_mail_dz = value;
      }

    }

    public GString a_id_dz
    {
      get
      {
        return m_oa_id_dz;
      }

      set
      {
        m_oa_id_dz = value;
      }

    }

    public GString a_id_zak_hp
    {
      get
      {
        return m_oa_id_zak_hp;
      }

      set
      {
        m_oa_id_zak_hp = value;
      }

    }

    public GString a_ixs_hpz
    {
      get
      {
        return m_oa_ixs_hpz;
      }

      set
      {
        m_oa_ixs_hpz = value;
      }

    }

    public GInt16 a_typ_tisku
    {
      get
      {
        return m_oa_typ_tisku;
      }

      set
      {
        m_oa_typ_tisku = value;
      }

    }

    public GInt16 a_typ_konverze
    {
      get
      {
        return m_oa_typ_konverze;
      }

      set
      {
        m_oa_typ_konverze = value;
      }

    }

    public GInt16 a_typ_archivace
    {
      get
      {
        return m_oa_typ_archivace;
      }

      set
      {
        m_oa_typ_archivace = value;
      }

    }

    public GInt16 a_typ_vyh_dor
    {
      get
      {
        return m_oa_typ_vyh_dor;
      }

      set
      {
        m_oa_typ_vyh_dor = value;
      }

    }

    public GInt16 a_priz_zasilky
    {
      get
      {
        return m_oa_priz_zasilky;
      }

      set
      {
        m_oa_priz_zasilky = value;
      }

    }

    public GInt16 a_delete
    {
      get
      {
        return m_oa_delete;
      }

      set
      {
        m_oa_delete = value;
      }

    }

    /// <summary>
    /// The five error properties read and write fields of the base class (GinErrCode, GinSqlErr,
    /// GinIsamErr, GinTxtErr, GinLokErr). As a result, the procedure's error outputs bound in
    /// Execute end up in base-class state, not in fields of this class.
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
    /// Output for the mail licence value, bound in Execute. Reading it before Execute returns
    /// whatever the field held before the call.
    /// </summary>
    public GString v_lic_mail
    {
      get
      {
        return m_ov_lic_mail;
      }

      set
      {
        m_ov_lic_mail = value;
      }
    }

    public GInt32 v_por_cislo_mail
    {
      get
      {
        return m_ov_por_cislo_mail;
      }

      set
      {
        m_ov_por_cislo_mail = value;
      }
    }

    /// <summary>
    /// Sets 19 of the 21 inputs and leaves a_log_por_cislo and a_com_mode untouched. After this
    /// overload, those two keep any earlier value, or fall back to the session number and 0 when
    /// Execute reads them.
    /// </summary>
    public void SetInParams
    (
      GString a_lic_mail,
      GInt32 a_por_cislo_mail,
      GString a_ixp,
      GString a_lic,
      GInt32 a_por_cislo,
      GInt16 a_vysledek,
      GString a_ip,
      GInt16 a_pri_el_obraz,
      GInt16 a_pri_el_priloh,
      GInt16 a_priz_mail_dz,
      GString a_id_dz,
      GString a_id_zak_hp,
      GString a_ixs_hpz,
      GInt16 a_typ_tisku,
      GInt16 a_typ_konverze,
      GInt16 a_typ_archivace,
      GInt16 a_typ_vyh_dor,
      GInt16 a_priz_zasilky,
      GInt16 a_delete
    )
    {
      // Every argument is checked before any field is assigned. A null argument therefore throws
      // GArgumentNullException carrying that parameter's name, and leaves all fields exactly as
      // they were, with no partial update.
      if (a_lic_mail == null)
      {
        throw new GArgumentNullException("" + "a_lic_mail");
      }
      if (a_por_cislo_mail == null)
      {
        throw new GArgumentNullException("" + "a_por_cislo_mail");
      }
      if (a_ixp == null)
      {
        throw new GArgumentNullException("" + "a_ixp");
      }
      if (a_lic == null)
      {
        throw new GArgumentNullException("" + "a_lic");
      }
      if (a_por_cislo == null)
      {
        throw new GArgumentNullException("" + "a_por_cislo");
      }
      if (a_vysledek == null)
      {
        throw new GArgumentNullException("" + "a_vysledek");
      }
      if (a_ip == null)
      {
        throw new GArgumentNullException("" + "a_ip");
      }
      if (a_pri_el_obraz == null)
      {
        throw new GArgumentNullException("" + "a_pri_el_obraz");
      }
      if (a_pri_el_priloh == null)
      {
        throw new GArgumentNullException("" + "a_pri_el_priloh");
      }
      if (a_priz_mail_dz == null)
      {
        throw new GArgumentNullException("" + "a_priz_mail_dz");
      }
      if (a_id_dz == null)
      {
        throw new GArgumentNullException("" + "a_id_dz");
      }
      if (a_id_zak_hp == null)
      {
        throw new GArgumentNullException("" + "a_id_zak_hp");
      }
      if (a_ixs_hpz == null)
      {
        throw new GArgumentNullException("" + "a_ixs_hpz");
      }
      if (a_typ_tisku == null)
      {
        throw new GArgumentNullException("" + "a_typ_tisku");
      }
      if (a_typ_konverze == null)
      {
        throw new GArgumentNullException("" + "a_typ_konverze");
      }
      if (a_typ_archivace == null)
      {
        throw new GArgumentNullException("" + "a_typ_archivace");
      }
      if (a_typ_vyh_dor == null)
      {
        throw new GArgumentNullException("" + "a_typ_vyh_dor");
      }
      if (a_priz_zasilky == null)
      {
        throw new GArgumentNullException("" + "a_priz_zasilky");
      }
      if (a_delete == null)
      {
        throw new GArgumentNullException("" + "a_delete");
      }

      // Assigns each argument's DbValue into this instance's own field objects rather than storing
      // the argument objects. The command keeps its own fields, in contrast to the property
      // setters, which swap in the caller's object.
      m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
      m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_vysledek.DbValue = a_vysledek.DbValue;
      m_oa_ip.DbValue = a_ip.DbValue;
      m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
      m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
      m_oa_priz_mail_dz.DbValue = a_priz_mail_dz.DbValue;
      m_oa_id_dz.DbValue = a_id_dz.DbValue;
      m_oa_id_zak_hp.DbValue = a_id_zak_hp.DbValue;
      m_oa_ixs_hpz.DbValue = a_ixs_hpz.DbValue;
      m_oa_typ_tisku.DbValue = a_typ_tisku.DbValue;
      m_oa_typ_konverze.DbValue = a_typ_konverze.DbValue;
      m_oa_typ_archivace.DbValue = a_typ_archivace.DbValue;
      m_oa_typ_vyh_dor.DbValue = a_typ_vyh_dor.DbValue;
      m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
      m_oa_delete.DbValue = a_delete.DbValue;
    }

    /// <summary>
    /// Full overload that also sets a_log_por_cislo and a_com_mode. Example: if a_com_mode arrives
    /// holding a null DbValue and the field is then IsNull, Execute's read of a_com_mode turns it
    /// into 0.
    /// </summary>
    public void SetInParams
    (
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_lic_mail,
      GInt32 a_por_cislo_mail,
      GString a_ixp,
      GString a_lic,
      GInt32 a_por_cislo,
      GInt16 a_vysledek,
      GString a_ip,
      GInt16 a_pri_el_obraz,
      GInt16 a_pri_el_priloh,
      GInt16 a_priz_mail_dz,
      GString a_id_dz,
      GString a_id_zak_hp,
      GString a_ixs_hpz,
      GInt16 a_typ_tisku,
      GInt16 a_typ_konverze,
      GInt16 a_typ_archivace,
      GInt16 a_typ_vyh_dor,
      GInt16 a_priz_zasilky,
      GInt16 a_delete
    )
    {
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("" + "a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new GArgumentNullException("" + "a_com_mode");
      }
      if (a_lic_mail == null)
      {
        throw new GArgumentNullException("" + "a_lic_mail");
      }
      if (a_por_cislo_mail == null)
      {
        throw new GArgumentNullException("" + "a_por_cislo_mail");
      }
      if (a_ixp == null)
      {
        throw new GArgumentNullException("" + "a_ixp");
      }
      if (a_lic == null)
      {
        throw new GArgumentNullException("" + "a_lic");
      }
      if (a_por_cislo == null)
      {
        throw new GArgumentNullException("" + "a_por_cislo");
      }
      if (a_vysledek == null)
      {
        throw new GArgumentNullException("" + "a_vysledek");
      }
      if (a_ip == null)
      {
        throw new GArgumentNullException("" + "a_ip");
      }
      if (a_pri_el_obraz == null)
      {
        throw new GArgumentNullException("" + "a_pri_el_obraz");
      }
      if (a_pri_el_priloh == null)
      {
        throw new GArgumentNullException("" + "a_pri_el_priloh");
      }
      if (a_priz_mail_dz == null)
      {
        throw new GArgumentNullException("" + "a_priz_mail_dz");
      }
      if (a_id_dz == null)
      {
        throw new GArgumentNullException("" + "a_id_dz");
      }
      if (a_id_zak_hp == null)
      {
        throw new GArgumentNullException("" + "a_id_zak_hp");
      }
      if (a_ixs_hpz == null)
      {
        throw new GArgumentNullException("" + "a_ixs_hpz");
      }
      if (a_typ_tisku == null)
      {
        throw new GArgumentNullException("" + "a_typ_tisku");
      }
      if (a_typ_konverze == null)
      {
        throw new GArgumentNullException("" + "a_typ_konverze");
      }
      if (a_typ_archivace == null)
      {
        throw new GArgumentNullException("" + "a_typ_archivace");
      }
      if (a_typ_vyh_dor == null)
      {
        throw new GArgumentNullException("" + "a_typ_vyh_dor");
      }
      if (a_priz_zasilky == null)
      {
        throw new GArgumentNullException("" + "a_priz_zasilky");
      }
      if (a_delete == null)
      {
        throw new GArgumentNullException("" + "a_delete");
      }

      // These two assignments are what distinguish this overload. They overwrite any
      // session-derived log number or defaulted mode left by an earlier getter call.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
      m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_vysledek.DbValue = a_vysledek.DbValue;
      m_oa_ip.DbValue = a_ip.DbValue;
      m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
      m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
      m_oa_priz_mail_dz.DbValue = a_priz_mail_dz.DbValue;
      m_oa_id_dz.DbValue = a_id_dz.DbValue;
      m_oa_id_zak_hp.DbValue = a_id_zak_hp.DbValue;
      m_oa_ixs_hpz.DbValue = a_ixs_hpz.DbValue;
      m_oa_typ_tisku.DbValue = a_typ_tisku.DbValue;
      m_oa_typ_konverze.DbValue = a_typ_konverze.DbValue;
      m_oa_typ_archivace.DbValue = a_typ_archivace.DbValue;
      m_oa_typ_vyh_dor.DbValue = a_typ_vyh_dor.DbValue;
      m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
      m_oa_delete.DbValue = a_delete.DbValue;
    }

    /// <summary>
    /// The calls must run in this order: prepare the statement, define inputs, define outputs, run,
    /// then check. Run it only after the inputs are set, since each input is read once here.
    /// </summary>
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      #region Input
      // Inputs are read through the properties, not the fields. This is where the getters of
      // a_log_por_cislo and a_com_mode fill in their defaults. The list has all 21 inputs in the
      // same order as the second SetInParams overload.
      SpDefineInParams
      (
        a_log_por_cislo,
        a_com_mode,
        a_lic_mail,
        a_por_cislo_mail,
        a_ixp,
        a_lic,
        a_por_cislo,
        a_vysledek,
        a_ip,
        a_pri_el_obraz,
        a_pri_el_priloh,
        a_priz_mail_dz,
        a_id_dz,
        a_id_zak_hp,
        a_ixs_hpz,
        a_typ_tisku,
        a_typ_konverze,
        a_typ_archivace,
        a_typ_vyh_dor,
        a_priz_zasilky,
        a_delete
      );
      #endregion

      #region Output
      // The first five outputs are the base-class error fields reached through the v_ and
      // o_lok_err properties. The last two are this class's mail fields.
      SpDefineOutParams
      (
        v_err_code,
        v_sql_err,
        v_isam_err,
        v_err_txt,
        o_lok_err,
        v_lic_mail,
        v_por_cislo_mail
      );
      #endregion

      // The procedure runs here, and CheckSpResult follows at once, before control returns to the
      // caller.
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Marked Obsolete and kept only as a forwarder. AutoLog, AutoEndTrans and LogPorCislo are all
    /// ignored, so the log number still comes from a_log_por_cislo and its session default, not
    /// from the argument.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }

  }
}
