/*
 * Wraps one call of the stored procedure SPG_VLOZ_DO_ZUP_01 under owner VAS. It sends four inputs,
 * a_log_por_cislo, a_com_mode, a_ixs_zup and a_ixs_spi, and returns the five base-class error
 * values. Callers set the inputs through the setters or one of two SetInParams overloads, call
 * Execute, then read the o_ properties. The two leading inputs fall back to the session's
 * LogPorCislo and to 0 when unset.
 */
namespace Telvovio.Spi.Server
{
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Support.Database;

  [System.Security.SecurityCritical]
  public class gspg_vloz_do_zup_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Stays null until set or until its getter copies in the session value.
    /// </summary>
    private Telvovio.General.GInt32 m_oa_log_por_cislo;
    private Telvovio.General.GInt16 m_oa_com_mode;
    private Telvovio.General.GString m_oa_ixs_zup;
    private Telvovio.General.GString m_oa_ixs_spi;

    /// <summary>
    /// Binds each parameter object to its column name and records the procedure name, owner and
    /// empty package name used by SpPrepare.
    /// </summary>
    public gspg_vloz_do_zup_01(GDatabase db)
      : base(db)
    {
      this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
      this.m_oa_com_mode = new Telvovio.General.GInt16();
      this.m_oa_com_mode.SourceColumn = "a_com_mode";
      // Both GString inputs are built with the argument 12.
      this.m_oa_ixs_zup = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_zup.SourceColumn = "a_ixs_zup";
      this.m_oa_ixs_spi = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_VLOZ_DO_ZUP_01";
      // These properties return the base class's Gin error objects, so the column names are set on
      // those objects.
      this.o_err_code.SourceColumn = "o_err_code";
      this.o_sql_err.SourceColumn = "o_sql_err";
      this.o_isam_err.SourceColumn = "o_isam_err";
      this.o_err_txt.SourceColumn = "o_err_txt";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Passes a null GDatabase on to the main constructor and the base class.
    /// </summary>
    public gspg_vloz_do_zup_01()
      : this((GDatabase) null)
    {
    }

    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // The first read of an unset value copies the session's LogPorCislo into the field, and
        // that copy is what Execute sends.
        if (this.m_oa_log_por_cislo.IsNull)
          this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return this.m_oa_log_por_cislo;
      }
      set => this.m_oa_log_por_cislo.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // An unset mode is stored and sent as 0.
        if (this.m_oa_com_mode.IsNull)
          this.m_oa_com_mode.DbValue = (object) 0;
        return this.m_oa_com_mode;
      }
      set => this.m_oa_com_mode.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_zup
    {
      // Has no default, so an unset value goes out as null.
      get => this.m_oa_ixs_zup;
      set => this.m_oa_ixs_zup.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_spi
    {
      get => this.m_oa_ixs_spi;
      set => this.m_oa_ixs_spi.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_err_code
    {
      // Shares the base class's GinErrCode object, which holds the value the procedure returns.
      get => this.GinErrCode;
      set => this.GinErrCode.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_sql_err
    {
      get => this.GinSqlErr;
      set => this.GinSqlErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_isam_err
    {
      get => this.GinIsamErr;
      set => this.GinIsamErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GString o_err_txt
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
    /// Sets just the two GString inputs; the other two keep earlier values or take the getter
    /// defaults in Execute.
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixs_zup, Telvovio.General.GString a_ixs_spi)
    {
      // Both checks run before either assignment, so a null argument throws GArgumentNullException
      // and changes nothing.
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
    }

    /// <summary>
    /// Sets all four inputs; explicit values here replace the session and zero defaults.
    /// </summary>
    public void SetInParams(
      Telvovio.General.GInt32 a_log_por_cislo,
      Telvovio.General.GInt16 a_com_mode,
      Telvovio.General.GString a_ixs_zup,
      Telvovio.General.GString a_ixs_spi)
    {
      // No field is written until all four arguments pass their null checks.
      if (a_log_por_cislo == (Telvovio.General.GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (Telvovio.General.GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
    }

    public void Execute()
    {
      // The order is prepare the named procedure, list the four inputs, list the five outputs, run
      // it, then check the result.
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The entries are read through the properties, which applies the defaults. Their order is
      // the order passed to SpDefineInParams.
      this.SpDefineInParams(new Telvovio.General.IGDbType[4]
      {
        (Telvovio.General.IGDbType) this.a_log_por_cislo,
        (Telvovio.General.IGDbType) this.a_com_mode,
        (Telvovio.General.IGDbType) this.a_ixs_zup,
        (Telvovio.General.IGDbType) this.a_ixs_spi
      });
      this.SpDefineOutParams(new Telvovio.General.IGDbType[5]
      {
        (Telvovio.General.IGDbType) this.o_err_code,
        (Telvovio.General.IGDbType) this.o_sql_err,
        (Telvovio.General.IGDbType) this.o_isam_err,
        (Telvovio.General.IGDbType) this.o_err_txt,
        (Telvovio.General.IGDbType) this.o_lok_err
      });
      this.SpExecute();
      // Comes after SpExecute, so it checks this call's output values.
      this.CheckSpResult();
    }

    /// <summary>
    /// The three arguments are ignored; the call runs Execute as is.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();
  }
}
