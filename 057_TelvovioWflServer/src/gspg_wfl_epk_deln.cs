/*
 * Holds the inputs for the database procedure SPG_WFL_EPK_DELN, owned by VAS, and runs it through
 * the GSpgLogicGinBase helpers. The three inputs, a_log_por_cislo, a_com_mode and a_ixp, are
 * filled through SetInParams or the properties, and Execute prepares, binds, runs and checks the
 * call. The log number and mode get lazy getter defaults, and the five outputs map onto the base
 * class's Gin error members.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
  //<summary>
  // Procedura:       SPG_WFL_EPK_DELN                                 
  // Databáze:        GIN                                               
  //</summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_epk_deln : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Sets the three names that SpPrepare receives; no SourceColumn tags are put on the output
    /// members here.
    /// </summary>
    public gspg_wfl_epk_deln(Telvovio.Support.Database.GDatabase db):base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFL_EPK_DELN";
    }

    public gspg_wfl_epk_deln():this((Telvovio.Support.Database.GDatabase)null)
    {
    }


    #region Concrete parameters

    #region a_log_por_cislo

    private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32{SourceColumn = "a_log_por_cislo"};
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // When null, it is filled from SessionInfo.LogPorCislo on first read and kept from then
        // on.
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set
      {
        // Swaps in the given object itself instead of copying its DbValue, so after a set the
        // initializer's object and its SourceColumn tag are no longer the ones used.
        m_oa_log_por_cislo=value;
      }
    }
    /// <summary>
    /// Sets only a_ixp; the log number and mode stay as they are and fall back to their getter
    /// defaults at Execute if still null.
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixp)
    {
      if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
      m_oa_ixp.DbValue=a_ixp.DbValue;
    }
    #endregion
    #region a_com_mode

    private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16{SourceColumn = "a_com_mode"};
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // Becomes 0 when still null at read time.
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue=0;
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode=value;
      }
    }
    /// <summary>
    /// All three checks come before any copy, so a null argument changes nothing.
    /// </summary>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,Telvovio.General.GInt16 a_com_mode,Telvovio.General.GString a_ixp)
    {
      if (a_log_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      if (a_com_mode==null) throw new Telvovio.General.GArgumentNullException("a_com_mode");
      if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixp.DbValue=a_ixp.DbValue;
    }
    #endregion
    #region a_ixp

    private Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12){SourceColumn = "a_ixp"};
    public Telvovio.General.GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set
      {
        m_oa_ixp=value;
      }
    }
    #endregion

    #endregion
    #region Concrete returns

    #region v_err_code
    public Telvovio.General.GInt32 v_err_code
    {
      get { return GinErrCode; }
      // Assigns the base member itself rather than its DbValue, as the other four output setters
      // here do too.
      set { GinErrCode = value; }
    }
    #endregion
    #region v_sql_err
    public Telvovio.General.GInt32 v_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr = value; }
    }
    #endregion
    #region v_isam_err
    public Telvovio.General.GInt32 v_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr = value; }
    }
    #endregion
    #region v_err_txt
    public Telvovio.General.GString v_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr = value; }
    }
    #endregion
    #region o_lok_err
    public Telvovio.General.GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr = value; }
    }
    #endregion

    #endregion

    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading a_log_por_cislo and a_com_mode as arguments applies their defaults before they are
      // bound.
      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp);
      SpDefineOutParams(v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err);
      SpExecute();
      CheckSpResult();
    }

    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // All three arguments are ignored.
      Execute();
    }

  }
}
