/*
 * Wraps a call to the stored procedure SPG_HROPR_OB_02 of owner VAS. Thirteen inputs are held in
 * private wrapper fields and passed in a fixed order. Five outputs reuse the error members of the
 * base class. Two inputs get a default on first read, the session's LogPorCislo and 0, so callers
 * may skip them. The call order is construct, then SetInParams or the property setters, then
 * Execute, then read the error members. No output is stored in this class; all the results pass
 * through the base.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Security;
namespace Telvovio.Wfl.Server
{
#pragma warning disable CS1591

  [SecurityCritical]
  public class gspg_hropr_ob_02
       : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Holds a_log_por_cislo. Its getter puts in the session's LogPorCislo while the field is still
    /// null.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    #region parameter "a_log_por_cislo"
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Reading the property writes the session value into the field, so the default applies
        // once and later reads stay stable. Execute reads it through this property, so the value
        // is taken when the call runs.
        if (this.m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = base.SessionInfo.LogPorCislo.DbValue; }
        return this.m_oa_log_por_cislo;
      }
      set
      {
        this.m_oa_log_por_cislo = value;
      }
    }
    #endregion // a_log_por_cislo
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    #region parameter "a_com_mode"
    public GInt16 a_com_mode
    {
      get
      {
        // When a_com_mode is null it becomes 0 at its first read. The 11-argument SetInParams
        // leaves it unset, so in that path Execute sends 0.
        if (this.m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
        return this.m_oa_com_mode;
      }
      set
      {
        this.m_oa_com_mode = value;
      }
    }
    #endregion // a_com_mode
    private GInt16 m_oa_zpusob_dor = new GInt16 { SourceColumn = "a_zpusob_dor" };
    #region parameter "a_zpusob_dor"
    public GInt16 a_zpusob_dor
    {
      get
      {
        return this.m_oa_zpusob_dor;
      }
      set
      {
        this.m_oa_zpusob_dor = value;
      }
    }
    #endregion // a_zpusob_dor
    /// <summary>
    /// The a_komb_sluzeb input is a GString sized 100 here, while its companion a_e_komb_sluzeb
    /// further down is a GInt16.
    /// </summary>
    private GString m_oa_komb_sluzeb = new GString(100) { SourceColumn = "a_komb_sluzeb" };
    #region parameter "a_komb_sluzeb"
    public GString a_komb_sluzeb
    {
      get
      {
        return this.m_oa_komb_sluzeb;
      }
      set
      {
        this.m_oa_komb_sluzeb = value;
      }
    }
    #endregion // a_komb_sluzeb
    private GInt16 m_oa_druh_zas = new GInt16 { SourceColumn = "a_druh_zas" };
    #region parameter "a_druh_zas"
    public GInt16 a_druh_zas
    {
      get
      {
        return this.m_oa_druh_zas;
      }
      set
      {
        this.m_oa_druh_zas = value;
      }
    }
    #endregion // a_druh_zas
    private GInt16 m_oa_typ_obs_ob = new GInt16 { SourceColumn = "a_typ_obs_ob" };
    #region parameter "a_typ_obs_ob"
    public GInt16 a_typ_obs_ob
    {
      get
      {
        return this.m_oa_typ_obs_ob;
      }
      set
      {
        this.m_oa_typ_obs_ob = value;
      }
    }
    #endregion // a_typ_obs_ob
    /// <summary>
    /// A GString sized 50; the matching a_e_poznamka further down is a GInt16.
    /// </summary>
    private GString m_oa_poznamka = new GString(50) { SourceColumn = "a_poznamka" };
    #region parameter "a_poznamka"
    public GString a_poznamka
    {
      get
      {
        return this.m_oa_poznamka;
      }
      set
      {
        this.m_oa_poznamka = value;
      }
    }
    #endregion // a_poznamka
    private GInt16 m_oa_e_zpusob_dor = new GInt16 { SourceColumn = "a_e_zpusob_dor" };
    #region parameter "a_e_zpusob_dor"
    public GInt16 a_e_zpusob_dor
    {
      get
      {
        return this.m_oa_e_zpusob_dor;
      }
      set
      {
        this.m_oa_e_zpusob_dor = value;
      }
    }
    #endregion // a_e_zpusob_dor
    private GInt16 m_oa_e_komb_sluzeb = new GInt16 { SourceColumn = "a_e_komb_sluzeb" };
    #region parameter "a_e_komb_sluzeb"
    public GInt16 a_e_komb_sluzeb
    {
      get
      {
        return this.m_oa_e_komb_sluzeb;
      }
      set
      {
        this.m_oa_e_komb_sluzeb = value;
      }
    }
    #endregion // a_e_komb_sluzeb
    private GInt16 m_oa_e_druh_zas = new GInt16 { SourceColumn = "a_e_druh_zas" };
    #region parameter "a_e_druh_zas"
    public GInt16 a_e_druh_zas
    {
      get
      {
        return this.m_oa_e_druh_zas;
      }
      set
      {
        this.m_oa_e_druh_zas = value;
      }
    }
    #endregion // a_e_druh_zas
    private GInt16 m_oa_e_typ_obs_ob = new GInt16 { SourceColumn = "a_e_typ_obs_ob" };
    #region parameter "a_e_typ_obs_ob"
    public GInt16 a_e_typ_obs_ob
    {
      get
      {
        return this.m_oa_e_typ_obs_ob;
      }
      set
      {
        this.m_oa_e_typ_obs_ob = value;
      }
    }
    #endregion // a_e_typ_obs_ob
    private GInt16 m_oa_e_poznamka = new GInt16 { SourceColumn = "a_e_poznamka" };
    #region parameter "a_e_poznamka"
    public GInt16 a_e_poznamka
    {
      get
      {
        return this.m_oa_e_poznamka;
      }
      set
      {
        this.m_oa_e_poznamka = value;
      }
    }
    #endregion // a_e_poznamka
    /// <summary>
    /// The last input that Execute binds.
    /// </summary>
    private GInt16 m_oa_je_pov_id = new GInt16 { SourceColumn = "a_je_pov_id" };
    #region parameter "a_je_pov_id"
    public GInt16 a_je_pov_id
    {
      get
      {
        return this.m_oa_je_pov_id;
      }
      set
      {
        this.m_oa_je_pov_id = value;
      }
    }
    #endregion // a_je_pov_id
    #region parameter "v_err_code"
    /// <summary>
    /// This property and the four after it have no storage of their own; they read and write
    /// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr on the base class. Execute binds
    /// those base objects as outputs, so the results show in the base members and can be read
    /// either through these properties or through the base.
    /// </summary>
    public GInt32 v_err_code
    {
      get
      {
        return base.GinErrCode;
      }
      set
      {
        base.GinErrCode = value;
      }
    }
    #endregion // v_err_code
    #region parameter "v_sql_err"
    public GInt32 v_sql_err
    {
      get
      {
        return base.GinSqlErr;
      }
      set
      {
        base.GinSqlErr = value;
      }
    }
    #endregion // v_sql_err
    #region parameter "v_isam_err"
    public GInt32 v_isam_err
    {
      get
      {
        return base.GinIsamErr;
      }
      set
      {
        base.GinIsamErr = value;
      }
    }
    #endregion // v_isam_err
    #region parameter "v_err_txt"
    public GString v_err_txt
    {
      get
      {
        return base.GinTxtErr;
      }
      set
      {
        base.GinTxtErr = value;
      }
    }
    #endregion // v_err_txt
    #region parameter "o_lok_err"
    public GString o_lok_err
    {
      get
      {
        return base.GinLokErr;
      }
      set
      {
        base.GinLokErr = value;
      }
    }
    #endregion // o_lok_err

    /// <summary>
    /// Sets the fixed procedure identity: owner "VAS", an empty package name and "SPG_HROPR_OB_02".
    /// The database handle goes to the base constructor without any change.
    /// </summary>
    public gspg_hropr_ob_02(Telvovio.Support.Database.GDatabase db)
       : base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_HROPR_OB_02";
    }

    /// <summary>
    /// Passes a null database handle to the base constructor; this class itself does nothing more
    /// with it.
    /// </summary>
    public gspg_hropr_ob_02()
       : this(null)
    { }

    /// <summary>
    /// Loads the eleven business inputs and does not touch a_log_por_cislo or a_com_mode, so if
    /// those are still null the getters later apply the session default and 0.
    /// </summary>
    public void SetInParams
    (
       GInt16 a_zpusob_dor
       , GString a_komb_sluzeb
       , GInt16 a_druh_zas
       , GInt16 a_typ_obs_ob
       , GString a_poznamka
       , GInt16 a_e_zpusob_dor
       , GInt16 a_e_komb_sluzeb
       , GInt16 a_e_druh_zas
       , GInt16 a_e_typ_obs_ob
       , GInt16 a_e_poznamka
       , GInt16 a_je_pov_id
     )
    {
      // All eleven checks come before any assignment, so a null argument throws with no field
      // changed. Only the wrapper reference is tested; a wrapper holding a null DbValue is
      // accepted and copied.
      if (a_zpusob_dor == null)
      {
        throw new GArgumentNullException("a_zpusob_dor");
      }
      if (a_komb_sluzeb == null)
      {
        throw new GArgumentNullException("a_komb_sluzeb");
      }
      if (a_druh_zas == null)
      {
        throw new GArgumentNullException("a_druh_zas");
      }
      if (a_typ_obs_ob == null)
      {
        throw new GArgumentNullException("a_typ_obs_ob");
      }
      if (a_poznamka == null)
      {
        throw new GArgumentNullException("a_poznamka");
      }
      if (a_e_zpusob_dor == null)
      {
        throw new GArgumentNullException("a_e_zpusob_dor");
      }
      if (a_e_komb_sluzeb == null)
      {
        throw new GArgumentNullException("a_e_komb_sluzeb");
      }
      if (a_e_druh_zas == null)
      {
        throw new GArgumentNullException("a_e_druh_zas");
      }
      if (a_e_typ_obs_ob == null)
      {
        throw new GArgumentNullException("a_e_typ_obs_ob");
      }
      if (a_e_poznamka == null)
      {
        throw new GArgumentNullException("a_e_poznamka");
      }
      if (a_je_pov_id == null)
      {
        throw new GArgumentNullException("a_je_pov_id");
      }
      // Copies values into the existing wrappers, which keeps each field's SourceColumn name. The
      // property setters instead replace the wrapper object.
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
      m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
      m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_e_zpusob_dor.DbValue = a_e_zpusob_dor.DbValue;
      m_oa_e_komb_sluzeb.DbValue = a_e_komb_sluzeb.DbValue;
      m_oa_e_druh_zas.DbValue = a_e_druh_zas.DbValue;
      m_oa_e_typ_obs_ob.DbValue = a_e_typ_obs_ob.DbValue;
      m_oa_e_poznamka.DbValue = a_e_poznamka.DbValue;
      m_oa_je_pov_id.DbValue = a_je_pov_id.DbValue;
    }


    /// <summary>
    /// Loads all thirteen inputs, including the two that otherwise take defaults. The pattern is
    /// the same: check everything first, then copy.
    /// </summary>
    public void SetInParams
    (
       GInt32 a_log_por_cislo
       , GInt16 a_com_mode
       , GInt16 a_zpusob_dor
       , GString a_komb_sluzeb
       , GInt16 a_druh_zas
       , GInt16 a_typ_obs_ob
       , GString a_poznamka
       , GInt16 a_e_zpusob_dor
       , GInt16 a_e_komb_sluzeb
       , GInt16 a_e_druh_zas
       , GInt16 a_e_typ_obs_ob
       , GInt16 a_e_poznamka
       , GInt16 a_je_pov_id
     )
    {
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode");
      }
      if (a_zpusob_dor == null)
      {
        throw new GArgumentNullException("a_zpusob_dor");
      }
      if (a_komb_sluzeb == null)
      {
        throw new GArgumentNullException("a_komb_sluzeb");
      }
      if (a_druh_zas == null)
      {
        throw new GArgumentNullException("a_druh_zas");
      }
      if (a_typ_obs_ob == null)
      {
        throw new GArgumentNullException("a_typ_obs_ob");
      }
      if (a_poznamka == null)
      {
        throw new GArgumentNullException("a_poznamka");
      }
      if (a_e_zpusob_dor == null)
      {
        throw new GArgumentNullException("a_e_zpusob_dor");
      }
      if (a_e_komb_sluzeb == null)
      {
        throw new GArgumentNullException("a_e_komb_sluzeb");
      }
      if (a_e_druh_zas == null)
      {
        throw new GArgumentNullException("a_e_druh_zas");
      }
      if (a_e_typ_obs_ob == null)
      {
        throw new GArgumentNullException("a_e_typ_obs_ob");
      }
      if (a_e_poznamka == null)
      {
        throw new GArgumentNullException("a_e_poznamka");
      }
      if (a_je_pov_id == null)
      {
        throw new GArgumentNullException("a_je_pov_id");
      }
      // A non-null DbValue copied here stops the lazy defaults for these two fields.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
      m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
      m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_e_zpusob_dor.DbValue = a_e_zpusob_dor.DbValue;
      m_oa_e_komb_sluzeb.DbValue = a_e_komb_sluzeb.DbValue;
      m_oa_e_druh_zas.DbValue = a_e_druh_zas.DbValue;
      m_oa_e_typ_obs_ob.DbValue = a_e_typ_obs_ob.DbValue;
      m_oa_e_poznamka.DbValue = a_e_poznamka.DbValue;
      m_oa_je_pov_id.DbValue = a_je_pov_id.DbValue;
    }

    /// <summary>
    /// Prepares the call by owner, package and procedure name, binds the inputs and then the
    /// outputs, executes, and checks the result. The binding order must follow the procedure's
    /// parameter order.
    /// </summary>
    public void Execute()
    {
      SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      // Inputs are read through the properties, which is where the two lazy defaults are applied.
      SpDefineInParams
      (
         a_log_por_cislo
         , a_com_mode
         , a_zpusob_dor
         , a_komb_sluzeb
         , a_druh_zas
         , a_typ_obs_ob
         , a_poznamka
         , a_e_zpusob_dor
         , a_e_komb_sluzeb
         , a_e_druh_zas
         , a_e_typ_obs_ob
         , a_e_poznamka
         , a_je_pov_id
      );

      // Only the five base-class error members are bound here; this procedure has no output of its
      // own.
      SpDefineOutParams
      (
         v_err_code
         , v_sql_err
         , v_isam_err
         , v_err_txt
         , o_lok_err
      );

      SpExecute();
      // Runs after SpExecute, so it sees the bound error members as the call left them.
      CheckSpResult();
    }

    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The three arguments are ignored; this only calls Execute.
      Execute();
    }

  }
}
#pragma warning restore CS1591
