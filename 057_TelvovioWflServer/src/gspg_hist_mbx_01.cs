/*
 * Wraps a call to the stored procedure SPG_HIST_MBX_01 of owner VAS: the caller loads input
 * values, and Execute passes them in a fixed order together with six output holders. Input values
 * live in private wrapper fields, and each is exposed through a property. Two inputs take a
 * default on first read: the session's LogPorCislo and the number 0. Five of the output properties
 * do not have storage here; they read and write error members of the base class, so their values
 * are shared with it. The call order is construct, then SetInParams or the property setters, then
 * Execute, then read the outputs.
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
  public class gspg_hist_mbx_01
       : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Holds a_log_por_cislo. The getter below fills it lazily, so a caller that never sets it
    /// still sends the session's LogPorCislo.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    #region parameter "a_log_por_cislo"
    public GInt32 a_log_por_cislo
    {
      get
      {
        // The getter writes the session value into the field on the first read that finds it null,
        // so later reads return that same value. Execute reads this property, so the default is
        // taken at execute time, not at construction.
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
        // A null a_com_mode becomes 0 the first time it is read, and Execute reads it. For
        // example, the 8-argument SetInParams never touches this field, so Execute sends 0 unless
        // a caller set it.
        if (this.m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
        return this.m_oa_com_mode;
      }
      set
      {
        this.m_oa_com_mode = value;
      }
    }
    #endregion // a_com_mode
    private GString m_oa_mailbox = new GString(100) { SourceColumn = "a_mailbox" };
    #region parameter "a_mailbox"
    public GString a_mailbox
    {
      get
      {
        return this.m_oa_mailbox;
      }
      set
      {
        this.m_oa_mailbox = value;
      }
    }
    #endregion // a_mailbox
    private GInt32 m_oa_por_cislo = new GInt32 { SourceColumn = "a_por_cislo" };
    #region parameter "a_por_cislo"
    public GInt32 a_por_cislo
    {
      get
      {
        return this.m_oa_por_cislo;
      }
      set
      {
        this.m_oa_por_cislo = value;
      }
    }
    #endregion // a_por_cislo
    private GInt16 m_oa_typ_akce_mbx = new GInt16 { SourceColumn = "a_typ_akce_mbx" };
    #region parameter "a_typ_akce_mbx"
    public GInt16 a_typ_akce_mbx
    {
      get
      {
        return this.m_oa_typ_akce_mbx;
      }
      set
      {
        this.m_oa_typ_akce_mbx = value;
      }
    }
    #endregion // a_typ_akce_mbx
    private GInt16 m_oa_vysl_akce_mbx = new GInt16 { SourceColumn = "a_vysl_akce_mbx" };
    #region parameter "a_vysl_akce_mbx"
    public GInt16 a_vysl_akce_mbx
    {
      get
      {
        return this.m_oa_vysl_akce_mbx;
      }
      set
      {
        this.m_oa_vysl_akce_mbx = value;
      }
    }
    #endregion // a_vysl_akce_mbx
    private GInt32 m_oa_gor_err = new GInt32 { SourceColumn = "a_gor_err" };
    #region parameter "a_gor_err"
    public GInt32 a_gor_err
    {
      get
      {
        return this.m_oa_gor_err;
      }
      set
      {
        this.m_oa_gor_err = value;
      }
    }
    #endregion // a_gor_err
    private GInt32 m_oa_db_err = new GInt32 { SourceColumn = "a_db_err" };
    #region parameter "a_db_err"
    public GInt32 a_db_err
    {
      get
      {
        return this.m_oa_db_err;
      }
      set
      {
        this.m_oa_db_err = value;
      }
    }
    #endregion // a_db_err
    private GString m_oa_txt_err = new GString(254) { SourceColumn = "a_txt_err" };
    #region parameter "a_txt_err"
    public GString a_txt_err
    {
      get
      {
        return this.m_oa_txt_err;
      }
      set
      {
        this.m_oa_txt_err = value;
      }
    }
    #endregion // a_txt_err
    private GInt16 m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
    #region parameter "a_rezim"
    public GInt16 a_rezim
    {
      get
      {
        return this.m_oa_rezim;
      }
      set
      {
        this.m_oa_rezim = value;
      }
    }
    #endregion // a_rezim
    #region parameter "v_err_code"
    /// <summary>
    /// v_err_code, v_sql_err, v_isam_err, v_err_txt and o_lok_err only forward to GinErrCode,
    /// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr of the base class. Setting one of them here
    /// therefore changes the base member, and Execute passes these base objects as its first five
    /// outputs.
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
    /// The only output stored in this class. Execute passes it as the sixth output, after the five
    /// base-class error members, so the caller reads it from out_por_cislo once Execute returns.
    /// </summary>
    private GInt32 m_oout_por_cislo = new GInt32 { SourceColumn = "out_por_cislo" };
    #region parameter "out_por_cislo"
    public GInt32 out_por_cislo
    {
      get
      {
        return this.m_oout_por_cislo;
      }
      set
      {
        this.m_oout_por_cislo = value;
      }
    }
    #endregion // out_por_cislo

    /// <summary>
    /// Sets the fixed procedure identity: owner "VAS", an empty package name and procedure
    /// "SPG_HIST_MBX_01". The database handle goes straight to the base constructor.
    /// </summary>
    public gspg_hist_mbx_01(Telvovio.Support.Database.GDatabase db)
       : base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_HIST_MBX_01";
    }

    /// <summary>
    /// Passes a null database handle to the base constructor; this class itself does nothing more
    /// with it.
    /// </summary>
    public gspg_hist_mbx_01()
       : this(null)
    { }

    /// <summary>
    /// Loads eight inputs but leaves a_log_por_cislo and a_com_mode as they are, so if those are
    /// still null, the property getters later apply the session default and 0.
    /// </summary>
    public void SetInParams
    (
       GString a_mailbox
       , GInt32 a_por_cislo
       , GInt16 a_typ_akce_mbx
       , GInt16 a_vysl_akce_mbx
       , GInt32 a_gor_err
       , GInt32 a_db_err
       , GString a_txt_err
       , GInt16 a_rezim
     )
    {
      // Every null check runs before any assignment, so a throw leaves all fields as they were.
      // The checks test only the wrapper reference; a wrapper whose DbValue is null still passes
      // and is copied.
      if (a_mailbox == null)
      {
        throw new GArgumentNullException("a_mailbox");
      }
      if (a_por_cislo == null)
      {
        throw new GArgumentNullException("a_por_cislo");
      }
      if (a_typ_akce_mbx == null)
      {
        throw new GArgumentNullException("a_typ_akce_mbx");
      }
      if (a_vysl_akce_mbx == null)
      {
        throw new GArgumentNullException("a_vysl_akce_mbx");
      }
      if (a_gor_err == null)
      {
        throw new GArgumentNullException("a_gor_err");
      }
      if (a_db_err == null)
      {
        throw new GArgumentNullException("a_db_err");
      }
      if (a_txt_err == null)
      {
        throw new GArgumentNullException("a_txt_err");
      }
      if (a_rezim == null)
      {
        throw new GArgumentNullException("a_rezim");
      }
      // Copies each DbValue into the field's existing wrapper and keeps the caller's object out of
      // the class. This keeps the field's SourceColumn name, which the property setters do not do,
      // since they replace the whole wrapper.
      m_oa_mailbox.DbValue = a_mailbox.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_typ_akce_mbx.DbValue = a_typ_akce_mbx.DbValue;
      m_oa_vysl_akce_mbx.DbValue = a_vysl_akce_mbx.DbValue;
      m_oa_gor_err.DbValue = a_gor_err.DbValue;
      m_oa_db_err.DbValue = a_db_err.DbValue;
      m_oa_txt_err.DbValue = a_txt_err.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }


    /// <summary>
    /// Loads all ten inputs, including the two that otherwise take defaults. It keeps the same
    /// rule: check every argument first, then copy values only.
    /// </summary>
    public void SetInParams
    (
       GInt32 a_log_por_cislo
       , GInt16 a_com_mode
       , GString a_mailbox
       , GInt32 a_por_cislo
       , GInt16 a_typ_akce_mbx
       , GInt16 a_vysl_akce_mbx
       , GInt32 a_gor_err
       , GInt32 a_db_err
       , GString a_txt_err
       , GInt16 a_rezim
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
      if (a_mailbox == null)
      {
        throw new GArgumentNullException("a_mailbox");
      }
      if (a_por_cislo == null)
      {
        throw new GArgumentNullException("a_por_cislo");
      }
      if (a_typ_akce_mbx == null)
      {
        throw new GArgumentNullException("a_typ_akce_mbx");
      }
      if (a_vysl_akce_mbx == null)
      {
        throw new GArgumentNullException("a_vysl_akce_mbx");
      }
      if (a_gor_err == null)
      {
        throw new GArgumentNullException("a_gor_err");
      }
      if (a_db_err == null)
      {
        throw new GArgumentNullException("a_db_err");
      }
      if (a_txt_err == null)
      {
        throw new GArgumentNullException("a_txt_err");
      }
      if (a_rezim == null)
      {
        throw new GArgumentNullException("a_rezim");
      }
      // After these copies, a non-null DbValue for a_log_por_cislo or a_com_mode stops the getters
      // from putting in their defaults.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_mailbox.DbValue = a_mailbox.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_typ_akce_mbx.DbValue = a_typ_akce_mbx.DbValue;
      m_oa_vysl_akce_mbx.DbValue = a_vysl_akce_mbx.DbValue;
      m_oa_gor_err.DbValue = a_gor_err.DbValue;
      m_oa_db_err.DbValue = a_db_err.DbValue;
      m_oa_txt_err.DbValue = a_txt_err.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
    }

    /// <summary>
    /// Runs the whole call in one fixed order: prepare by name, bind inputs, bind outputs, execute,
    /// then check the result. The argument order in each bind must match the procedure's own
    /// parameter order.
    /// </summary>
    public void Execute()
    {
      SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      // The inputs are passed through the properties, not the fields, so the lazy defaults for
      // a_log_por_cislo and a_com_mode are applied here.
      SpDefineInParams
      (
         a_log_por_cislo
         , a_com_mode
         , a_mailbox
         , a_por_cislo
         , a_typ_akce_mbx
         , a_vysl_akce_mbx
         , a_gor_err
         , a_db_err
         , a_txt_err
         , a_rezim
      );

      // The first five are the base-class error members, reached through the forwarding
      // properties; out_por_cislo is last.
      SpDefineOutParams
      (
         v_err_code
         , v_sql_err
         , v_isam_err
         , v_err_txt
         , o_lok_err
         , out_por_cislo
      );

      SpExecute();
      // Runs after SpExecute, so it sees the output values just bound.
      CheckSpResult();
    }

    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // All three arguments are ignored; this only calls Execute.
      Execute();
    }

  }
}
#pragma warning restore CS1591
