/*
 * Calls the stored procedure spg_vsk_cln_skr01 with owner "vas" in the same way as the other
 * wrappers here. It takes one specific input, a_ixs_vsk, and one specific output, the 12-character
 * outparam_6. Inputs are stored in private holders through the properties or SetInParams. Execute
 * or DbExecute then hand the input holders, followed by the five shared error holders and
 * outparam_6, to the base class. The log number and mode get defaults on first read, so the values
 * sent depend on when the getters are first used.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using System.Security;

namespace Telvovio.Adm.Server
{
  [SecurityCritical]
  public class gspg_vsk_cln_skr01 : GSpgLogicGinBase, GSPGenerator470
  {
    public gspg_vsk_cln_skr01(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_cln_skr01";
      // Because these getters return the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr
      // and GinLokErr, the column names are set on those shared holders.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Leaves the database null by chaining to the main constructor.
    /// </summary>
    public gspg_vsk_cln_skr01() : this(null)
    {
    }
    
    //interne datove atributy
    private GInt32 m_oa_log_por_cislo = new GInt32()	{ SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16()	{ SourceColumn = "a_com_mode" };
    private GString m_oa_ixs_vsk = new GString(12)	{ SourceColumn = "a_ixs_vsk" };
    /// <summary>
    /// outparam_6 is filled only as an output, and both Execute and DbExecute list it last.
    /// </summary>
    private GString m_ooutparam_6 = new GString(12)	{ SourceColumn = "outparam_6" };
    //vstupy
    public GInt32 a_log_por_cislo
    {
      // An unset log number is copied from SessionInfo.LogPorCislo at its first read, normally in
      // Execute. After that it stays fixed even if the session value changes.
      get { if (m_oa_log_por_cislo.IsNull)  m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }
    public GInt16 a_com_mode
    {
      // A mode that was never set becomes 0 when first read.
      get { if (m_oa_com_mode.IsNull)  m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }
    public GString a_ixs_vsk
    {
      get { return m_oa_ixs_vsk; }
      // Only DbValue is copied, so the holder object owned by this instance is kept.
      set { m_oa_ixs_vsk.DbValue = value.DbValue; }
    }
    //vystupy
    public GInt32 o_err_code
    {
      get { return GinErrCode; }
      // Writing here changes the base class's GinErrCode, because this property has no field of
      // its own.
      set { GinErrCode.DbValue = value.DbValue;}
    }
    public GInt32 o_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue;}
    }
    public GInt32 o_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue;}
    }
    public GString o_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue;}
    }
    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue;}
    }
    public GString outparam_6
    {
      get { return m_ooutparam_6; }
      set { m_ooutparam_6.DbValue = value.DbValue; }
    }
    
    //nastavit vstupni parametry procedury
    public void SetInParams(GString a_ixs_vsk)
    {
      // Changes only a_ixs_vsk. The log number and mode are left as they were.
      if( a_ixs_vsk == null ) { throw new GArgumentNullException("a_ixs_vsk"); }
      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk)
    {
      // Every argument is checked before anything is assigned, so a null argument throws and
      // leaves the earlier values in place.
      if( a_log_por_cislo == null ) { throw new GArgumentNullException("a_log_por_cislo"); }
      if( a_com_mode == null ) { throw new GArgumentNullException("a_com_mode"); }
      if( a_ixs_vsk == null ) { throw new GArgumentNullException("a_ixs_vsk"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }
    //nastavit vstupni a vystupni parametry procedury a spustit vykonavani
    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Inputs go first and outputs second, in the same order as the arrays in DbExecute. Keep the
      // two methods in step when the parameters change.
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_vsk);
      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, outparam_6);
      SpExecute();
      CheckSpResult();
    }
    public void DbExecute(int a_error_location_code)
    {
      // Runs the procedure in one base-class call, with the error location code and the same two
      // holder lists.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
        new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_vsk },
        new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, outparam_6 });
    }
    [System.ObsoleteAttribute()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // AutoLog, AutoEndTrans and LogPorCislo are not used, and the call goes straight to Execute.
      Execute();
    }
  }
}
