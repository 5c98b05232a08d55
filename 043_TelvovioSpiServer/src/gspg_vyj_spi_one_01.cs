/*
 * Wraps one call to the VAS stored procedure SPG_VYJ_SPI_ONE_01, which takes an extra a_ixp input
 * ahead of the three a_ixs keys and a_pridelit. Inputs sit in typed holders tagged with
 * SourceColumn names, and the five o_ prefixed outputs forward to the error holders of
 * GSpgLogicGinBase. A caller sets inputs by property or SetInParams, then calls Execute, which
 * prepares the procedure, binds seven inputs and five outputs, runs it and checks the result. The
 * log number falls back to the session value and the mode to 0 when either is still null at the
 * moment it is read.
 */
#pragma warning disable 1591, 1573

using System;

using Telvovio.General;
using Telvovio.Gin.Interface;

using Telvovio.General.ApplicationServer;

using Telvovio.Spi.Interface;

using System.Security;


namespace Telvovio.Spi.Server
{
  #region class gspg_vyj_spi_one_01
  [SecurityCritical]
  public class gspg_vyj_spi_one_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region Private member variables
    /// <summary>
    /// The holders are built once in the constructor and never reassigned; every write copies a
    /// DbValue into them.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = null;
    private GInt16 m_oa_com_mode = null;
    private GString m_oa_ixp = null;
    private GString m_oa_ixs_spi = null;
    private GString m_oa_ixs_su = null;
    private GString m_oa_ixs_fun = null;
    private GInt16 m_oa_pridelit = null;
    #endregion


    #region Constructor
    /// <summary>
    /// Creates the seven input holders and tags each with the SourceColumn name of its procedure
    /// parameter.
    /// </summary>
    public gspg_vyj_spi_one_01(Support.Database.GDatabase db)
      : base(db)
    {
      m_oa_log_por_cislo = new GInt32();
      ((GDbType)m_oa_log_por_cislo).SourceColumn = "a_log_por_cislo";
      m_oa_com_mode = new GInt16();
      ((GDbType)m_oa_com_mode).SourceColumn = "a_com_mode";
      m_oa_ixp = new GString(12);
      ((GDbType)m_oa_ixp).SourceColumn = "a_ixp";
      m_oa_ixs_spi = new GString(12);
      ((GDbType)m_oa_ixs_spi).SourceColumn = "a_ixs_spi";
      m_oa_ixs_su = new GString(12);
      ((GDbType)m_oa_ixs_su).SourceColumn = "a_ixs_su";
      m_oa_ixs_fun = new GString(12);
      ((GDbType)m_oa_ixs_fun).SourceColumn = "a_ixs_fun";
      m_oa_pridelit = new GInt16();
      ((GDbType)m_oa_pridelit).SourceColumn = "a_pridelit";
      // Fixes the procedure identity (owner VAS, empty package). The following lines name the
      // inherited error holders, reached through the o_ properties below.
      base.csOwnerName = "VAS"; base.csPackageName = ""; base.csProcedureName = "SPG_VYJ_SPI_ONE_01";
      ((GDbType)o_err_code).SourceColumn = "o_err_code";
      ((GDbType)o_sql_err).SourceColumn = "o_sql_err";
      ((GDbType)o_isam_err).SourceColumn = "o_isam_err";
      ((GDbType)o_err_txt).SourceColumn = "o_err_txt";
      ((GDbType)o_lok_err).SourceColumn = "o_lok_err";
    }


    public gspg_vyj_spi_one_01() : this(null)
    {
    }
    #endregion


    #region Public properties
    public GInt32 a_log_por_cislo
    {
      get {
        // The first read of a null holder stores the session's LogPorCislo and keeps it. Later
        // reads return that stored number even if the session value changes.
        if (((GDbType)m_oa_log_por_cislo).IsNull) ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)base.SessionInfo.LogPorCislo).DbValue;
        return m_oa_log_por_cislo;
      }
      set { ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue; }
    }
    public GInt16 a_com_mode
    {
      get {
        // When read while null, mode becomes 0. For example, a caller using the five-argument
        // SetInParams and never touching a_com_mode sends 0 from Execute.
        if (((GDbType)m_oa_com_mode).IsNull) ((GDbType)m_oa_com_mode).DbValue = 0;
        return m_oa_com_mode;
      }
      set { ((GDbType)m_oa_com_mode).DbValue = ((GDbType)value).DbValue; }
    }
    /// <summary>
    /// Unlike the log number and mode, a_ixp has no fallback in its getter, so Execute passes
    /// whatever the holder currently holds.
    /// </summary>
    public GString a_ixp
    {
      get { return m_oa_ixp; }
      // The setter copies into the existing holder rather than replacing it, so references handed
      // out earlier stay live.
      set { ((GDbType)m_oa_ixp).DbValue = ((GDbType)value).DbValue; }
    }
    public GString a_ixs_spi
    {
      get { return m_oa_ixs_spi; }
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
    /// Each o_ property hides a base member and forwards to GinErrCode, GinSqlErr, GinIsamErr,
    /// GinTxtErr or GinLokErr. Values written or read here live in the base class.
    /// </summary>
    public new GInt32 o_err_code
    {
      get { return base.GinErrCode; }
      set { ((GDbType)base.GinErrCode).DbValue = ((GDbType)value).DbValue; }
    }
    public new GInt32 o_sql_err
    {
      get { return base.GinSqlErr; }
      set { ((GDbType)base.GinSqlErr).DbValue = ((GDbType)value).DbValue; }
    }
    public new GInt32 o_isam_err
    {
      get { return base.GinIsamErr; }
      set { ((GDbType)base.GinIsamErr).DbValue = ((GDbType)value).DbValue; }
    }
    public new GString o_err_txt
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
    /// Nastaví seznam vstupních parametrů: A_IXP,A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PRIDELIT
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_pridelit)
    {
      // All five arguments are null-checked before any assignment, so a single null throws
      // GArgumentNullException with nothing changed. The log number and mode keep their previous
      // state and fall back to their defaults at Execute if never set.
      if (a_ixp == null) throw new GArgumentNullException("a_ixp"); 
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_pridelit == null) throw new GArgumentNullException("a_pridelit"); 
      ((GDbType)m_oa_ixp).DbValue = ((GDbType)a_ixp).DbValue;
      ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)a_ixs_spi).DbValue;
      ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)a_ixs_su).DbValue;
      ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
      ((GDbType)m_oa_pridelit).DbValue = ((GDbType)a_pridelit).DbValue;
    }

    /// <summary>
    /// Nastaví seznam vstupních parametrů: A_LOG_POR_CISLO,A_COM_MODE,A_IXP,A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PRIDELIT
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_pridelit)
    {
      // This overload checks all seven inputs the same all-or-nothing way. The explicit log number
      // and mode it copies override any default already stored.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo"); 
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode"); 
      if (a_ixp == null) throw new GArgumentNullException("a_ixp"); 
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_pridelit == null) throw new GArgumentNullException("a_pridelit"); 
      ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
      ((GDbType)m_oa_com_mode).DbValue = ((GDbType)a_com_mode).DbValue;
      ((GDbType)m_oa_ixp).DbValue = ((GDbType)a_ixp).DbValue;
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
      // Building this array calls the getters, so the session log number and the zero mode are
      // filled in here if still null.
      this.SpDefineInParams(new IGDbType[] {this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_ixs_spi, this.a_ixs_su, this.a_ixs_fun, this.a_pridelit});
      // The outputs are the base error holders, so after the call their values can be read through
      // o_err_code and the other o_ properties.
      this.SpDefineOutParams(new IGDbType[] {this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err});
      this.SpExecute();
      // The result check runs only once SpExecute has returned.
      this.CheckSpResult();
    }


    /// <summary>
    /// Retained for older callers. The AutoLog, AutoEndTrans and LogPorCislo arguments have no
    /// effect, and the call is just Execute.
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
