/*
 * Calls the stored procedure SPG_STORZAS_ONE_21 of owner VAS, passing a log number, mode, two
 * strings, a record number and a timestamp, and receiving error details plus v_dat_zmena. Values
 * flow from properties or SetInParams into private fields, and Execute reads them back through the
 * properties before binding. The error outputs are named v_err_code, v_sql_err, v_isam_err and
 * v_err_txt, yet o_lok_err keeps its o_ prefix; all five resolve to the base class's error
 * holders.
 */
using Telvovio.General;
//using Telvovio.General.Parsing; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Procedura Oracle	:	  VAS:SPG_STORZAS_ONE_21
  ///	Generovana       	:   27.09.2021 10:06:12
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_storzas_one_21 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
  {
    //Input parameters
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };//In
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };//In
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };//In
    /// <summary>
    /// Given a length of 4, against 12 for a_ixp.
    /// </summary>
    private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };//In
    private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };//In
    private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };//In

    //Output parameters
    private GDateTime m_ov_dat_zmena = new GDateTime() { SourceColumn = "v_dat_zmena" };//Out

    /// <summary>
    /// Records the owner VAS, an empty package name and the procedure name; the database, possibly
    /// null, is passed to the base constructor.
    /// </summary>
    public gspg_storzas_one_21(GDatabase db) : base(db)
    {
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_STORZAS_ONE_21";
    }

    public gspg_storzas_one_21() : this(null) { }

    /// <summary>
    /// Log POR...
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Filled from SessionInfo only when still null at read time, which for a normal call is
        // when Execute builds its input array.
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set { m_oa_log_por_cislo = value; }
    }
    /// <summary>
    /// Mod komunik....
    /// Default value 0.
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // A null mode reads as 0 and is stored, so later reads return the same object holding 0.
        if (m_oa_com_mode.IsNull)
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set { m_oa_com_mode = value; }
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
      set { m_oa_ixp = value; }
    }
    public GString a_lic
    {
      get
      {
        return m_oa_lic;
      }
      set { m_oa_lic = value; }
    }
    /// <summary>
    /// Poradove cislo zaznamu...
    /// Default value '$'.
    /// </summary>
    public GInt32 a_por_cislo
    {
      // Returned as is: the record number gets no default, so a value left unset reaches the
      // procedure as whatever the field holds.
      get
      {
        return m_oa_por_cislo;
      }
      set { m_oa_por_cislo = value; }
    }
    public GDateTime a_dat_zmena
    {
      get
      {
        return m_oa_dat_zmena;
      }
      set { m_oa_dat_zmena = value; }
    }

    /// <summary>
    /// Passes through to the base's error code holder; the setter swaps in another object rather
    /// than copying a value.
    /// </summary>
    public GInt32 v_err_code
    {
      get { return this.GinErrCode; }
      set { this.GinErrCode = value; }
    }
    public GInt32 v_sql_err
    {
      get { return this.GinSqlErr; }
      set { this.GinSqlErr = value; }
    }
    public GInt32 v_isam_err
    {
      get { return this.GinIsamErr; }
      set { this.GinIsamErr = value; }
    }
    public GString v_err_txt
    {
      get { return this.GinTxtErr; }
      set { this.GinTxtErr = value; }
    }
    public GString o_lok_err
    {
      get { return this.GinLokErr; }
      set { this.GinLokErr = value; }
    }
    /// <summary>
    /// The only output stored in this class; it is a separate field from the input a_dat_zmena.
    /// </summary>
    public GDateTime v_dat_zmena
    {
      get
      {
        return m_ov_dat_zmena;
      }
      set { m_ov_dat_zmena = value; }
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GDateTime a_dat_zmena)
    {
      // Null checks run for all four arguments before any copy, so a failure leaves every field
      // unchanged; the log number and mode keep prior values or their defaults.
      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");
      if (a_lic == null)
        throw new GArgumentNullException("a_lic");
      if (a_por_cislo == null)
        throw new GArgumentNullException("a_por_cislo");
      if (a_dat_zmena == null)
        throw new GArgumentNullException("a_dat_zmena");
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_lic.DbValue = a_lic.DbValue;
      this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GDateTime a_dat_zmena)
    {
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");
      if (a_lic == null)
        throw new GArgumentNullException("a_lic");
      if (a_por_cislo == null)
        throw new GArgumentNullException("a_por_cislo");
      if (a_dat_zmena == null)
        throw new GArgumentNullException("a_dat_zmena");
      // Only DbValue is copied, so each field keeps its own object with the column name set at its
      // declaration.
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_lic.DbValue = a_lic.DbValue;
      this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }
    public void Execute()
    {
      // Prepares, binds and runs in that order, then passes the outcome to CheckSpResult. The
      // input array matches the six-argument SetInParams, and v_dat_zmena comes last after the
      // five error holders.
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_lic, this.a_por_cislo, this.a_dat_zmena });
      this.SpDefineOutParams(new IGDbType[] { this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err, this.v_dat_zmena });
      this.SpExecute();
      this.CheckSpResult();
    }
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // Its arguments play no part; it simply calls Execute.
      Execute();
    }
  }
}
