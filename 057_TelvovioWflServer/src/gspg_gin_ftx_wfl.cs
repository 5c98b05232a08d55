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
 ///  -- projde vsechny slova seznamu v ELE v zadanem obdobi podle data platnosti (ELE_PLATNOST_OD) a ulozi vektory jednotlivych slov do systemove tabulky VASW
 /// </summary>
 [SecurityCritical]
 public class gspg_gin_ftx_wfl
 : GSpgLogicGinBase, GSPGenerator470 
 {
  /// <summary>
  /// Null is replaced by the session log number when the property is read.
  /// </summary>
  private GInt32 m_oa_log_por_cislo = new GInt32 
   {SourceColumn = "a_log_por_cislo"};
  private GInt16 m_oa_com_mode = new GInt16 
   {SourceColumn = "a_com_mode"};
  /// <summary>
  /// The range ends are passed through with no default; a null that is never set goes to the
  /// procedure as null.
  /// </summary>
  private GDateTime m_oa_datum_od = new GDateTime 
   {SourceColumn = "a_datum_od"};
  private GDateTime m_oa_datum_do = new GDateTime 
   {SourceColumn = "a_datum_do"};

  /// <summary>
  /// </summary>
  /// <param name = "db">Database</param>
  public gspg_gin_ftx_wfl(GDatabase db)
   :base(db) 
  {
   csOwnerName = "VAS";
   csPackageName = "";
   csProcedureName = "SPG_GIN_FTX_WFL";
  }
  /// <summary>
  /// </summary>
  public gspg_gin_ftx_wfl() 
  : this((GDatabase)null) 
  {
  }
  public GInt32 a_log_por_cislo
  {
   get{
    if (m_oa_log_por_cislo.IsNull)
    {
     // Fills in the session value so the procedure always gets a log number.
     m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
    }
    return m_oa_log_por_cislo; }
   set{
    m_oa_log_por_cislo = value; }
  }

  public GInt16 a_com_mode
  {
   get{
    if (m_oa_com_mode.IsNull)
    {
     // When unset, the mode is sent as 0.
     m_oa_com_mode.DbValue = 0;
    }
    return m_oa_com_mode; }
   set{
    m_oa_com_mode = value; }
  }

  public GDateTime a_datum_od
  {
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
  /// <param name = "a_datum_od"">Datum od</param>
  /// <param name = "a_datum_do"">Datum do</param>
  public void SetInParams(GDateTime a_datum_od, GDateTime a_datum_do)
  {
   // Rejects nulls before copying, so the earlier dates remain if this throws.
   if (a_datum_od == null) { throw new GArgumentNullException("a_datum_od"); }
   if (a_datum_do == null) { throw new GArgumentNullException("a_datum_do"); }
   this.m_oa_datum_od.DbValue = a_datum_od.DbValue;
   this.m_oa_datum_do.DbValue = a_datum_do.DbValue;
  }
  /// <summary>
  /// </summary>
  /// <param name = "a_log_por_cislo"">Poradove cislo v logu</param>
  /// <param name = "a_com_mode"">COM Volat SP_GIN_COM_CREATE - 0/1</param>
  /// <param name = "a_datum_od"">Datum od</param>
  /// <param name = "a_datum_do"">Datum do</param>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GDateTime a_datum_od, GDateTime a_datum_do)
  {
   // This overload sets the log number and mode explicitly, bypassing the getter defaults.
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
   SpPrepare(OwnerName, PackageName, ProcedureName);

   // Order must be log number, mode, from date, to date, matching the procedure.
   SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_datum_od, a_datum_do});
   SpDefineOutParams(new IGDbType[]{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err});
   SpExecute();
   // Processes the error outputs.
   CheckSpResult();
  }

  /// <summary>
  /// Executes the api with common calling convention used in GSP (Telvovio Server Pages)
  /// </summary>
  [Obsolete]
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
  {
   // The arguments are not used.
   Execute();
  }
 }
}
