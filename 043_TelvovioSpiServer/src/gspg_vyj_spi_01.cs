/*
 * Wraps one call to the VAS stored procedure SPG_VYJ_SPI_01. Each input lives in a typed holder
 * whose SourceColumn names its parameter, and five error outputs forward to the error holders
 * inherited from GSpgLogicGinBase. Callers fill the inputs through the properties or a SetInParams
 * overload, then call Execute, which prepares the procedure, passes six inputs and five outputs,
 * runs it and checks the result. The log number and mode fill themselves in, from the session and
 * as 0, when they are still null at the moment they are read.
 */
#pragma warning disable 1591, 1573

using System;

using Telvovio.General;

using Telvovio.General.ApplicationServer;

using Telvovio.Spi.Interface;

using System.Security;


namespace Telvovio.Spi.Server
{
  #region class gspg_vyj_spi_01
  [SecurityCritical]
  public class gspg_vyj_spi_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region Private member variables
    /// <summary>
    /// The constructor creates each holder once and never replaces it; setters and SetInParams only
    /// overwrite its DbValue.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = null;
    private GInt16 m_oa_com_mode = null;
    private GString m_oa_ixs_spi = null;
    private GString m_oa_ixs_su = null;
    private GString m_oa_ixs_fun = null;
    private GInt16 m_oa_pridelit = null;
    #endregion


    #region Constructor
    /// <summary>
    /// Creates the six input holders and gives each the SourceColumn name of the procedure
    /// parameter it carries.
    /// </summary>
    public gspg_vyj_spi_01(Support.Database.GDatabase db)
      : base(db)
    {
      m_oa_log_por_cislo = new GInt32();
      ((GDbType)m_oa_log_por_cislo).SourceColumn = "a_log_por_cislo";
      m_oa_com_mode = new GInt16();
      ((GDbType)m_oa_com_mode).SourceColumn = "a_com_mode";
      m_oa_ixs_spi = new GString(12);
      ((GDbType)m_oa_ixs_spi).SourceColumn = "a_ixs_spi";
      m_oa_ixs_su = new GString(12);
      ((GDbType)m_oa_ixs_su).SourceColumn = "a_ixs_su";
      m_oa_ixs_fun = new GString(12);
      ((GDbType)m_oa_ixs_fun).SourceColumn = "a_ixs_fun";
      m_oa_pridelit = new GInt16();
      ((GDbType)m_oa_pridelit).SourceColumn = "a_pridelit";
      // Sets the procedure identity (owner VAS, empty package). The next lines name the error
      // outputs through the hiding properties below, so the SourceColumn values land on the
      // inherited base holders.
      base.csOwnerName = "VAS"; base.csPackageName = ""; base.csProcedureName = "SPG_VYJ_SPI_01";
      ((GDbType)v_err_code).SourceColumn = "v_err_code";
      ((GDbType)v_sql_err).SourceColumn = "v_sql_err";
      ((GDbType)v_isam_err).SourceColumn = "v_isam_err";
      ((GDbType)v_err_txt).SourceColumn = "v_err_txt";
      ((GDbType)o_lok_err).SourceColumn = "o_lok_err";
    }


    public gspg_vyj_spi_01() : this(null)
    {
    }
    #endregion


    #region Public properties
    public GInt32 a_log_por_cislo
    {
      get {
        // On the first read of a null holder, the getter copies in the session's LogPorCislo and
        // keeps it. A later change in the session is not picked up unless the property is set
        // again.
        if (((GDbType)m_oa_log_por_cislo).IsNull) ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)base.SessionInfo.LogPorCislo).DbValue;
        return m_oa_log_por_cislo;
      }
      set { ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue; }
    }
    public GInt16 a_com_mode
    {
      get {
        // Mode defaults to 0 when read while null. For example, if only the four-argument
        // SetInParams was used, Execute reads this getter and sends 0.
        if (((GDbType)m_oa_com_mode).IsNull) ((GDbType)m_oa_com_mode).DbValue = 0;
        return m_oa_com_mode;
      }
      set { ((GDbType)m_oa_com_mode).DbValue = ((GDbType)value).DbValue; }
    }
    public GString a_ixs_spi
    {
      get { return m_oa_ixs_spi; }
      // Copies the value into the existing holder instead of swapping the reference, so a holder
      // obtained from the getter earlier sees the change.
      set { ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)value).DbValue; }
    }
    public GString a_ixs_su
    {
      get { return m_oa_ixs_su; }
      set { ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)value).DbValue; }
    }
    public GString a_ixs_fun
    {
      get { return m_oa_ixs_fun; }
      set { ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)value).DbValue; }
    }
    public GInt16 a_pridelit
    {
      get { return m_oa_pridelit; }
      set { ((GDbType)m_oa_pridelit).DbValue = ((GDbType)value).DbValue; }
    }
    /// <summary>
    /// These hiding properties forward to the base holders GinErrCode, GinSqlErr, GinIsamErr and
    /// GinTxtErr, and o_lok_err forwards to GinLokErr. Reads and writes here therefore touch the
    /// base class state.
    /// </summary>
    public new GInt32 v_err_code
    {
      get { return base.GinErrCode; }
      set { ((GDbType)base.GinErrCode).DbValue = ((GDbType)value).DbValue; }
    }
    public new GInt32 v_sql_err
    {
      get { return base.GinSqlErr; }
      set { ((GDbType)base.GinSqlErr).DbValue = ((GDbType)value).DbValue; }
    }
    public new GInt32 v_isam_err
    {
      get { return base.GinIsamErr; }
      set { ((GDbType)base.GinIsamErr).DbValue = ((GDbType)value).DbValue; }
    }
    public new GString v_err_txt
    {
      get { return base.GinTxtErr; }
      set { ((GDbType)base.GinTxtErr).DbValue = ((GDbType)value).DbValue; }
    }
    public new GString o_lok_err
    {
      get { return base.GinLokErr; }
      set { ((GDbType)base.GinLokErr).DbValue = ((GDbType)value).DbValue; }
    }
    #endregion


    #region SetInParams



    /// <summary>
    /// Nastaví seznam vstupních parametrů: A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PRIDELIT
    /// </summary>
    public void SetInParams(GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_pridelit)
    {
      // Every argument is checked before any holder is written, so a null throws
      // GArgumentNullException and leaves every field unchanged. This overload leaves the log
      // number and mode as they were, so the defaults apply at Execute if those were never set.
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_pridelit == null) throw new GArgumentNullException("a_pridelit"); 
      ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)a_ixs_spi).DbValue;
      ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)a_ixs_su).DbValue;
      ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
      ((GDbType)m_oa_pridelit).DbValue = ((GDbType)a_pridelit).DbValue;
    }

    /// <summary>
    /// Nastaví seznam vstupních parametrů: A_LOG_POR_CISLO,A_COM_MODE,A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PRIDELIT
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_pridelit)
    {
      // Uses the same all-or-nothing null check over all six inputs. The values given here replace
      // any session or zero default already filled in.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo"); 
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode"); 
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_pridelit == null) throw new GArgumentNullException("a_pridelit"); 
      ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
      ((GDbType)m_oa_com_mode).DbValue = ((GDbType)a_com_mode).DbValue;
      ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)a_ixs_spi).DbValue;
      ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)a_ixs_su).DbValue;
      ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
      ((GDbType)m_oa_pridelit).DbValue = ((GDbType)a_pridelit).DbValue;
    }
    #endregion
    

    #region Public methods
    public void Execute()
    {
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      // Building this array runs the property getters, so this is the point where the log number
      // and mode defaults get filled in.
      this.SpDefineInParams(new IGDbType[] {this.a_log_por_cislo, this.a_com_mode, this.a_ixs_spi, this.a_ixs_su, this.a_ixs_fun, this.a_pridelit});
      // After the call, callers read the results from these same base error holders through
      // v_err_code and the other output properties.
      this.SpDefineOutParams(new IGDbType[] {this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err});
      this.SpExecute();
      // The result check is reached only after SpExecute returns.
      this.CheckSpResult();
    }


    /// <summary>
    /// Kept for older callers. All three arguments are ignored and the call behaves exactly like
    /// Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
    #endregion
  }
  #endregion
}
