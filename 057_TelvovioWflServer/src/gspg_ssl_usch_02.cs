/*
 * Runs the stored procedure SPG_SSL_USCH_02 of owner VAS with six inputs and collects six outputs.
 * Callers set the inputs through the properties or a SetInParams overload, then call Execute,
 * which binds every value and runs the call. The log number and mode fill themselves in when read
 * while null, so the four-argument overload can leave them out. Five outputs are error holders
 * kept by the base class; only o_dat_zmena is stored here.
 */
using Telvovio.General;
//using Telvovio.General.Parsing; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Procedura Oracle	:	  VAS:SPG_SSL_USCH_02
  ///	Generovana       	:   27.09.2021 10:06:12
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_ssl_usch_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
  {
    //Input parameters
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };//In
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };//In
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };//In
    private GString m_oa_ixs_spd = new GString(12) { SourceColumn = "a_ixs_spd" };//In
    private GString m_oa_vyrizeni_txt = new GString(254) { SourceColumn = "a_vyrizeni_txt" };//In
    private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };//In

    //Output parameters
    private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };//Out

    /// <summary>
    /// Stores the owner VAS, an empty package name and the procedure name; the database goes to the
    /// base constructor and may be null, as the parameterless form passes.
    /// </summary>
    public gspg_ssl_usch_02(GDatabase db) : base(db)
    {
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_SSL_USCH_02";
    }

    public gspg_ssl_usch_02() : this(null) { }

    /// <summary>
    /// Log POR...
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // The default is filled lazily: Execute reads this property rather than the field, so an
        // unset log number is taken from SessionInfo at that moment and then stays in the field.
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      // Replaces the held object instead of copying its value, so SetInParams and the lazy default
      // later write into the caller's instance.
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
        // Same lazy pattern: a mode still null when read is sent as 0.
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
        // Unlike the two getters above, this returns the field as it stands, with no default
        // filled in.
        return m_oa_ixp;
      }
      set { m_oa_ixp = value; }
    }
    /// <summary>
    /// Specificky...
    /// Default value '$'.
    /// </summary>
    public GString a_ixs_spd
    {
      get
      {
        return m_oa_ixs_spd;
      }
      set { m_oa_ixs_spd = value; }
    }
    /// <summary>
    /// Vyrizeni...
    /// Default value ''.
    /// </summary>
    public GString a_vyrizeni_txt
    {
      get
      {
        return m_oa_vyrizeni_txt;
      }
      set { m_oa_vyrizeni_txt = value; }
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
    /// Passes through to the base's error code holder, so Execute binds that base object as the
    /// first output.
    /// </summary>
    public GInt32 o_gor_err
    {
      get { return this.GinErrCode; }
      set { this.GinErrCode = value; }
    }
    public GInt32 o_sql_err
    {
      get { return this.GinSqlErr; }
      set { this.GinSqlErr = value; }
    }
    public GInt32 o_isam_err
    {
      get { return this.GinIsamErr; }
      set { this.GinIsamErr = value; }
    }
    public GString o_txt_err
    {
      get { return this.GinTxtErr; }
      set { this.GinTxtErr = value; }
    }
    public GString o_lok_err
    {
      get { return this.GinLokErr; }
      set { this.GinLokErr = value; }
    }
    public GDateTime o_dat_zmena
    {
      get
      {
        return m_oo_dat_zmena;
      }
      set { m_oo_dat_zmena = value; }
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_ixs_spd, GString a_vyrizeni_txt, GDateTime a_dat_zmena)
    {
      // All arguments are checked before any field changes, so a null one throws with nothing
      // written; the log number and mode are left alone and keep earlier values, or their defaults
      // if still null.
      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");
      if (a_ixs_spd == null)
        throw new GArgumentNullException("a_ixs_spd");
      if (a_vyrizeni_txt == null)
        throw new GArgumentNullException("a_vyrizeni_txt");
      if (a_dat_zmena == null)
        throw new GArgumentNullException("a_dat_zmena");
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
      this.m_oa_vyrizeni_txt.DbValue = a_vyrizeni_txt.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }
    /// <summary>
    /// Nastavi vstupni parametry procedury ve vhodnem poradi.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spd, GString a_vyrizeni_txt, GDateTime a_dat_zmena)
    {
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");
      if (a_ixs_spd == null)
        throw new GArgumentNullException("a_ixs_spd");
      if (a_vyrizeni_txt == null)
        throw new GArgumentNullException("a_vyrizeni_txt");
      if (a_dat_zmena == null)
        throw new GArgumentNullException("a_dat_zmena");
      // Only DbValue is copied, so passing objects whose values are null still leaves the log
      // number and mode defaults to fill in at Execute.
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
      this.m_oa_vyrizeni_txt.DbValue = a_vyrizeni_txt.DbValue;
      this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
    }
    public void Execute()
    {
      // Order of steps: prepare by owner, package and procedure name, bind inputs, bind outputs,
      // run, then hand the outcome to CheckSpResult. Inputs follow the argument order of the
      // six-argument SetInParams, and the five error holders come before o_dat_zmena.
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_ixs_spd, this.a_vyrizeni_txt, this.a_dat_zmena });
      this.SpDefineOutParams(new IGDbType[] { this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena });
      this.SpExecute();
      this.CheckSpResult();
    }
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The three arguments are ignored; this only forwards to Execute.
      Execute();
    }
  }
}
