/*
 * Wraps one call of the stored procedure SPG_UVOLNI_TMP_01 under owner VAS. Callers may set the
 * two inputs, then call Execute, then read the error outputs. The constructor binds each parameter
 * object to its column name, and the input getters fill in defaults while a value is still null.
 * Execute passes those same objects to the base class's prepare, define, run and check steps in
 * that order. The error outputs are the base class's Gin error objects, not fields declared here.
 */
namespace Telvovio.Spi.Server
{
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Support.Database;

  [System.Security.SecurityCritical]
  public class gspg_uvolni_tmp_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Starts null and is filled either by a setter or SetInParams, or on first read from the
    /// session.
    /// </summary>
    private Telvovio.General.GInt32 m_oa_log_por_cislo;
    private Telvovio.General.GInt16 m_oa_com_mode;

    /// <summary>
    /// Nothing here reassigns the fields later; setters only overwrite DbValue, so the objects
    /// listed in Execute are these instances.
    /// </summary>
    public gspg_uvolni_tmp_01(GDatabase db)
      : base(db)
    {
      this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
      this.m_oa_com_mode = new Telvovio.General.GInt16();
      this.m_oa_com_mode.SourceColumn = "a_com_mode";
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_UVOLNI_TMP_01";
      // The v_ properties return the base class's Gin error objects, so these lines set column
      // names on those objects rather than on fields of this class.
      this.v_err_code.SourceColumn = "v_err_code";
      this.v_sql_err.SourceColumn = "v_sql_err";
      this.v_isam_err.SourceColumn = "v_isam_err";
      this.v_err_txt.SourceColumn = "v_err_txt";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Passes a null GDatabase on to the main constructor and the base class.
    /// </summary>
    public gspg_uvolni_tmp_01()
      : this((GDatabase) null)
    {
    }

    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // The first read of an unset value copies the session's LogPorCislo into the field, and
        // later reads keep that copy. Execute reads this getter, so an unset input is still sent
        // with the session value.
        if (this.m_oa_log_por_cislo.IsNull)
          this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return this.m_oa_log_por_cislo;
      }
      // Copies only DbValue into the existing object, keeping the column binding; a null value
      // throws on the dereference.
      set => this.m_oa_log_por_cislo.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // An unset mode becomes 0 on first read, so calling Execute with no inputs set sends 0.
        if (this.m_oa_com_mode.IsNull)
          this.m_oa_com_mode.DbValue = (object) 0;
        return this.m_oa_com_mode;
      }
      set => this.m_oa_com_mode.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 v_err_code
    {
      get => this.GinErrCode;
      set => this.GinErrCode.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 v_sql_err
    {
      get => this.GinSqlErr;
      set => this.GinSqlErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 v_isam_err
    {
      get => this.GinIsamErr;
      set => this.GinIsamErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GString v_err_txt
    {
      get => this.GinTxtErr;
      set => this.GinTxtErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GString o_lok_err
    {
      get => this.GinLokErr;
      set => this.GinLokErr.DbValue = value.DbValue;
    }

    /// <summary>
    /// Changes nothing: Execute then sends whatever was set before or the getter defaults.
    /// </summary>
    public void SetInParams()
    {
    }

    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode)
    {
      // Every null check runs before any assignment, so a rejected call leaves both inputs as they
      // were.
      if (a_log_por_cislo == (Telvovio.General.GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (Telvovio.General.GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
    }

    public void Execute()
    {
      // The order is prepare the named procedure, list the inputs, list the outputs, run it, then
      // check the result.
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The entries are read through the properties rather than the fields, which is what applies
      // the session and zero defaults.
      this.SpDefineInParams(new Telvovio.General.IGDbType[2]
      {
        (Telvovio.General.IGDbType) this.a_log_por_cislo,
        (Telvovio.General.IGDbType) this.a_com_mode
      });
      this.SpDefineOutParams(new Telvovio.General.IGDbType[5]
      {
        (Telvovio.General.IGDbType) this.v_err_code,
        (Telvovio.General.IGDbType) this.v_sql_err,
        (Telvovio.General.IGDbType) this.v_isam_err,
        (Telvovio.General.IGDbType) this.v_err_txt,
        (Telvovio.General.IGDbType) this.o_lok_err
      });
      this.SpExecute();
      this.CheckSpResult();
    }

    /// <summary>
    /// Its three arguments are not used; the call only forwards to Execute.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();
  }
}
