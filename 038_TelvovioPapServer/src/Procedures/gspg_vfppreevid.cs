/*
 * Wraps the stored procedure spg_vfppreevid, owned by "vas" with an empty package name: it holds
 * sixteen typed input values and maps five error outputs to the base class's error holders.
 * Callers fill the inputs with one of the SetInParams overloads or the property setters, then call
 * Execute or DbExecute. Both calls pass the inputs in the same fixed order and expose err_code,
 * sql_err, isam_err, txt_err and lok_err through the base class's Gin error holders. Two inputs
 * fill a null value lazily when read: a_log_por_cislo takes the session's LogPorCislo and
 * a_com_mode takes 0, so these defaults apply at call time if nothing was set.
 */
namespace Telvovio.Pap.Server.Procedures {
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.Database;
  [System.Security.SecurityCritical]
  public class gspg_vfppreevid: GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Stores the owner, the empty package and the procedure name that Execute and DbExecute read
    /// back through OwnerName, PackageName and ProcedureName. It also gives each base error holder
    /// the column name under which the procedure returns that output.
    /// </summary>
    public gspg_vfppreevid(GDatabase db)
    : base(db)
    {
      this.csOwnerName = "vas"; 

      this.csPackageName = ""; 

      this.csProcedureName =  "spg_vfppreevid";

      this.err_code.SourceColumn = "err_code"; 
      this.sql_err.SourceColumn = "sql_err"; 
      this.isam_err.SourceColumn = "isam_err"; 
      this.txt_err.SourceColumn = "txt_err"; 
      this.lok_err.SourceColumn = "lok_err"; 
    } // eof constructor

    /// <summary>
    /// Chains to the main constructor with a null database, so the same names and error columns are
    /// set whichever constructor is used.
    /// </summary>
    public gspg_vfppreevid() 
     : this(null)
		{
		} // eof default constructor

    /// <summary>
    /// Each backing holder carries both its value and the procedure column it maps to, and is
    /// created once per instance. The setters below copy into it rather than replacing it, so the
    /// column name is kept. GString holders are built with a size argument of 12, 80 or 6 per
    /// parameter.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };

    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

    private GInt16 m_oa_typ_vlast = new GInt16() { SourceColumn = "a_typ_vlast" };

    private GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do" };

    private GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do" };

    private GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do" };

    private GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };

    private GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };

    private GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od" };

    private GString m_oa_ucel_dist_txt = new GString(80) { SourceColumn = "a_ucel_dist_txt" };

    private GInt16 m_oa_stop_dist = new GInt16() { SourceColumn = "a_stop_dist" };

    private GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };

    private GString m_oixp_den_p = new GString(12) { SourceColumn = "ixp_den_p" };

    private GInt32 m_osubrada_p = new GInt32() { SourceColumn = "subrada_p" };

    private GString m_oixs_fun_komp_p = new GString(12) { SourceColumn = "ixs_fun_komp_p" };

    private GString m_ocis_real_p = new GString(6) { SourceColumn = "cis_real_p" };

    /// <summary>
    /// A null value is filled on first read from SessionInfo.LogPorCislo and then kept. For
    /// example, an instance that never set this input sends the session's number when Execute reads
    /// it, and a later change to the session no longer affects it.
    /// </summary>
    public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }

    /// <summary>
    /// A null value becomes 0 on first read, so a caller using the shorter SetInParams overload
    /// still sends a com mode of 0 unless it set one before.
    /// </summary>
    public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }

    /// <summary>
    /// Like every setter here, this copies value.DbValue into the existing holder, so a holder
    /// returned by an earlier get sees the new value too. The argument must be a holder object, not
    /// null.
    /// </summary>
    public GInt16 a_typ_vlast { get { return m_oa_typ_vlast; } set { m_oa_typ_vlast.DbValue = value.DbValue; } }

    public GString a_ixs_fun_do { get { return m_oa_ixs_fun_do; } set { m_oa_ixs_fun_do.DbValue = value.DbValue; } }

    public GString a_ixs_su_do { get { return m_oa_ixs_su_do; } set { m_oa_ixs_su_do.DbValue = value.DbValue; } }

    public GString a_ixs_ref_do { get { return m_oa_ixs_ref_do; } set { m_oa_ixs_ref_do.DbValue = value.DbValue; } }

    public GString a_ixs_fun_od { get { return m_oa_ixs_fun_od; } set { m_oa_ixs_fun_od.DbValue = value.DbValue; } }

    public GString a_ixs_su_od { get { return m_oa_ixs_su_od; } set { m_oa_ixs_su_od.DbValue = value.DbValue; } }

    public GString a_ixs_ref_od { get { return m_oa_ixs_ref_od; } set { m_oa_ixs_ref_od.DbValue = value.DbValue; } }

    public GString a_ucel_dist_txt { get { return m_oa_ucel_dist_txt; } set { m_oa_ucel_dist_txt.DbValue = value.DbValue; } }

    public GInt16 a_stop_dist { get { return m_oa_stop_dist; } set { m_oa_stop_dist.DbValue = value.DbValue; } }

    public GInt16 a_zapis_hist { get { return m_oa_zapis_hist; } set { m_oa_zapis_hist.DbValue = value.DbValue; } }

    public GString ixp_den_p { get { return m_oixp_den_p; } set { m_oixp_den_p.DbValue = value.DbValue; } }

    public GInt32 subrada_p { get { return m_osubrada_p; } set { m_osubrada_p.DbValue = value.DbValue; } }

    public GString ixs_fun_komp_p { get { return m_oixs_fun_komp_p; } set { m_oixs_fun_komp_p.DbValue = value.DbValue; } }

    public GString cis_real_p { get { return m_ocis_real_p; } set { m_ocis_real_p.DbValue = value.DbValue; } }

    /// <summary>
    /// The five error properties read and write the base class's Gin holders rather than fields of
    /// this class, so they show whatever the base stored during the last execution.
    /// </summary>
    public GInt32 err_code { get { return this.GinErrCode; } set { this.GinErrCode.DbValue = value.DbValue; } }

    public GInt32 sql_err { get { return this.GinSqlErr; } set { this.GinSqlErr.DbValue = value.DbValue; } }

    public GInt32 isam_err { get { return this.GinIsamErr; } set { this.GinIsamErr.DbValue = value.DbValue; } }

    public GString txt_err { get { return this.GinTxtErr; } set { this.GinTxtErr.DbValue = value.DbValue; } }

    public GString lok_err { get { return this.GinLokErr; } set { this.GinLokErr.DbValue = value.DbValue; } }

    
    /// <summary>
    /// Set input parameters
    /// </summary>
    public void SetInParams(GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString ixp_den_p, GInt32 subrada_p, GString ixs_fun_komp_p, GString cis_real_p)
    {
      //Check that inparams are not null as they are not allowed to be null
      if (a_typ_vlast == null)
        throw new GArgumentNullException("a_typ_vlast");
      if (a_ixs_fun_do == null)
        throw new GArgumentNullException("a_ixs_fun_do");
      if (a_ixs_su_do == null)
        throw new GArgumentNullException("a_ixs_su_do");
      if (a_ixs_ref_do == null)
        throw new GArgumentNullException("a_ixs_ref_do");
      if (a_ixs_fun_od == null)
        throw new GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_su_od == null)
        throw new GArgumentNullException("a_ixs_su_od");
      if (a_ixs_ref_od == null)
        throw new GArgumentNullException("a_ixs_ref_od");
      if (a_ucel_dist_txt == null)
        throw new GArgumentNullException("a_ucel_dist_txt");
      if (a_stop_dist == null)
        throw new GArgumentNullException("a_stop_dist");
      if (a_zapis_hist == null)
        throw new GArgumentNullException("a_zapis_hist");
      if (ixp_den_p == null)
        throw new GArgumentNullException("ixp_den_p");
      if (subrada_p == null)
        throw new GArgumentNullException("subrada_p");
      if (ixs_fun_komp_p == null)
        throw new GArgumentNullException("ixs_fun_komp_p");
      if (cis_real_p == null)
        throw new GArgumentNullException("cis_real_p");


      // Assignments begin only after every check has passed, so a null argument throws before any
      // stored input changes. The checks test only the holder reference: a non-null holder whose
      // value is null passes and is copied as null.
      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;

      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;

      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;

      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;

      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;

      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;

      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;

      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;

      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;

      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;

      m_oixp_den_p.DbValue = ixp_den_p.DbValue;

      m_osubrada_p.DbValue = subrada_p.DbValue;

      m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;

      // This overload never touches a_log_por_cislo or a_com_mode, so they keep any earlier value
      // or fall back to their lazy defaults when Execute reads them.
      m_ocis_real_p.DbValue = cis_real_p.DbValue;
    } // eof SetInParams

    
    /// <summary>
    /// Set input parameters
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString ixp_den_p, GInt32 subrada_p, GString ixs_fun_komp_p, GString cis_real_p)
    {
      //Check that inparams are not null as they are not allowed to be null
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
      if (a_typ_vlast == null)
        throw new GArgumentNullException("a_typ_vlast");
      if (a_ixs_fun_do == null)
        throw new GArgumentNullException("a_ixs_fun_do");
      if (a_ixs_su_do == null)
        throw new GArgumentNullException("a_ixs_su_do");
      if (a_ixs_ref_do == null)
        throw new GArgumentNullException("a_ixs_ref_do");
      if (a_ixs_fun_od == null)
        throw new GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_su_od == null)
        throw new GArgumentNullException("a_ixs_su_od");
      if (a_ixs_ref_od == null)
        throw new GArgumentNullException("a_ixs_ref_od");
      if (a_ucel_dist_txt == null)
        throw new GArgumentNullException("a_ucel_dist_txt");
      if (a_stop_dist == null)
        throw new GArgumentNullException("a_stop_dist");
      if (a_zapis_hist == null)
        throw new GArgumentNullException("a_zapis_hist");
      if (ixp_den_p == null)
        throw new GArgumentNullException("ixp_den_p");
      if (subrada_p == null)
        throw new GArgumentNullException("subrada_p");
      if (ixs_fun_komp_p == null)
        throw new GArgumentNullException("ixs_fun_komp_p");
      if (cis_real_p == null)
        throw new GArgumentNullException("cis_real_p");


      // Here both values are copied as given. If a holder passed in carries a null value, the
      // getter still replaces it with the session number or 0 when the procedure runs.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;

      m_oa_com_mode.DbValue = a_com_mode.DbValue;

      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;

      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;

      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;

      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;

      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;

      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;

      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;

      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;

      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;

      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;

      m_oixp_den_p.DbValue = ixp_den_p.DbValue;

      m_osubrada_p.DbValue = subrada_p.DbValue;

      m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;

      m_ocis_real_p.DbValue = cis_real_p.DbValue;
    } // eof SetInParams

    
    /// <summary>
    /// Execute stored procedure.
    /// </summary>
    public void Execute()
    {
      // Prepares the call first, then defines inputs and outputs, then executes. The input array
      // order is the order in which values are handed to the procedure, so it must stay in step
      // with DbExecute below. Reading the properties to build the array is what triggers the lazy
      // defaults for a_log_por_cislo and a_com_mode.
      SpPrepare(OwnerName, PackageName, ProcedureName);

      /* define input parameters */
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_typ_vlast, a_ixs_fun_do, a_ixs_su_do, a_ixs_ref_do, a_ixs_fun_od, a_ixs_su_od, a_ixs_ref_od, a_ucel_dist_txt, a_stop_dist, a_zapis_hist, ixp_den_p, subrada_p, ixs_fun_komp_p, cis_real_p });


      /* define output parameters */
      SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err });

      // Runs only after both parameter lists are defined, so the output holders exist to receive
      // err_code through lok_err.
      SpExecute();
      // Runs last, after SpExecute, so it can act on the outputs that the procedure has just
      // returned.
      CheckSpResult();
    }


    /// <summary>
    /// Execute stored procedure.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
      // Passes the same names and the same input and output arrays as Execute in a single base
      // call, adding the caller's error location code. Any change to parameter order must be made
      // in both places.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_typ_vlast, a_ixs_fun_do, a_ixs_su_do, a_ixs_ref_do, a_ixs_fun_od, a_ixs_su_od, a_ixs_ref_od, a_ucel_dist_txt, a_stop_dist, a_zapis_hist, ixp_den_p, subrada_p, ixs_fun_komp_p, cis_real_p }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err }); 
    }

    /// <summary>
    /// Execute spg_vfppreevid
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // All three arguments are ignored; this simply runs Execute.
      Execute();
    } // eof ExecuteGin 
  } // eof gspg_vfppreevid
} // eof namespace Telvovio.Pap.Server.Procedures
