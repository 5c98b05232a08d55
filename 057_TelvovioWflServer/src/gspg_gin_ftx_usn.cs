/*
 * Wraps one stored procedure call that takes a log number, a mode and a start and end date, and
 * reports errors through five output values. A caller supplies the two dates with SetInParams or
 * the setters and then calls Execute. Execute prepares the procedure named in the constructor,
 * binds four inputs and five outputs, runs the call and checks its result. The log number and mode
 * fall back to defaults, while the dates have none.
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
 ///  -- Odstrani vektory slov za rozmezi platnosti
 /// </summary>
 [SecurityCritical]
 public class gspg_gin_ftx_usn
 : GSpgLogicGinBase, GSPGenerator470 
 {
  /// <summary>
  /// Each field's SourceColumn names the parameter it stands for.
  /// </summary>
  private GInt32 m_oa_log_por_cislo = new GInt32 
   {SourceColumn = "a_log_por_cislo"};
  private GInt16 m_oa_com_mode = new GInt16 
   {SourceColumn = "a_com_mode"};
  private GDateTime m_oa_datum_od = new GDateTime 
   {SourceColumn = "a_datum_od"};
  private GDateTime m_oa_datum_do = new GDateTime 
   {SourceColumn = "a_datum_do"};

  /// <summary>
  /// </summary>
  /// <param name = "db">Database</param>
  public gspg_gin_ftx_usn(GDatabase db)
   :base(db) 
  {
   csOwnerName = "VAS";
   csPackageName = "";
   csProcedureName = "SPG_GIN_FTX_USN";
  }
  /// <summary>
  /// </summary>
  public gspg_gin_ftx_usn() 
  : this((GDatabase)null) 
  {
  }
  public GInt32 a_log_por_cislo
  {
   get{
    // An unset log number is taken from SessionInfo.LogPorCislo when first read and written into
    // the field, so it is not looked up again.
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
    // A null mode reads as 0 and keeps that value from then on.
    if (m_oa_com_mode.IsNull)
    {
     m_oa_com_mode.DbValue = 0;
    }
    return m_oa_com_mode; }
   set{
    m_oa_com_mode = value; }
  }

  public GDateTime a_datum_od
  {
   // Unlike the log number and mode, the dates get no default; whatever the fields hold when
   // Execute runs is what gets sent.
   get{
    return m_oa_datum_od; }
   set{
    m_oa_datum_od = value; }
  }

  public GDateTime a_datum_do
  {
   get{
    return m_oa_datum_do; }
   set{
    m_oa_datum_do = value; }
  }

  public GInt32 o_gor_err
  {
   // Each error output forwards to a Gin* member of the base class, so Execute binds the base
   // class's error holders as out parameters.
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
  /// <param name = "a_datum_od"">a_datum_od"</param>
  /// <param name = "a_datum_do"">a_datum_do"</param>
  public void SetInParams(GDateTime a_datum_od, GDateTime a_datum_do)
  {
   // Both dates are null-checked before either is copied, so a missing one throws
   // GArgumentNullException and neither field changes.
   if (a_datum_od == null) { throw new GArgumentNullException("a_datum_od"); }
   if (a_datum_do == null) { throw new GArgumentNullException("a_datum_do"); }
   this.m_oa_datum_od.DbValue = a_datum_od.DbValue;
   this.m_oa_datum_do.DbValue = a_datum_do.DbValue;
  }
  /// <summary>
  /// </summary>
  /// <param name = "a_log_por_cislo"">a_log_por_cislo"</param>
  /// <param name = "a_com_mode"">a_com_mode"</param>
  /// <param name = "a_datum_od"">a_datum_od"</param>
  /// <param name = "a_datum_do"">a_datum_do"</param>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GDateTime a_datum_od, GDateTime a_datum_do)
  {
   // The log number and mode set here replace the session and zero defaults, unless their DbValue
   // is null.
   if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
   if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
   if (a_datum_od == null) { throw new GArgumentNullException("a_datum_od"); }
   if (a_datum_do == null) { throw new GArgumentNullException("a_datum_do"); }
   this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
   this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
   this.m_oa_datum_od.DbValue = a_datum_od.DbValue;
   this.m_oa_datum_do.DbValue = a_datum_do.DbValue;
  }

  /// <summary>
  /// Executes the API
  /// </summary>
  public void Execute()
  {
   // The order is prepare, inputs, outputs, execute, CheckSpResult; the defaults for the log
   // number and mode are applied as the input array is built.
   SpPrepare(OwnerName, PackageName, ProcedureName);

   SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_datum_od, a_datum_do});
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
   // The three arguments are ignored; only Execute runs.
   Execute();
  }
 }
}
