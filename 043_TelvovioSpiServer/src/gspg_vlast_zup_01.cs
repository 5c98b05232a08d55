/*
 * Wraps one call of the stored procedure SPG_VLAST_ZUP_01 under owner VAS. It takes six inputs:
 * the session-defaulted a_log_por_cislo, the zero-defaulted a_com_mode, three GString inputs and
 * one GDateTime. It returns the five base-class error values. Callers fill the inputs through the
 * setters or one of two SetInParams overloads, call Execute, then read the o_ error properties.
 * The parameter objects are created once in the constructor and then reused, so successive calls
 * keep earlier input values unless they are overwritten.
 */
namespace Telvovio.Spi.Server
{
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Support.Database;

  [System.Security.SecurityCritical]
  public class gspg_vlast_zup_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Unlike the other inputs, this one and m_oa_com_mode get default values from their getters
    /// when still null.
    /// </summary>
    private Telvovio.General.GInt32 m_oa_log_por_cislo;
    private Telvovio.General.GInt16 m_oa_com_mode;
    private Telvovio.General.GString m_oa_ixs_zup;
    private Telvovio.General.GString m_oa_ixs_spi;
    private Telvovio.General.GString m_oa_ixs_fun;
    private Telvovio.General.GDateTime m_oa_dat_zmena;

    /// <summary>
    /// Each parameter object is given the column name it is bound under; the ordering of these
    /// lines does not set parameter order, which comes from the arrays in Execute.
    /// </summary>
    public gspg_vlast_zup_01(GDatabase db)
      : base(db)
    {
      this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
      this.m_oa_com_mode = new Telvovio.General.GInt16();
      this.m_oa_com_mode.SourceColumn = "a_com_mode";
      // The three GString inputs are all built with the argument 12.
      this.m_oa_ixs_zup = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_zup.SourceColumn = "a_ixs_zup";
      this.m_oa_ixs_spi = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
      this.m_oa_ixs_fun = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_fun.SourceColumn = "a_ixs_fun";
      // The date input has no getter default, so it goes to the procedure as it stands, null if
      // never set.
      this.m_oa_dat_zmena = new Telvovio.General.GDateTime();
      this.m_oa_dat_zmena.SourceColumn = "a_dat_zmena";
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_VLAST_ZUP_01";
      // The o_ properties return the base class's Gin error objects, so these names are set on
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
    public gspg_vlast_zup_01()
      : this((GDatabase) null)
    {
    }

    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // The first read of an unset value copies the session's LogPorCislo into the field and
        // keeps it. Execute reads this getter, so an unset input is sent with the session value.
        if (this.m_oa_log_por_cislo.IsNull)
          this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return this.m_oa_log_por_cislo;
      }
      // Only DbValue is copied, so the field object and its column binding stay in place; a null
      // value throws on the dereference.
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
      // Returns the field itself with no default, so an unset value is passed on as null.
      get => this.m_oa_ixs_zup;
      set => this.m_oa_ixs_zup.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_spi
    {
      get => this.m_oa_ixs_spi;
      set => this.m_oa_ixs_spi.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_fun
    {
      get => this.m_oa_ixs_fun;
      set => this.m_oa_ixs_fun.DbValue = value.DbValue;
    }

    public Telvovio.General.GDateTime a_dat_zmena
    {
      get => this.m_oa_dat_zmena;
      // Copies only DbValue, like the other setters, so the GDateTime instance given to Execute is
      // unchanged.
      set => this.m_oa_dat_zmena.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_err_code
    {
      // Shares the base class's GinErrCode object, so the value read after Execute is the one set
      // by the call.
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
    /// Sets only the four data inputs; a_log_por_cislo and a_com_mode keep any earlier values, or
    /// fall back to the session value and 0 in Execute.
    /// </summary>
    public void SetInParams(
      Telvovio.General.GString a_ixs_zup,
      Telvovio.General.GString a_ixs_spi,
      Telvovio.General.GString a_ixs_fun,
      Telvovio.General.GDateTime a_dat_zmena)
    {
      // All four checks run before any assignment, so a null argument throws
      // GArgumentNullException and leaves every field as it was.
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      if (a_ixs_fun == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun));
      if (a_dat_zmena == (Telvovio.General.GDateTime) null)
        throw new GArgumentNullException(nameof (a_dat_zmena));
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }

    /// <summary>
    /// Sets all six inputs. An explicit value here takes the place of the session and zero
    /// defaults, because the getters only fill in values that are null.
    /// </summary>
    public void SetInParams(
      Telvovio.General.GInt32 a_log_por_cislo,
      Telvovio.General.GInt16 a_com_mode,
      Telvovio.General.GString a_ixs_zup,
      Telvovio.General.GString a_ixs_spi,
      Telvovio.General.GString a_ixs_fun,
      Telvovio.General.GDateTime a_dat_zmena)
    {
      // All six null checks run first; a failure in any of them stops the call before any field is
      // written.
      if (a_log_por_cislo == (Telvovio.General.GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (Telvovio.General.GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      if (a_ixs_fun == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun));
      if (a_dat_zmena == (Telvovio.General.GDateTime) null)
        throw new GArgumentNullException(nameof (a_dat_zmena));
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }

    public void Execute()
    {
      // The order is prepare the named procedure, list the six inputs, list the five outputs, run
      // it, then check the result.
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The entries are read through the properties, so the session and zero defaults are applied
      // at this point. The order of entries is the order passed to SpDefineInParams.
      this.SpDefineInParams(new Telvovio.General.IGDbType[6]
      {
        (Telvovio.General.IGDbType) this.a_log_por_cislo,
        (Telvovio.General.IGDbType) this.a_com_mode,
        (Telvovio.General.IGDbType) this.a_ixs_zup,
        (Telvovio.General.IGDbType) this.a_ixs_spi,
        (Telvovio.General.IGDbType) this.a_ixs_fun,
        (Telvovio.General.IGDbType) this.a_dat_zmena
      });
      // These five objects are the base class's shared error holders, so their values are readable
      // through the o_ properties after the run.
      this.SpDefineOutParams(new Telvovio.General.IGDbType[5]
      {
        (Telvovio.General.IGDbType) this.o_err_code,
        (Telvovio.General.IGDbType) this.o_sql_err,
        (Telvovio.General.IGDbType) this.o_isam_err,
        (Telvovio.General.IGDbType) this.o_err_txt,
        (Telvovio.General.IGDbType) this.o_lok_err
      });
      this.SpExecute();
      // Runs only after SpExecute, so it sees the output values of this call.
      this.CheckSpResult();
    }

    /// <summary>
    /// The three arguments have no effect; the call just runs Execute.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();
  }
}
