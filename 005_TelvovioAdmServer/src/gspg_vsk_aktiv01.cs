/*
 * Calls one database stored procedure, spg_vsk_aktiv01 with owner "vas", through the base class
 * GSpgLogicGinBase. The caller fills inputs through the properties or SetInParams, then calls
 * Execute or DbExecute, which pass the input holders and then the output holders to base-class
 * calls. Two inputs fill themselves when first read: the log number from SessionInfo and the mode
 * with 0. The values sent are therefore fixed by the first read. The error outputs are the base
 * class's Gin holders, and only o_ixs_spn is held by this class.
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
  public class gspg_vsk_aktiv01 : GSpgLogicGinBase, GSPGenerator470
  {
    public gspg_vsk_aktiv01(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_aktiv01";
      // The output getters return the base-class Gin holders, so these column names are set on
      // objects shared with the base class.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Chains to the main constructor with a null database.
    /// </summary>
    public gspg_vsk_aktiv01() : this(null)
    {
    }
    
    //interne datove atributy
    private GInt32 m_oa_log_por_cislo = new GInt32()	{ SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16()	{ SourceColumn = "a_com_mode" };
    private GString m_oa_ico = new GString(10)	{ SourceColumn = "a_ico" };
    private GString m_oo_ixs_spn = new GString(12)	{ SourceColumn = "o_ixs_spn" };
    //vstupy
    public GInt32 a_log_por_cislo
    {
      // Execute reads this getter, so an unset log number is taken from SessionInfo.LogPorCislo.
      // Once filled the holder is no longer null, so later session changes are not picked up.
      get { if (m_oa_log_por_cislo.IsNull)  m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }
    public GInt16 a_com_mode
    {
      // Example: if neither the setter nor the three-argument SetInParams gave a mode, the first
      // read stores 0 and Execute sends 0.
      get { if (m_oa_com_mode.IsNull)  m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }
    public GString a_ico
    {
      get { return m_oa_ico; }
      // Setters copy DbValue into the existing holder instead of replacing it, so references
      // already handed out by the getter stay current.
      set { m_oa_ico.DbValue = value.DbValue; }
    }
    //vystupy
    public GInt32 o_err_code
    {
      get { return GinErrCode; }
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
    public GString o_ixs_spn
    {
      get { return m_oo_ixs_spn; }
      set { m_oo_ixs_spn.DbValue = value.DbValue; }
    }
    
    //nastavit vstupni parametry procedury
    public void SetInParams(GString a_ico)
    {
      // Sets only a_ico. The log number and mode keep their earlier values, or take the getter
      // defaults if never set.
      if( a_ico == null ) { throw new GArgumentNullException("a_ico"); }
      m_oa_ico.DbValue = a_ico.DbValue;
    }
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico)
    {
      // All three arguments are checked before any is assigned, so a null argument throws and
      // leaves every holder unchanged.
      if( a_log_por_cislo == null ) { throw new GArgumentNullException("a_log_por_cislo"); }
      if( a_com_mode == null ) { throw new GArgumentNullException("a_com_mode"); }
      if( a_ico == null ) { throw new GArgumentNullException("a_ico"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ico.DbValue = a_ico.DbValue;
    }
    //nastavit vstupni a vystupni parametry procedury a spustit vykonavani
    public void Execute()
    {
      // The input and output lists here match the arrays in DbExecute, so a change to the
      // parameters has to be made in both.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ico);
      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn);
      SpExecute();
      CheckSpResult();
    }
    public void DbExecute(int a_error_location_code)
    {
      // Passes the error location code, the same names and the same holder arrays in one
      // base-class DbExecute call instead of the step-by-step Sp calls.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
        new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico },
        new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn });
    }
    [System.ObsoleteAttribute()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // All three arguments are ignored, so this behaves exactly like Execute.
      Execute();
    }
  }
}
