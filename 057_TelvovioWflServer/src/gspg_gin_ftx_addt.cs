/*
 * Wraps one stored procedure call that takes a log number, a mode, two strings and two short
 * integers, and reports errors through five output values. Callers fill the inputs with a
 * SetInParams overload or the property setters, then call Execute, which prepares the procedure
 * named in the constructor, binds inputs and outputs, runs it and checks the result. The log
 * number and mode get defaults when left null, and the error outputs are held by the base class,
 * not by this type.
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
 ///  -- Ulozi vektor slova do syst tabulky VASW
 /// </summary>
 [SecurityCritical]
 public class gspg_gin_ftx_addt
 : GSpgLogicGinBase, GSPGenerator470 
 {
  /// <summary>
  /// Each SourceColumn repeats the parameter name used for its value.
  /// </summary>
  private GInt32 m_oa_log_por_cislo = new GInt32 
   {SourceColumn = "a_log_por_cislo"};
  private GInt16 m_oa_com_mode = new GInt16 
   {SourceColumn = "a_com_mode"};
  private GString m_oa_ixp = new GString(12) 
   {SourceColumn = "a_ixp"};
  private GString m_oa_text = new GString(1024) 
   {SourceColumn = "a_text"};
  private GInt16 m_oa_sloupec_index = new GInt16 
   {SourceColumn = "a_sloupec_index"};
  private GInt16 m_oa_mazat = new GInt16 
   {SourceColumn = "a_mazat"};

  /// <summary>
  /// </summary>
  /// <param name = "db">Database</param>
  public gspg_gin_ftx_addt(GDatabase db)
   :base(db) 
  {
   csOwnerName = "VAS";
   csPackageName = "";
   csProcedureName = "SPG_GIN_FTX_ADDT";
  }
  /// <summary>
  /// </summary>
  public gspg_gin_ftx_addt() 
  : this((GDatabase)null) 
  {
  }
  public GInt32 a_log_por_cislo
  {
   get{
    // A null log number is filled from the session's LogPorCislo the first time it is read, and it
    // stays filled because the field itself is written; to send another number, set it before
    // Execute.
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
    // An unset mode reads as 0 and is stored, so Execute sends 0 unless the caller supplied a
    // value.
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

  public GString a_text
  {
   get{
    return m_oa_text; }
   set{
    m_oa_text = value; }
  }

  public GInt16 a_sloupec_index
  {
   get{
    return m_oa_sloupec_index; }
   set{
    m_oa_sloupec_index = value; }
  }

  public GInt16 a_mazat
  {
   get{
    return m_oa_mazat; }
   set{
    m_oa_mazat = value; }
  }

  public GInt32 o_gor_err
  {
   // The five error outputs read and write the base class's Gin* members, so the out parameters
   // bound in Execute are the same values the base class holds.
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
  /// <param name = "a_text"">a_text"</param>
  /// <param name = "a_sloupec_index"">a_sloupec_index"</param>
  /// <param name = "a_mazat"">a_mazat"</param>
  public void SetInParams(GString a_ixp, GString a_text, GInt16 a_sloupec_index, GInt16 a_mazat)
  {
   // All null checks run before any assignment, so a null argument throws GArgumentNullException
   // and leaves every field unchanged. This overload does not touch the log number or the mode, so
   // those take their getter defaults at Execute.
   if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
   if (a_text == null) { throw new GArgumentNullException("a_text"); }
   if (a_sloupec_index == null) { throw new GArgumentNullException("a_sloupec_index"); }
   if (a_mazat == null) { throw new GArgumentNullException("a_mazat"); }
   this.m_oa_ixp.DbValue = a_ixp.DbValue;
   this.m_oa_text.DbValue = a_text.DbValue;
   this.m_oa_sloupec_index.DbValue = a_sloupec_index.DbValue;
   this.m_oa_mazat.DbValue = a_mazat.DbValue;
  }
  /// <summary>
  /// </summary>
  /// <param name = "a_log_por_cislo"">a_log_por_cislo"</param>
  /// <param name = "a_com_mode"">a_com_mode"</param>
  /// <param name = "a_ixp"">a_ixp"</param>
  /// <param name = "a_text"">a_text"</param>
  /// <param name = "a_sloupec_index"">a_sloupec_index"</param>
  /// <param name = "a_mazat"">a_mazat"</param>
  public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_text, GInt16 a_sloupec_index, GInt16 a_mazat)
  {
   // Also takes the log number and mode, which override the session and zero defaults, unless
   // their DbValue is null, in which case the getters still substitute the defaults.
   if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
   if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
   if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
   if (a_text == null) { throw new GArgumentNullException("a_text"); }
   if (a_sloupec_index == null) { throw new GArgumentNullException("a_sloupec_index"); }
   if (a_mazat == null) { throw new GArgumentNullException("a_mazat"); }
   this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
   this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
   this.m_oa_ixp.DbValue = a_ixp.DbValue;
   this.m_oa_text.DbValue = a_text.DbValue;
   this.m_oa_sloupec_index.DbValue = a_sloupec_index.DbValue;
   this.m_oa_mazat.DbValue = a_mazat.DbValue;
  }

  /// <summary>
  /// Executes the API
  /// </summary>
  public void Execute()
  {
   // Steps run in this order: prepare, bind inputs, bind outputs, execute, then CheckSpResult.
   // Building the input array reads a_log_por_cislo and a_com_mode, and that is when their
   // defaults are applied.
   SpPrepare(OwnerName, PackageName, ProcedureName);

   SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_text, a_sloupec_index, a_mazat});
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
   // All three arguments are ignored; this only runs Execute.
   Execute();
  }
 }
}
