/*
 * Wraps one stored-procedure call, sp_ekosmsr64, as an object holding a typed value holder for
 * each of its 19 input and 20 output parameters. A caller fills the inputs one by one through the
 * properties or all at once through SetInParams. It then runs the call with Execute or DbExecute
 * and reads results through the o_ properties. The holder objects are created once per instance
 * and never replaced: every setter and SetInParams copy only a DbValue into them. So the objects
 * Execute and DbExecute pass on are the same ones the getters return. The class keeps no state of
 * its own beyond these holders and the names set in the constructor.
 */
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

#region Disclaimer

// Automatically generated library code ecompasses:
// 
// * TELVOVIO application logic -over stored procedures- for Oracle DBMS
// * CLR classes                                      for MS  SQL DBMS
// 
// This code file is not supposed to be (and hence should not be) manually updaded

#endregion

namespace Telvovio.Eko.Server {
  /*****************************************************************************

      sp_ekosmsr64 

  * Parametry:
  *  IN
      GInt16        rok_p
      VARCHAR2(10)  ico_p
      VARCHAR2(10)  ucs_p
      VARCHAR2(12)  nks_p
      VARCHAR2(3)   uea_p
      VARCHAR2(4)   ueb_p
      VARCHAR2(12)  uec_p
      VARCHAR2(12)  ued_p
      VARCHAR2(12)  uee_p
      VARCHAR2(3)   uef_p
      VARCHAR2(16)  ueg_p
      VARCHAR2(4)   ueh_p
      VARCHAR2(4)   uei_p
      VARCHAR2(12)  uej_p
      VARCHAR2(16)  te0_p
      VARCHAR2(16)  te1_p
      VARCHAR2(16)  te2_p
      VARCHAR2(6)   te3_p
      VARCHAR2(12)  te4_p

  * OUT
      GInt32        o_gor_err
      GInt32        o_sql_err
      GInt32        o_isam_err
      VARCHAR2(254) o_txt_err
      VARCHAR2(12)  o_nks
      VARCHAR2(3)   o_uea
      VARCHAR2(4)   o_ueb
      VARCHAR2(12)  o_uec
      VARCHAR2(12)  o_ued
      VARCHAR2(12)  o_uee
      VARCHAR2(3)   o_uef
      VARCHAR2(16)  o_ueg
      VARCHAR2(4)   o_ueh
      VARCHAR2(4)   o_uei
      VARCHAR2(12)  o_uej
      VARCHAR2(16)  o_te0
      VARCHAR2(16)  o_te1
      VARCHAR2(16)  o_te2
      VARCHAR2(6)   o_te3
      VARCHAR2(12)  o_te4
  *****************************************************************************/

  [SecurityCritical]
  public class gsp_ekosmsr64 : GSpgLogicBase, GSPGenerator470 {

    /// <summary>
    /// Records the owner "vas", an empty package name and the procedure name in inherited cs
    /// fields. Execute and DbExecute later pass OwnerName, PackageName and ProcedureName, which
    /// come from the base class. The database argument is only handed to the base constructor.
    /// </summary>
    public gsp_ekosmsr64(GDatabase db)
      : base(db) {
      this.csOwnerName = "vas";
      this.csPackageName = "";
      this.csProcedureName = "sp_ekosmsr64";
    }

    /// <summary>
    /// Chains to the other constructor with a null database, so an instance built this way carries
    /// the three names but no GDatabase of its own.
    /// </summary>
    public gsp_ekosmsr64() : this(null) {
    }

    #region Members

    /// <summary>
    /// Each holder's SourceColumn is the procedure's parameter name, and each GString length
    /// matches the VARCHAR2 size in the parameter list above, for example 10 for ico_p and 254 for
    /// o_txt_err; rok_p is the only 16-bit integer.
    /// </summary>
    GInt16 m_orok_p = new GInt16 { SourceColumn = "rok_p" };
    GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
    GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
    GString m_onks_p = new GString(12) { SourceColumn = "nks_p" };
    GString m_ouea_p = new GString(3) { SourceColumn = "uea_p" };
    GString m_oueb_p = new GString(4) { SourceColumn = "ueb_p" };
    GString m_ouec_p = new GString(12) { SourceColumn = "uec_p" };
    GString m_oued_p = new GString(12) { SourceColumn = "ued_p" };
    GString m_ouee_p = new GString(12) { SourceColumn = "uee_p" };
    GString m_ouef_p = new GString(3) { SourceColumn = "uef_p" };
    GString m_oueg_p = new GString(16) { SourceColumn = "ueg_p" };
    GString m_oueh_p = new GString(4) { SourceColumn = "ueh_p" };
    GString m_ouei_p = new GString(4) { SourceColumn = "uei_p" };
    GString m_ouej_p = new GString(12) { SourceColumn = "uej_p" };
    GString m_ote0_p = new GString(16) { SourceColumn = "te0_p" };
    GString m_ote1_p = new GString(16) { SourceColumn = "te1_p" };
    GString m_ote2_p = new GString(16) { SourceColumn = "te2_p" };
    GString m_ote3_p = new GString(6) { SourceColumn = "te3_p" };
    GString m_ote4_p = new GString(12) { SourceColumn = "te4_p" };
    /// <summary>
    /// The first four outputs are the three integer error codes and the error text; none of them
    /// has a matching input.
    /// </summary>
    GInt32 m_oo_gor_err = new GInt32 { SourceColumn = "o_gor_err" };
    GInt32 m_oo_sql_err = new GInt32 { SourceColumn = "o_sql_err" };
    GInt32 m_oo_isam_err = new GInt32 { SourceColumn = "o_isam_err" };
    GString m_oo_txt_err = new GString(254) { SourceColumn = "o_txt_err" };
    /// <summary>
    /// From here on, each output mirrors one input from nks_p to te4_p with the same length, for
    /// example o_nks at 12 like nks_p and o_te3 at 6 like te3_p; rok_p, ico_p and ucs_p have no
    /// output counterpart.
    /// </summary>
    GString m_oo_nks = new GString(12) { SourceColumn = "o_nks" };
    GString m_oo_uea = new GString(3) { SourceColumn = "o_uea" };
    GString m_oo_ueb = new GString(4) { SourceColumn = "o_ueb" };
    GString m_oo_uec = new GString(12) { SourceColumn = "o_uec" };
    GString m_oo_ued = new GString(12) { SourceColumn = "o_ued" };
    GString m_oo_uee = new GString(12) { SourceColumn = "o_uee" };
    GString m_oo_uef = new GString(3) { SourceColumn = "o_uef" };
    GString m_oo_ueg = new GString(16) { SourceColumn = "o_ueg" };
    GString m_oo_ueh = new GString(4) { SourceColumn = "o_ueh" };
    GString m_oo_uei = new GString(4) { SourceColumn = "o_uei" };
    GString m_oo_uej = new GString(12) { SourceColumn = "o_uej" };
    GString m_oo_te0 = new GString(16) { SourceColumn = "o_te0" };
    GString m_oo_te1 = new GString(16) { SourceColumn = "o_te1" };
    GString m_oo_te2 = new GString(16) { SourceColumn = "o_te2" };
    GString m_oo_te3 = new GString(6) { SourceColumn = "o_te3" };
    GString m_oo_te4 = new GString(12) { SourceColumn = "o_te4" };

    /// <summary>
    /// The getter returns the field itself, while the setter copies value.DbValue into it instead
    /// of replacing it, so a reference taken earlier from the getter sees later assignments. The
    /// setter does not check value for null, so assigning null throws NullReferenceException rather
    /// than GArgumentNullException. Every property below follows the same pattern.
    /// </summary>
    public GInt16 rok_p {
      get { return m_orok_p; }
      set { m_orok_p.DbValue = value.DbValue; }
    }

    public GString ico_p {
      get { return m_oico_p; }
      set { m_oico_p.DbValue = value.DbValue; }
    }

    public GString ucs_p {
      get { return m_oucs_p; }
      set { m_oucs_p.DbValue = value.DbValue; }
    }

    public GString nks_p {
      get { return m_onks_p; }
      set { m_onks_p.DbValue = value.DbValue; }
    }
    public GString uea_p {
      get { return m_ouea_p; }
      set { m_ouea_p.DbValue = value.DbValue; }
    }
    public GString ueb_p {
      get { return m_oueb_p; }
      set { m_oueb_p.DbValue = value.DbValue; }
    }
    public GString uec_p {
      get { return m_ouec_p; }
      set { m_ouec_p.DbValue = value.DbValue; }
    }
    public GString ued_p {
      get { return m_oued_p; }
      set { m_oued_p.DbValue = value.DbValue; }
    }
    public GString uee_p {
      get { return m_ouee_p; }
      set { m_ouee_p.DbValue = value.DbValue; }
    }
    public GString uef_p {
      get { return m_ouef_p; }
      set { m_ouef_p.DbValue = value.DbValue; }
    }
    public GString ueg_p {
      get { return m_oueg_p; }
      set { m_oueg_p.DbValue = value.DbValue; }
    }
    public GString ueh_p {
      get { return m_oueh_p; }
      set { m_oueh_p.DbValue = value.DbValue; }
    }
    public GString uei_p {
      get { return m_ouei_p; }
      set { m_ouei_p.DbValue = value.DbValue; }
    }
    public GString uej_p {
      get { return m_ouej_p; }
      set { m_ouej_p.DbValue = value.DbValue; }
    }
    public GString te0_p {
      get { return m_ote0_p; }
      set { m_ote0_p.DbValue = value.DbValue; }
    }
    public GString te1_p {
      get { return m_ote1_p; }
      set { m_ote1_p.DbValue = value.DbValue; }
    }
    public GString te2_p {
      get { return m_ote2_p; }
      set { m_ote2_p.DbValue = value.DbValue; }
    }
    public GString te3_p {
      get { return m_ote3_p; }
      set { m_ote3_p.DbValue = value.DbValue; }
    }
    public GString te4_p {
      get { return m_ote4_p; }
      set { m_ote4_p.DbValue = value.DbValue; }
    }
    /// <summary>error code</summary>
    public GInt32 o_gor_err {
      // Output properties have setters as well, so a caller can write into an output holder;
      // whatever is read after Execute is simply what that holder contains at that moment.
      get { return m_oo_gor_err; }
      set { m_oo_gor_err.DbValue = value.DbValue; }
    }

    /// <summary>error code</summary>
    public GInt32 o_sql_err {
      get { return m_oo_sql_err; }
      set { m_oo_sql_err.DbValue = value.DbValue; }
    }

    /// <summary>error code</summary>
    public GInt32 o_isam_err {
      get { return m_oo_isam_err; }
      set { m_oo_isam_err.DbValue = value.DbValue; }
    }

    /// <summary>error text</summary>
    public GString o_txt_err {
      get { return m_oo_txt_err; }
      set { m_oo_txt_err.DbValue = value.DbValue; }
    }

    public GString o_nks {
      get { return m_oo_nks; }
      set { m_oo_nks.DbValue = value.DbValue; }
    }

    public GString o_uea {
      get { return m_oo_uea; }
      set { m_oo_uea.DbValue = value.DbValue; }
    }

    public GString o_ueb {
      get { return m_oo_ueb; }
      set { m_oo_ueb.DbValue = value.DbValue; }
    }

    public GString o_uec {
      get { return m_oo_uec; }
      set { m_oo_uec.DbValue = value.DbValue; }
    }

    public GString o_ued {
      get { return m_oo_ued; }
      set { m_oo_ued.DbValue = value.DbValue; }
    }

    public GString o_uee {
      get { return m_oo_uee; }
      set { m_oo_uee.DbValue = value.DbValue; }
    }

    public GString o_uef {
      get { return m_oo_uef; }
      set { m_oo_uef.DbValue = value.DbValue; }
    }

    public GString o_ueg {
      get { return m_oo_ueg; }
      set { m_oo_ueg.DbValue = value.DbValue; }
    }

    public GString o_ueh {
      get { return m_oo_ueh; }
      set { m_oo_ueh.DbValue = value.DbValue; }
    }

    public GString o_uei {
      get { return m_oo_uei; }
      set { m_oo_uei.DbValue = value.DbValue; }
    }

    public GString o_uej {
      get { return m_oo_uej; }
      set { m_oo_uej.DbValue = value.DbValue; }
    }

    public GString o_te0 {
      get { return m_oo_te0; }
      set { m_oo_te0.DbValue = value.DbValue; }
    }

    public GString o_te1 {
      get { return m_oo_te1; }
      set { m_oo_te1.DbValue = value.DbValue; }
    }

    public GString o_te2 {
      get { return m_oo_te2; }
      set { m_oo_te2.DbValue = value.DbValue; }
    }

    public GString o_te3 {
      get { return m_oo_te3; }
      set { m_oo_te3.DbValue = value.DbValue; }
    }

    public GString o_te4 {
      get { return m_oo_te4; }
      set { m_oo_te4.DbValue = value.DbValue; }
    }
    #endregion Members

    /// <summary>
    /// Set logic SP input parameters
    /// </summary>
    public void SetInParams(GInt16/*X*/ rok_p, GString/*C*/ ico_p, GString/*C*/ ucs_p, GString/*C*/ nks_p, GString/*C*/ uea_p, GString/*C*/ ueb_p, GString/*C*/ uec_p, GString/*C*/ ued_p, GString/*C*/ uee_p, GString/*C*/ uef_p, GString/*C*/ ueg_p, GString/*C*/ ueh_p, GString/*C*/ uei_p, GString/*C*/ uej_p, GString/*C*/ te0_p, GString/*C*/ te1_p, GString/*C*/ te2_p, GString/*C*/ te3_p, GString/*C*/ te4_p) {

      // All 19 null checks run before any assignment, so a null argument throws
      // GArgumentNullException naming that parameter and leaves every stored input unchanged. If
      // checks and copies were interleaved, a failure partway would leave a mix of new and old
      // input values.
      if (rok_p == null) {
        throw new GArgumentNullException("rok_p");
      }
      if (ico_p == null) {
        throw new GArgumentNullException("ico_p");
      }
      if (ucs_p == null) {
        throw new GArgumentNullException("ucs_p");
      }
      if (nks_p == null) {
        throw new GArgumentNullException("nks_p");
      }
      if (uea_p == null) {
        throw new GArgumentNullException("uea_p");
      }
      if (ueb_p == null) {
        throw new GArgumentNullException("ueb_p");
      }
      if (uec_p == null) {
        throw new GArgumentNullException("uec_p");
      }
      if (ued_p == null) {
        throw new GArgumentNullException("ued_p");
      }
      if (uee_p == null) {
        throw new GArgumentNullException("uee_p");
      }
      if (uef_p == null) {
        throw new GArgumentNullException("uef_p");
      }
      if (ueg_p == null) {
        throw new GArgumentNullException("ueg_p");
      }
      if (ueh_p == null) {
        throw new GArgumentNullException("ueh_p");
      }
      if (uei_p == null) {
        throw new GArgumentNullException("uei_p");
      }
      if (uej_p == null) {
        throw new GArgumentNullException("uej_p");
      }
      if (te0_p == null) {
        throw new GArgumentNullException("te0_p");
      }
      if (te1_p == null) {
        throw new GArgumentNullException("te1_p");
      }
      if (te2_p == null) {
        throw new GArgumentNullException("te2_p");
      }
      if (te3_p == null) {
        throw new GArgumentNullException("te3_p");
      }
      if (te4_p == null) {
        throw new GArgumentNullException("te4_p");
      }

      // Only DbValue is copied from each argument; the argument objects themselves are not stored,
      // so the fields keep their own holders with the fixed lengths and SourceColumn names given
      // at construction.
      m_orok_p.DbValue = rok_p.DbValue;
      m_oico_p.DbValue = ico_p.DbValue;
      m_oucs_p.DbValue = ucs_p.DbValue;
      m_onks_p.DbValue = nks_p.DbValue;
      m_ouea_p.DbValue = uea_p.DbValue;
      m_oueb_p.DbValue = ueb_p.DbValue;
      m_ouec_p.DbValue = uec_p.DbValue;
      m_oued_p.DbValue = ued_p.DbValue;
      m_ouee_p.DbValue = uee_p.DbValue;
      m_ouef_p.DbValue = uef_p.DbValue;
      m_oueg_p.DbValue = ueg_p.DbValue;
      m_oueh_p.DbValue = ueh_p.DbValue;
      m_ouei_p.DbValue = uei_p.DbValue;
      m_ouej_p.DbValue = uej_p.DbValue;
      m_ote0_p.DbValue = te0_p.DbValue;
      m_ote1_p.DbValue = te1_p.DbValue;
      m_ote2_p.DbValue = te2_p.DbValue;
      m_ote3_p.DbValue = te3_p.DbValue;
      m_ote4_p.DbValue = te4_p.DbValue;
    }

    /// <summary>
    /// Perform the SP
    /// </summary>
    public void Execute() {
      // Steps run in a fixed order: the procedure is named first, then inputs and outputs are
      // defined, and only then is it run and its result checked. Execute does not call
      // SetInParams, so any input not set beforehand goes in with whatever value its holder was
      // created with.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // The 19 inputs are listed through the getters, so the field objects themselves are passed.
      // The order is the same as the parameter list above and as the first array in DbExecute; a
      // parameter added or moved must be changed in the fields, properties, SetInParams and both
      // call sites.
      SpDefineInParams(rok_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p);
      // The 20 outputs follow the same ordering rule as the inputs, with the three error codes and
      // the error text first and the fifteen mirrored values after them.
      SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_nks, o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4);
      SpExecute();
      // Runs only after SpExecute returns normally; if SpExecute throws, the exception leaves
      // Execute and this check is skipped.
      CheckSpResult();
    }

    /// <summary>
    /// Takes a caller-chosen error location code and hands it to an inherited DbExecute overload in
    /// one call, together with the three names and the same two parameter lists, instead of the
    /// five separate steps used by Execute.
    /// </summary>
    public void DbExecute(int a_error_location_code) {
      // The two arrays are built fresh on each call, but their elements are read through the
      // getters and so are the same holder objects as the fields, in the same order as in Execute.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
        new IGDbType[] { rok_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p },
        new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_nks, o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4 });
    }
  }
}
