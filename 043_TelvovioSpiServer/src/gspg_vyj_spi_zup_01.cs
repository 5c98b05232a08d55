/*
 * Wraps one call to the VAS stored procedure SPG_VYJ_SPI_ZUP_01. It passes a_ixs_zup ahead of the
 * a_ixs_spi, a_ixs_su and a_ixs_fun keys, and a_predat where the related wrappers pass a_pridelit.
 * Inputs are typed holders tagged with SourceColumn names, and the five o_ outputs forward to the
 * error holders of GSpgLogicGinBase. Callers set inputs by property or SetInParams, then Execute
 * prepares the procedure, binds seven inputs and five outputs, runs it and checks the result. The
 * log number and mode default to the session value and 0 when still null at the moment they are
 * read.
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
  #region class gspg_vyj_spi_zup_01
  [SecurityCritical]
  public class gspg_vyj_spi_zup_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    #region Private member variables
    /// <summary>
    /// The constructor allocates each holder once and the code never reassigns it; all later writes
    /// replace only its DbValue.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = null;
    private GInt16 m_oa_com_mode = null;
    private GString m_oa_ixs_zup = null;
    private GString m_oa_ixs_spi = null;
    private GString m_oa_ixs_su = null;
    private GString m_oa_ixs_fun = null;
    private GInt16 m_oa_predat = null;
    #endregion


    #region Constructor
    /// <summary>
    /// Creates the seven input holders and labels each with the SourceColumn of the procedure
    /// parameter it feeds.
    /// </summary>
    public gspg_vyj_spi_zup_01(Support.Database.GDatabase db)
      : base(db)
    {
      m_oa_log_por_cislo = new GInt32();
      ((GDbType)m_oa_log_por_cislo).SourceColumn = "a_log_por_cislo";
      m_oa_com_mode = new GInt16();
      ((GDbType)m_oa_com_mode).SourceColumn = "a_com_mode";
      m_oa_ixs_zup = new GString(12);
      ((GDbType)m_oa_ixs_zup).SourceColumn = "a_ixs_zup";
      m_oa_ixs_spi = new GString(12);
      ((GDbType)m_oa_ixs_spi).SourceColumn = "a_ixs_spi";
      m_oa_ixs_su = new GString(12);
      ((GDbType)m_oa_ixs_su).SourceColumn = "a_ixs_su";
      m_oa_ixs_fun = new GString(12);
      ((GDbType)m_oa_ixs_fun).SourceColumn = "a_ixs_fun";
      m_oa_predat = new GInt16();
      ((GDbType)m_oa_predat).SourceColumn = "a_predat";
      // Sets the procedure identity (owner VAS, empty package). The next lines label the inherited
      // error holders through the hiding o_ properties further down.
      base.csOwnerName = "VAS"; base.csPackageName = ""; base.csProcedureName = "SPG_VYJ_SPI_ZUP_01";
      ((GDbType)o_err_code).SourceColumn = "o_err_code";
      ((GDbType)o_sql_err).SourceColumn = "o_sql_err";
      ((GDbType)o_isam_err).SourceColumn = "o_isam_err";
      ((GDbType)o_err_txt).SourceColumn = "o_err_txt";
      ((GDbType)o_lok_err).SourceColumn = "o_lok_err";
    }


    public gspg_vyj_spi_zup_01() : this(null)
    {
    }
    #endregion


    #region Public properties
    public GInt32 a_log_por_cislo
    {
      get {
        // When the holder is null on read, the getter copies in the session's LogPorCislo and
        // keeps it. After that first read, session changes no longer reach this value unless it is
        // set again.
        if (((GDbType)m_oa_log_por_cislo).IsNull) ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)base.SessionInfo.LogPorCislo).DbValue;
        return m_oa_log_por_cislo;
      }
      set { ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue; }
    }
    public GInt16 a_com_mode
    {
      get {
        // Mode falls back to 0 if read while null. For example, using only the five-argument
        // SetInParams means Execute reads this getter and sends 0.
        if (((GDbType)m_oa_com_mode).IsNull) ((GDbType)m_oa_com_mode).DbValue = 0;
        return m_oa_com_mode;
      }
      set { ((GDbType)m_oa_com_mode).DbValue = ((GDbType)value).DbValue; }
    }
    /// <summary>
    /// a_ixs_zup, like the other key inputs and a_predat, has no getter fallback, so Execute sends
    /// the holder's current value.
    /// </summary>
    public GString a_ixs_zup
    {
      get { return m_oa_ixs_zup; }
      // Writes copy into the existing holder instead of swapping it, so a holder fetched from the
      // getter earlier reflects the new value.
      set { ((GDbType)m_oa_ixs_zup).DbValue = ((GDbType)value).DbValue; }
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
    public GInt16 a_predat
    {
      get { return m_oa_predat; }
      set { ((GDbType)m_oa_predat).DbValue = ((GDbType)value).DbValue; }
    }
    /// <summary>
    /// The hiding properties map the o_ outputs onto the base holders GinErrCode, GinSqlErr,
    /// GinIsamErr, GinTxtErr and GinLokErr, so all error state lives in the base class.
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
    /// Nastaví seznam vstupních parametrů: A_IXS_ZUP,A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PREDAT
    /// </summary>
    public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_predat)
    {
      // Every argument is checked before anything is copied, so a null throws
      // GArgumentNullException with all fields untouched. The log number and mode stay as they
      // were and get their defaults at Execute if never set.
      if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup"); 
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_predat == null) throw new GArgumentNullException("a_predat"); 
      ((GDbType)m_oa_ixs_zup).DbValue = ((GDbType)a_ixs_zup).DbValue;
      ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)a_ixs_spi).DbValue;
      ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)a_ixs_su).DbValue;
      ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
      ((GDbType)m_oa_predat).DbValue = ((GDbType)a_predat).DbValue;
    }

    /// <summary>
    /// Nastaví seznam vstupních parametrů: A_LOG_POR_CISLO,A_COM_MODE,A_IXS_ZUP,A_IXS_SPI,A_IXS_SU,A_IXS_FUN,A_PREDAT
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt16 a_predat)
    {
      // Applies the same all-or-nothing check across all seven inputs. Its explicit log number and
      // mode take the place of any default already stored.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo"); 
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode"); 
      if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup"); 
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi"); 
      if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su"); 
      if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun"); 
      if (a_predat == null) throw new GArgumentNullException("a_predat"); 
      ((GDbType)m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
      ((GDbType)m_oa_com_mode).DbValue = ((GDbType)a_com_mode).DbValue;
      ((GDbType)m_oa_ixs_zup).DbValue = ((GDbType)a_ixs_zup).DbValue;
      ((GDbType)m_oa_ixs_spi).DbValue = ((GDbType)a_ixs_spi).DbValue;
      ((GDbType)m_oa_ixs_su).DbValue = ((GDbType)a_ixs_su).DbValue;
      ((GDbType)m_oa_ixs_fun).DbValue = ((GDbType)a_ixs_fun).DbValue;
      ((GDbType)m_oa_predat).DbValue = ((GDbType)a_predat).DbValue;
    }
    #endregion
    

    #region Public methods
    public void Execute()
    {
      this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
      // Reading the properties to build this array triggers the getters, which is when the log
      // number and mode defaults get filled in.
      this.SpDefineInParams(new IGDbType[] {this.a_log_por_cislo, this.a_com_mode, this.a_ixs_zup, this.a_ixs_spi, this.a_ixs_su, this.a_ixs_fun, this.a_predat});
      // These are the base error holders, so after the call callers read the results through
      // o_err_code and the other o_ properties.
      this.SpDefineOutParams(new IGDbType[] {this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err});
      this.SpExecute();
      // CheckSpResult is reached only after SpExecute has returned.
      this.CheckSpResult();
    }


    /// <summary>
    /// Kept so older callers still compile. Its three arguments are unused and it just runs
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
