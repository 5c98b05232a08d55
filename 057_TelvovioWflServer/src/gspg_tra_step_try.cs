/*
 * Calls SPG_TRA_STEP_TRY of owner VAS with a single key, a_ixp, plus the log number and mode, and
 * receives error details, o_pid_changed and o_dat_zmena. Every setter here copies DbValue into the
 * object already held instead of replacing it, so the fields and base error holders keep their
 * identity. Execute reads inputs through the properties, so an unset log number and mode are
 * filled from the session and with 0.
 */
using Telvovio.General;
//using Telvovio.General.Parsing; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Procedura Oracle	:	  VAS:SPG_TRA_STEP_TRY
  ///	Generovana       	:   15.01.2018 08:04:34
  /// </summary>
	[System.Security.SecurityCritical()]
  public class gspg_tra_step_try : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
  {
//Input parameters
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };//In
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };//In
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };//In

//Output parameters
    private GInt16 m_oo_pid_changed = new GInt16() { SourceColumn = "o_pid_changed" };//Out
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };//Out

    public gspg_tra_step_try(GDatabase db) : base(db)
    {
      this.csOwnerName="VAS";
      this.csPackageName="";
      this.csProcedureName="SPG_TRA_STEP_TRY";
      // Names the columns of the base error holders through the output properties, whose getters
      // return those base objects, so the names are set on them directly.
      this.o_err_code.SourceColumn = "o_err_code";//Out
      this.o_sql_err.SourceColumn = "o_sql_err";//Out
      this.o_isam_err.SourceColumn = "o_isam_err";//Out
      this.o_err_txt.SourceColumn = "o_err_txt";//Out
      this.o_lok_err.SourceColumn = "o_lok_err";//Out
    }

    public gspg_tra_step_try() : this(null) {}

    /// <summary>
    /// Log POR...
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      // Copies the value into the existing field, so the field keeps its own object and is not
      // shared with the caller.
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }
    /// <summary>
    /// Mod komunik....
    /// Default value 0.
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // Null at read time becomes 0, stored in the field.
        if (m_oa_com_mode.IsNull)
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }
    /// <summary>
    /// Princip...
    /// Default value '$'.
    /// </summary>
    public GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set { m_oa_ixp.DbValue = value.DbValue; }
    }

    public GInt32 o_err_code
    {
      // The setter writes into the base holder's value instead of swapping the object, so the
      // holder named in the constructor stays the one bound.
      get { return this.GinErrCode; } set { this.GinErrCode.DbValue = value.DbValue; }
    }
    public GInt32 o_sql_err
    {
      get { return this.GinSqlErr; } set { this.GinSqlErr.DbValue = value.DbValue; }
    }
    public GInt32 o_isam_err
    {
      get { return this.GinIsamErr; } set { this.GinIsamErr.DbValue = value.DbValue; }
    }
    public GString o_err_txt
    {
      get { return this.GinTxtErr; } set { this.GinTxtErr.DbValue = value.DbValue; }
    }
    public GString o_lok_err
    {
      get { return this.GinLokErr; } set { this.GinLokErr.DbValue = value.DbValue; }
    }
    /// <summary>
    /// Output specific to this procedure, bound between o_lok_err and o_dat_zmena.
    /// </summary>
    public GInt16 o_pid_changed
    {
      get
      {
        return m_oo_pid_changed;
      }
      set { m_oo_pid_changed.DbValue = value.DbValue; }
    }
    public GDateTime o_dat_zmena
    {
      get
      {
        return m_oo_dat_zmena;
      }
      set { m_oo_dat_zmena.DbValue = value.DbValue; }
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GString a_ixp)
    {
      // Only a_ixp is set; the log number and mode keep earlier values or fall back to their
      // defaults at Execute.
      if (a_ixp==null)
        throw new GArgumentNullException("a_ixp");
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
    {
      // All three checks precede the copies, so a null argument leaves the fields unchanged.
      if (a_log_por_cislo==null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode==null)
        throw new GArgumentNullException("a_com_mode");
      if (a_ixp==null)
        throw new GArgumentNullException("a_ixp");
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
    }
    public void Execute()
    {
      // Prepare, bind three inputs, bind seven outputs, execute and CheckSpResult, in that order;
      // o_pid_changed sits sixth in the output array.
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp });
      this.SpDefineOutParams(new IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_pid_changed, this.o_dat_zmena });
      this.SpExecute();
      this.CheckSpResult();
    }
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The arguments are unused; only Execute runs.
      Execute();
    }
  }
}
