/*
 * Wraps a call to the database procedure vas.sp_vsk_new_spn01, with two 12-character string inputs
 * and six outputs: three integers, an error text of up to 254 characters, a 12-character string
 * and a date. Callers fill the inputs through SetInParams or the property setters, then call
 * Execute or DbExecute. Both hand the same field objects to base-class routines, listing inputs
 * first and then outputs in one fixed order. Setters copy only DbValue, so each property always
 * returns the same field object.
 */
namespace Telvovio.Adm.Server
{
  using System;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Support.Database;
  using GeneratedBy = Telvovio.General.GeneratedBy;

  // Trida reprezentujici proceduru vas.sp_vsk_new_spn01.
  [Serializable]
  [System.Security.SecurityCritical]
  public class gsp_vsk_new_spn01 : GSpgLogicBase, GeneratedBy.GSPGenerator470
  {

    // input parameters using their appropriate members only
    private GString m_oa_ixs_spn = new GString(12) {SourceColumn = "a_ixs_spn"}; // VARCHAR2
    private GString m_oa_ixs_vsk = new GString(12) {SourceColumn = "a_ixs_vsk"}; // VARCHAR2

    // output parameters using their appropriate members only
    private GInt32 m_oo_err_code = new GInt32 {SourceColumn = "o_err_code"}; // NUMBER
    /// <summary>
    /// Output holders; SourceColumn gives each one the name of the procedure parameter it stands
    /// for, as with the inputs above.
    /// </summary>
    private GInt32 m_oo_sql_err = new GInt32 {SourceColumn = "o_sql_err"}; // NUMBER
    private GInt32 m_oo_isam_err = new GInt32 {SourceColumn = "o_isam_err"}; // NUMBER
    private GString m_oo_err_txt = new GString(254) {SourceColumn = "o_err_txt"}; // VARCHAR2
    private GString m_oo_ixs_spn = new GString(12) {SourceColumn = "o_ixs_spn"}; // VARCHAR2
    private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"}; // DATE

    // Konstruktor.
    public gsp_vsk_new_spn01(GDatabase db) : base(db) 
    {
      // Execute and DbExecute read these back through OwnerName, PackageName and ProcedureName;
      // the package name is empty.
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "sp_vsk_new_spn01";
    }

    // Konstruktor.
    public gsp_vsk_new_spn01() : this(null) {}

    public GString a_ixs_spn
    {
      get {
        return m_oa_ixs_spn;
      }
      set {
        // Copies the value into the existing field rather than swapping the object, so earlier
        // references stay valid; a null value throws NullReferenceException here, unlike in
        // SetInParams.
        m_oa_ixs_spn.DbValue = value.DbValue;
      }
    }
    public GString a_ixs_vsk
    {
      get {
        return m_oa_ixs_vsk;
      }
      set {
        m_oa_ixs_vsk.DbValue = value.DbValue;
      }
    }

    public GInt32 o_err_code
    {
      get {
        return m_oo_err_code;
      }
      set {
        m_oo_err_code.DbValue = value.DbValue;
      }
    }
    public GInt32 o_sql_err
    {
      get {
        return m_oo_sql_err;
      }
      set {
        m_oo_sql_err.DbValue = value.DbValue;
      }
    }
    public GInt32 o_isam_err
    {
      get {
        return m_oo_isam_err;
      }
      set {
        m_oo_isam_err.DbValue = value.DbValue;
      }
    }
    public GString o_err_txt
    {
      get {
        return m_oo_err_txt;
      }
      set {
        m_oo_err_txt.DbValue = value.DbValue;
      }
    }
    public GString o_ixs_spn
    {
      get {
        return m_oo_ixs_spn;
      }
      set {
        m_oo_ixs_spn.DbValue = value.DbValue;
      }
    }
    public GDateTime o_dat_zmena
    {
      get {
        return m_oo_dat_zmena;
      }
      set {
        m_oo_dat_zmena.DbValue = value.DbValue;
      }
    }

    public void SetInParams(GString a_ixs_spn, GString a_ixs_vsk)
    {
      // Both arguments are checked before either is copied, so a null a_ixs_vsk leaves a_ixs_spn
      // unchanged.
      if(a_ixs_spn == null) throw new GArgumentNullException("a_ixs_spn");
      if(a_ixs_vsk == null) throw new GArgumentNullException("a_ixs_vsk");

      m_oa_ixs_spn.DbValue = a_ixs_spn.DbValue;
      m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
    }

    // ----------------------------------------
    public void Execute()
    {
      // Prepares the call, then defines inputs and outputs in the same order that DbExecute passes
      // them, then runs it and calls CheckSpResult.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      SpDefineInParams(new IGDbType[] {a_ixs_spn, a_ixs_vsk});
      SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_ixs_spn, o_dat_zmena});
      SpExecute();
      CheckSpResult();
    }

    public void DbExecute(int a_error_location_code)
      {
        // Hands the location code and the same two arrays as Execute to the base overload.
        DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_ixs_spn, a_ixs_vsk}, new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_ixs_spn, o_dat_zmena});
      }
  }
}
