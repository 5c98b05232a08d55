/*
 * Wraps one stored procedure call that sends a log number, a mode, two word strings (a_slovo,
 * a_slovo_sdia), a string a_ixp and a column index, and reports errors through five output values.
 * A caller sets the inputs through SetInParams or the setters and then calls Execute. Execute
 * prepares the procedure named in the constructor, binds the six inputs and the five outputs, runs
 * the call and checks its result. The log number and mode have fallback values, and the error
 * outputs belong to the base class.
 */
namespace Telvovio.Wfl.Server
{
 using System;
 using System.Xml.Serialization;
 using System.Security;
 using System.Data.Common;
 using Telvovio.General;
 using Telvovio.General.ApplicationInterface;  
 using Telvovio.General.ApplicationServer;
 using Telvovio.General.GeneratedBy;
 using Telvovio.Support.Database;
 using Telvovio.Ginis.DbModel;
 /// <summary>
 ///  -- ulozi vektor NESKLONOVANEHO slova do syst tabulky VASW
 /// </summary>
 [SecurityCritical]
 public class gspg_gin_ftx_addw
 : GSpgLogicGinBase, GSPGenerator470 
 {
  /// <summary>
  /// SourceColumn on each field carries the matching parameter name.
  /// </summary>
  private GInt32 m_oa_log_por_cislo = new GInt32 
   {SourceColumn = "a_log_por_cislo"};
  private GInt16 m_oa_com_mode = new GInt16 
   {SourceColumn = "a_com_mode"};
  private GString m_oa_ixp = new GString(12) 
   {SourceColumn = "a_ixp"};
  private GString m_oa_slovo = new GString(100) 
   {SourceColumn = "a_slovo"};
  private GString m_oa_slovo_sdia = new GString(100) 
   {SourceColumn = "a_slovo_sdia"};
  private GInt16 m_oa_sloupec_index = new GInt16 
   {SourceColumn = "a_sloupec_index"};

  /// <summary>
  /// </summary>
  /// <param name = "db">Database</param>
  public gspg_gin_ftx_addw(GDatabase db)
   :base(db) 
  {
   csOwnerName = "VAS";
   csPackageName = "";
   csProcedureName = "SPG_GIN_FTX_ADDW";
  }
  /// <summary>
  /// </summary>
  public gspg_gin_ftx_addw() 
  : this((GDatabase)null) 
  {
  }
  public GInt32 a_log_por_cislo
  {
   get{
    // When no log number was set, the first read copies it from SessionInfo.LogPorCislo into the
    // field, so every later read, including the one in Execute, returns that same value.
    if (m_oa_log_por_cislo.IsNull)
    {
     m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
    }
    return m_oa_log_por_cislo; }
   set{
    m_oa_log_por_cislo = value; }
  }

  public GInt16 a_com_mode
  {
   get{
    // A null mode becomes 0 on first read and stays 0 until the caller assigns something else.
    if (m_oa_com_mode.IsNull)
    {
     m_oa_com_mode.DbValue = 0;
    }
    return m_oa_com_mode; }
   set{
    m_oa_com_mode = value; }
  }

  public GString a_ixp
  {
   get{
    return m_oa_ixp; }
   set{
    m_oa_ixp = value; }
  }

  public GString a_slovo
  {
   get{
    return m_oa_slovo; }
   set{
    m_oa_slovo = value; }
  }

  public GString a_slovo_sdia
  {
   get{
    return m_oa_slovo_sdia; }
   set{
    m_oa_slovo_sdia = value; }
  }

  public GInt16 a_sloupec_index
  {
   get{
    return m_oa_sloupec_index; }
   set{
    m_oa_sloupec_index = value; }
  }

  public GInt32 o_gor_err
  {
   // These outputs delegate to GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr on the
   // base class, so the objects bound as out parameters are the base class's own error holders.
   get{return GinErrCode;}
   set{
    GinErrCode = value;}
  }

  public GInt32 o_sql_err
  {
   get{return GinSqlErr;}
   set{
    GinSqlErr = value;}
  }

  public GInt32 o_isam_err
  {
   get{return GinIsamErr;}
   set{
    GinIsamErr = value;}
  }

  public GString o_txt_err
  {
   get{return GinTxtErr;}
   set{
    GinTxtErr = value;}
  }

  public GString o_lok_err
  {
   get{return GinLokErr;}
   set{
    GinLokErr = value;}
  }
  /// <summary>
  /// </summary>
  /// <param name = "a_ixp"">a_ixp"</param>
  /// <param name = "a_slovo"">a_slovo"</param>
  /// <param name = "a_slovo_sdia"">a_slovo_sdia"</param>
  /// <param name = "a_sloupec_index"">a_sloupec_index"</param>
  public void SetInParams(GString a_ixp, GString a_slovo, GString a_slovo_sdia, GInt16 a_sloupec_index)
  {
   // Every argument is checked before any field is written, so one null throws
   // GArgumentNullException with nothing half-set. The log number and mode are not set here and
   // fall back to their getter defaults.
   if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
   if (a_slovo == null) { throw new GArgumentNullException("a_slovo"); }
   if (a_slovo_sdia == null) { throw new GArgumentNullException("a_slovo_sdia"); }
   if (a_sloupec_index == null) { throw new GArgumentNullException("a_sloupec_index"); }
   this.m_oa_ixp.DbValue = a_ixp.DbValue;
   this.m_oa_slovo.DbValue = a_slovo.DbValue;
   this.m_oa_slovo_sdia.DbValue = a_slovo_sdia.DbValue;
   this.m_oa_sloupec_index.DbValue = a_sloupec_index.DbValue;
  }
  /// <summary>
  /// </summary>
  /// <param name = "a_log_por_cislo"">a_log_por_cislo"</param>
  /// <param name = "a_com_mode"">a_com_mode"</param>
  /// <param name = "a_ixp"">a_ixp"</param>
  /// <param name = "a_slovo"">a_slovo"</param>
  /// <param name = "a_slovo_sdia"">a_slovo_sdia"</param>
  /// <param name = "a_sloupec_index"">a_sloupec_index"</param>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_slovo, GString a_slovo_sdia, GInt16 a_sloupec_index)
  {
   // The fuller overload also fixes the log number and mode. A value whose DbValue is null still
   // triggers the getter's session or zero default.
   if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
   if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
   if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
   if (a_slovo == null) { throw new GArgumentNullException("a_slovo"); }
   if (a_slovo_sdia == null) { throw new GArgumentNullException("a_slovo_sdia"); }
   if (a_sloupec_index == null) { throw new GArgumentNullException("a_sloupec_index"); }
   this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
   this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
   this.m_oa_ixp.DbValue = a_ixp.DbValue;
   this.m_oa_slovo.DbValue = a_slovo.DbValue;
   this.m_oa_slovo_sdia.DbValue = a_slovo_sdia.DbValue;
   this.m_oa_sloupec_index.DbValue = a_sloupec_index.DbValue;
  }

  /// <summary>
  /// Executes the API
  /// </summary>
  public void Execute()
  {
   // Prepare comes first, then the input array, then the output array, then the call and the
   // result check. The getters for the log number and mode run while the input array is built,
   // which is where their defaults take effect.
   SpPrepare(OwnerName, PackageName, ProcedureName);

   SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_slovo, a_slovo_sdia, a_sloupec_index});
   SpDefineOutParams(new IGDbType[]{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err});
   SpExecute();
   CheckSpResult();
  }

  /// <summary>
  /// Executes the api with common calling convention used in GSP (Telvovio Server Pages)
  /// </summary>
  [Obsolete]
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
  {
   // AutoLog, AutoEndTrans and LogPorCislo have no effect; the method just calls Execute.
   Execute();
  }
 }
}
