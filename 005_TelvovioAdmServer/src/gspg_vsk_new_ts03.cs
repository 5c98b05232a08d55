/*
 * Calls the stored procedure spg_vsk_new_ts03 with owner "vas" through GSpgLogicGinBase and has
 * the largest parameter list of the three wrappers. It takes eleven inputs and returns the five
 * shared error holders plus o_ixs_vsk and the date outparam_7. Callers fill the inputs through the
 * properties or one of the two SetInParams overloads, then run Execute or DbExecute. Both of these
 * read every input getter in a fixed order and pass the values with the output holders to the base
 * class. Only the log number and mode have getter defaults. The other nine inputs are sent exactly
 * as last set, and none of them is filled automatically.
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
  public class gspg_vsk_new_ts03 : GSpgLogicGinBase, GSPGenerator470
  {
    public gspg_vsk_new_ts03(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_vsk_new_ts03";
      // These names are set through getters that return the base-class Gin holders, so they change
      // objects shared with the base class.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Passes a null database to the main constructor.
    /// </summary>
    public gspg_vsk_new_ts03() : this(null)
    {
    }
    
    //interne datove atributy
    private GInt32 m_oa_log_por_cislo = new GInt32()	{ SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16()	{ SourceColumn = "a_com_mode" };
    private GString m_oa_ico = new GString(10)	{ SourceColumn = "a_ico" };
    /// <summary>
    /// The text inputs have fixed sizes passed to GString: 10, 12, 50, 100 and 254, in the order
    /// declared here.
    /// </summary>
    private GString m_oa_ixs_vsk_nad = new GString(12)	{ SourceColumn = "a_ixs_vsk_nad" };
    private GString m_oa_spis_znak_short = new GString(50)	{ SourceColumn = "a_spis_znak_short" };
    private GString m_oa_nazev = new GString(100)	{ SourceColumn = "a_nazev" };
    private GString m_oa_poznamka = new GString(254)	{ SourceColumn = "a_poznamka" };
    private GString m_oa_duvod = new GString(254)	{ SourceColumn = "a_duvod" };
    /// <summary>
    /// These two numeric inputs and the date below have no getter default, unlike the log number
    /// and mode.
    /// </summary>
    private GInt16 m_oa_priz_vazba_fun = new GInt16()	{ SourceColumn = "a_priz_vazba_fun" };
    private GInt16 m_oa_aktivita = new GInt16()	{ SourceColumn = "a_aktivita" };
    private GDateTime m_oa_datum_otevreni = new GDateTime()	{ SourceColumn = "a_datum_otevreni" };
    /// <summary>
    /// o_ixs_vsk and outparam_7 are output holders of this class. They appear only in the output
    /// lists and are not assigned by SetInParams.
    /// </summary>
    private GString m_oo_ixs_vsk = new GString(12)	{ SourceColumn = "o_ixs_vsk" };
    private GDateTime m_ooutparam_7 = new GDateTime()	{ SourceColumn = "outparam_7" };
    //vstupy
    public GInt32 a_log_por_cislo
    {
      // An unset log number is copied once from SessionInfo.LogPorCislo when first read. Because
      // Execute reads it, the session value at execution time is sent if nothing set it earlier.
      get { if (m_oa_log_por_cislo.IsNull)  m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }
    public GInt16 a_com_mode
    {
      // Example: if the nine-argument SetInParams was used and nothing else set the mode,
      // Execute's read stores 0 and 0 is sent.
      get { if (m_oa_com_mode.IsNull)  m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }
    public GString a_ico
    {
      get { return m_oa_ico; }
      // As with every property here, the setter copies DbValue into the existing holder instead of
      // swapping the object.
      set { m_oa_ico.DbValue = value.DbValue; }
    }
    public GString a_ixs_vsk_nad
    {
      get { return m_oa_ixs_vsk_nad; }
      set { m_oa_ixs_vsk_nad.DbValue = value.DbValue; }
    }
    public GString a_spis_znak_short
    {
      get { return m_oa_spis_znak_short; }
      set { m_oa_spis_znak_short.DbValue = value.DbValue; }
    }
    public GString a_nazev
    {
      get { return m_oa_nazev; }
      set { m_oa_nazev.DbValue = value.DbValue; }
    }
    public GString a_poznamka
    {
      get { return m_oa_poznamka; }
      set { m_oa_poznamka.DbValue = value.DbValue; }
    }
    public GString a_duvod
    {
      get { return m_oa_duvod; }
      set { m_oa_duvod.DbValue = value.DbValue; }
    }
    public GInt16 a_priz_vazba_fun
    {
      // No default is applied, so the value sent is whatever the holder held last.
      get { return m_oa_priz_vazba_fun; }
      set { m_oa_priz_vazba_fun.DbValue = value.DbValue; }
    }
    public GInt16 a_aktivita
    {
      get { return m_oa_aktivita; }
      set { m_oa_aktivita.DbValue = value.DbValue; }
    }
    public GDateTime a_datum_otevreni
    {
      // The date is stored in the same way, by copying DbValue into the GDateTime holder.
      get { return m_oa_datum_otevreni; }
      set { m_oa_datum_otevreni.DbValue = value.DbValue; }
    }
    //vystupy
    public GInt32 o_err_code
    {
      // The five error properties wrap the base-class Gin holders, so reading or writing them
      // works on shared state.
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
    public GString o_ixs_vsk
    {
      // After a run this holder carries the procedure's o_ixs_vsk output, which Execute and
      // DbExecute list sixth among the outputs.
      get { return m_oo_ixs_vsk; }
      set { m_oo_ixs_vsk.DbValue = value.DbValue; }
    }
    public GDateTime outparam_7
    {
      // outparam_7 is the last output and the only date among the outputs.
      get { return m_ooutparam_7; }
      set { m_ooutparam_7.DbValue = value.DbValue; }
    }
    
    //nastavit vstupni parametry procedury
    public void SetInParams(
      GString a_ico, 
      GString a_ixs_vsk_nad, 
      GString a_spis_znak_short, 
      GString a_nazev, 
      GString a_poznamka, 
      GString a_duvod, 
      GInt16 a_priz_vazba_fun, 
      GInt16 a_aktivita, 
      GDateTime a_datum_otevreni)
    {
      // This overload leaves the log number and mode as they were. If they were never set, they
      // take the getter defaults when Execute runs.
      if( a_ico == null ) { throw new GArgumentNullException("a_ico"); }
      if( a_ixs_vsk_nad == null ) { throw new GArgumentNullException("a_ixs_vsk_nad"); }
      if( a_spis_znak_short == null ) { throw new GArgumentNullException("a_spis_znak_short"); }
      if( a_nazev == null ) { throw new GArgumentNullException("a_nazev"); }
      if( a_poznamka == null ) { throw new GArgumentNullException("a_poznamka"); }
      if( a_duvod == null ) { throw new GArgumentNullException("a_duvod"); }
      if( a_priz_vazba_fun == null ) { throw new GArgumentNullException("a_priz_vazba_fun"); }
      if( a_aktivita == null ) { throw new GArgumentNullException("a_aktivita"); }
      if( a_datum_otevreni == null ) { throw new GArgumentNullException("a_datum_otevreni"); }
      // Assignments start only after all nine checks pass, so a null argument throws with no
      // holder changed.
      m_oa_ico.DbValue = a_ico.DbValue;
      m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
      m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_duvod.DbValue = a_duvod.DbValue;
      m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
    }
    public void SetInParams(
      GInt32 a_log_por_cislo, 
      GInt16 a_com_mode, 
      GString a_ico, 
      GString a_ixs_vsk_nad, 
      GString a_spis_znak_short, 
      GString a_nazev, 
      GString a_poznamka, 
      GString a_duvod, 
      GInt16 a_priz_vazba_fun, 
      GInt16 a_aktivita, 
      GDateTime a_datum_otevreni)
    {
      // The full overload sets every input, and all eleven null checks run before the first
      // assignment.
      if( a_log_por_cislo == null ) { throw new GArgumentNullException("a_log_por_cislo"); }
      if( a_com_mode == null ) { throw new GArgumentNullException("a_com_mode"); }
      if( a_ico == null ) { throw new GArgumentNullException("a_ico"); }
      if( a_ixs_vsk_nad == null ) { throw new GArgumentNullException("a_ixs_vsk_nad"); }
      if( a_spis_znak_short == null ) { throw new GArgumentNullException("a_spis_znak_short"); }
      if( a_nazev == null ) { throw new GArgumentNullException("a_nazev"); }
      if( a_poznamka == null ) { throw new GArgumentNullException("a_poznamka"); }
      if( a_duvod == null ) { throw new GArgumentNullException("a_duvod"); }
      if( a_priz_vazba_fun == null ) { throw new GArgumentNullException("a_priz_vazba_fun"); }
      if( a_aktivita == null ) { throw new GArgumentNullException("a_aktivita"); }
      if( a_datum_otevreni == null ) { throw new GArgumentNullException("a_datum_otevreni"); }
      // Values are copied into the existing holders, so later changes to the caller's objects do
      // not reach this instance.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ico.DbValue = a_ico.DbValue;
      m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
      m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_duvod.DbValue = a_duvod.DbValue;
      m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
    }
    //nastavit vstupni a vystupni parametry procedury a spustit vykonavani
    public void Execute()
    {
      // The order of the eleven inputs and seven outputs here matches the arrays in DbExecute, and
      // a changed parameter has to be changed in both lists.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_poznamka, a_duvod, a_priz_vazba_fun, a_aktivita, a_datum_otevreni);
      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk, outparam_7);
      // Running and checking come last, after both parameter lists have been defined.
      SpExecute();
      CheckSpResult();
    }
    public void DbExecute(int a_error_location_code)
    {
      // Runs the procedure in one base-class DbExecute call with the error location code and the
      // same holder arrays. The arrays are built from the getters, so the defaults apply here too.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
        new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_poznamka, a_duvod, a_priz_vazba_fun, a_aktivita, a_datum_otevreni },
        new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk, outparam_7 });
    }
    [System.ObsoleteAttribute()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The three arguments are ignored and Execute runs unchanged.
      Execute();
    }
  }
}
