/*
 * Wraps one call of the stored procedure sp_ekovsins in package pkg_eko owned by vas, with two
 * string inputs and four outputs for error code, SQL error, ISAM error and error text. Inputs
 * arrive through SetInParams or the setters. Execute then prepares, binds, runs and checks the
 * call in that order on this object. DbExecute instead passes the names and both parameter lists,
 * plus an error location code, to an inherited overload.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.GspgEko; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.DbSp; // namespace declared by no part

namespace Telvovio.Eko.Server
{
  [System.Security.SecurityCritical]
  public class gsp_ekovsins : GSpgLogicBase, GSPGenerator470
  {
    /// <summary>
    /// The three names stored here are the ones that both execution paths fetch through the
    /// OwnerName, PackageName and ProcedureName properties.
    /// </summary>
    public gsp_ekovsins(GDatabase db) : base(db)
    {
      this.csOwnerName = "vas";
      this.csPackageName = "pkg_eko";
      this.csProcedureName = "sp_ekovsins";
    }
    
    public gsp_ekovsins() : this(null)
    {
    }

    GString m_ovs_p = new GString(10) { SourceColumn = "vs_p" };
    GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
    GInt32 m_oerr_code = new GInt32() { SourceColumn = "err_code" };
    GInt32 m_osql_err = new GInt32() { SourceColumn = "sql_err" };
    GInt32 m_oisam_err = new GInt32() { SourceColumn = "isam_err" };
    GString m_otxt_err = new GString(254) { SourceColumn = "txt_err" };
    
    /// <summary>
    /// Assigning a property copies DbValue into the field it wraps, so the same field object stays
    /// bound however often it is set.
    /// </summary>
    public GString vs_p { get { return m_ovs_p; } set { m_ovs_p.DbValue = value.DbValue; } }
    public GString ixp_p { get { return m_oixp_p; } set { m_oixp_p.DbValue = value.DbValue; } }
    
    public GInt32 err_code { get { return m_oerr_code; } set { m_oerr_code.DbValue = value.DbValue; } }
    public GInt32 sql_err { get { return m_osql_err; } set { m_osql_err.DbValue = value.DbValue; } }
    public GInt32 isam_err { get { return m_oisam_err; } set { m_oisam_err.DbValue = value.DbValue; } }
    public GString txt_err { get { return m_otxt_err; } set { m_otxt_err.DbValue = value.DbValue; } }
  
    public void SetInParams(
      GString vs_p,
      GString ixp_p)
    {
      // No field is written until every argument has passed its null check.
      if (vs_p == (GString)null)
        throw new GArgumentNullException("vs_p");
      if (ixp_p == (GString)null)
        throw new GArgumentNullException("ixp_p");
    
      m_ovs_p.DbValue = vs_p.DbValue;
      m_oixp_p.DbValue = ixp_p.DbValue;
    }

    /// <summary>
    /// Stored procedure execution method
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      this.SpDefineInParams(vs_p, ixp_p);
      this.SpDefineOutParams(err_code, sql_err, isam_err, txt_err);
      this.SpExecute();
      this.CheckSpResult();
    }

    /// <summary>
    /// Standalone call execution helper method
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
      this.DbExecute(
        a_error_location_code,
        this.OwnerName, this.PackageName, this.ProcedureName,
        new Telvovio.General.IGDbType[] { vs_p, ixp_p },
        new Telvovio.General.IGDbType[] { err_code, sql_err, isam_err, txt_err });
    }
  }
}
