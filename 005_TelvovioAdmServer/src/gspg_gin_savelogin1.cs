/*
 * Wraps one call to the stored procedure spg_gin_savelogin1, owned by vas, with typed value
 * objects for each input and output. Callers set the inputs through the properties or a
 * SetInParams overload, then call Execute. Execute prepares the call, passes eight inputs and
 * seven outputs, runs it and checks the result. The outputs are the five error objects shared with
 * the base class plus o_vysledek and o_vysledek_txt, which this class owns. When Execute reads
 * them, a_log_por_cislo and a_com_mode fall back to the session's number and 0 if still null.
 */
namespace Telvovio.Adm.Server
{
  [System.Security.SecurityCritical]
  public class gspg_gin_savelogin1: Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Stores the owner, the empty package and the procedure name for Execute, and names the five
    /// inherited error objects after their output columns.
    /// </summary>
    public gspg_gin_savelogin1(Telvovio.Support.Database.GDatabase db):
      base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_gin_savelogin1";

      o_gor_err.SourceColumn = "o_gor_err";
      o_v_sql_err.SourceColumn = "o_v_sql_err";
      o_v_isam_err.SourceColumn = "o_v_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";
    } //gspg_gin_savelogin1

    /// <summary>
    /// Passes null as the database to the main constructor.
    /// </summary>
    public gspg_gin_savelogin1():
      this(null)
    {
    } //gspg_gin_savelogin1

    Telvovio.General.GInt32 m_oa_log_por_cislo = new General.GInt32() { SourceColumn = "a_log_por_cislo" };
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // On the first read while null, the session's number is copied in and then kept for every
        // later read, including the one in Execute.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        // Writes into the existing object, keeping its column name; a null value throws because
        // its DbValue is read.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    } //a_log_por_cislo

    Telvovio.General.GInt16 m_oa_com_mode = new General.GInt16() { SourceColumn = "a_com_mode" };
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // A null mode becomes 0 and stays stored after this read.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    } //a_com_mode

    /// <summary>
    /// The inputs from here on have no getter fallback; their getters return the backing objects,
    /// so changes made through them reach the call.
    /// </summary>
    Telvovio.General.GString m_oa_ixs_ref = new General.GString(12) { SourceColumn = "a_ixs_ref" };
    public Telvovio.General.GString a_ixs_ref
    {
      get
      {
        return m_oa_ixs_ref;
      }
      set
      {
        m_oa_ixs_ref.DbValue = value.DbValue;
      }
    } //a_ixs_ref

    Telvovio.General.GString m_oa_log_name_grant = new General.GString(60) { SourceColumn = "a_log_name_grant" };
    public Telvovio.General.GString a_log_name_grant
    {
      get
      {
        return m_oa_log_name_grant;
      }
      set
      {
        m_oa_log_name_grant.DbValue = value.DbValue;
      }
    } //a_log_name_grant

    /// <summary>
    /// Declared with length 254 and passed to the procedure as the caller set it.
    /// </summary>
    Telvovio.General.GString m_oa_passwd = new General.GString(254) { SourceColumn = "a_passwd" };
    public Telvovio.General.GString a_passwd
    {
      get
      {
        return m_oa_passwd;
      }
      set
      {
        m_oa_passwd.DbValue = value.DbValue;
      }
    } //a_passwd

    Telvovio.General.GInt16 m_oa_typ_aut = new General.GInt16() { SourceColumn = "a_typ_aut" };
    public Telvovio.General.GInt16 a_typ_aut
    {
      get
      {
        return m_oa_typ_aut;
      }
      set
      {
        m_oa_typ_aut.DbValue = value.DbValue;
      }
    } //a_typ_aut

    Telvovio.General.GDate m_oa_dat_exp = new General.GDate() { SourceColumn = "a_dat_exp" };
    public Telvovio.General.GDate a_dat_exp
    {
      get
      {
        return m_oa_dat_exp;
      }
      set
      {
        m_oa_dat_exp.DbValue = value.DbValue;
      }
    } //a_dat_exp

    Telvovio.General.GInt16 m_oa_poc_dni_exp = new General.GInt16() { SourceColumn = "a_poc_dni_exp" };
    public Telvovio.General.GInt16 a_poc_dni_exp
    {
      get
      {
        return m_oa_poc_dni_exp;
      }
      set
      {
        m_oa_poc_dni_exp.DbValue = value.DbValue;
      }
    } //a_poc_dni_exp

    /// <summary>
    /// Backed by the base class's GinErrCode rather than a field here; the next four outputs follow
    /// the same pattern with GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
    /// </summary>
    public Telvovio.General.GInt32 o_gor_err
    {
      get
      {
        return GinErrCode;
      }
      set
      {
        GinErrCode.DbValue = value.DbValue;
      }
    } //o_gor_err

    public Telvovio.General.GInt32 o_v_sql_err
    {
      get
      {
        return GinSqlErr;
      }
      set
      {
        GinSqlErr.DbValue = value.DbValue;
      }
    } //o_v_sql_err

    public Telvovio.General.GInt32 o_v_isam_err
    {
      get
      {
        return GinIsamErr;
      }
      set
      {
        GinIsamErr.DbValue = value.DbValue;
      }
    } //o_v_isam_err

    public Telvovio.General.GString o_txt_err
    {
      get
      {
        return GinTxtErr;
      }
      set
      {
        GinTxtErr.DbValue = value.DbValue;
      }
    } //o_txt_err

    public Telvovio.General.GString o_lok_err
    {
      get
      {
        return GinLokErr;
      }
      set
      {
        GinLokErr.DbValue = value.DbValue;
      }
    } //o_lok_err

    /// <summary>
    /// The two outputs owned by this class, passed after the error objects in Execute.
    /// </summary>
    Telvovio.General.GInt32 m_oo_vysledek = new General.GInt32() { SourceColumn = "o_vysledek" };
    public Telvovio.General.GInt32 o_vysledek
    {
      get
      {
        return m_oo_vysledek;
      }
      set
      {
        m_oo_vysledek.DbValue = value.DbValue;
      }
    } //o_vysledek

    Telvovio.General.GString m_oo_vysledek_txt = new General.GString(254) { SourceColumn = "o_vysledek_txt" };
    public Telvovio.General.GString o_vysledek_txt
    {
      get
      {
        return m_oo_vysledek_txt;
      }
      set
      {
        m_oo_vysledek_txt.DbValue = value.DbValue;
      }
    } //o_vysledek_txt

    /// <summary>
    /// Leaves a_log_por_cislo and a_com_mode as they are, so they take their getter fallbacks when
    /// Execute reads them. All six null checks run before any assignment, so a null argument throws
    /// GArgumentNullException without changing any field.
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixs_ref, Telvovio.General.GString a_log_name_grant, Telvovio.General.GString a_passwd, Telvovio.General.GInt16 a_typ_aut, Telvovio.General.GDate a_dat_exp, Telvovio.General.GInt16 a_poc_dni_exp)
    {
      if (a_ixs_ref == null)
      {
        throw new General.GArgumentNullException("a_ixs_ref");
      }
      if (a_log_name_grant == null)
      {
        throw new General.GArgumentNullException("a_log_name_grant");
      }
      if (a_passwd == null)
      {
        throw new General.GArgumentNullException("a_passwd");
      }
      if (a_typ_aut == null)
      {
        throw new General.GArgumentNullException("a_typ_aut");
      }
      if (a_dat_exp == null)
      {
        throw new General.GArgumentNullException("a_dat_exp");
      }
      if (a_poc_dni_exp == null)
      {
        throw new General.GArgumentNullException("a_poc_dni_exp");
      }
      m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
      m_oa_log_name_grant.DbValue = a_log_name_grant.DbValue;
      m_oa_passwd.DbValue = a_passwd.DbValue;
      m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
      m_oa_dat_exp.DbValue = a_dat_exp.DbValue;
      m_oa_poc_dni_exp.DbValue = a_poc_dni_exp.DbValue;
    } //SetInParams

    /// <summary>
    /// Also sets the session number and the mode, which otherwise fall back to the session value
    /// and 0.
    /// </summary>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_ref, Telvovio.General.GString a_log_name_grant, Telvovio.General.GString a_passwd, Telvovio.General.GInt16 a_typ_aut, Telvovio.General.GDate a_dat_exp, Telvovio.General.GInt16 a_poc_dni_exp)
    {
      if (a_log_por_cislo == null)
      {
        throw new General.GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new General.GArgumentNullException("a_com_mode");
      }
      if (a_ixs_ref == null)
      {
        throw new General.GArgumentNullException("a_ixs_ref");
      }
      if (a_log_name_grant == null)
      {
        throw new General.GArgumentNullException("a_log_name_grant");
      }
      if (a_passwd == null)
      {
        throw new General.GArgumentNullException("a_passwd");
      }
      if (a_typ_aut == null)
      {
        throw new General.GArgumentNullException("a_typ_aut");
      }
      if (a_dat_exp == null)
      {
        throw new General.GArgumentNullException("a_dat_exp");
      }
      if (a_poc_dni_exp == null)
      {
        throw new General.GArgumentNullException("a_poc_dni_exp");
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
      m_oa_log_name_grant.DbValue = a_log_name_grant.DbValue;
      m_oa_passwd.DbValue = a_passwd.DbValue;
      m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
      m_oa_dat_exp.DbValue = a_dat_exp.DbValue;
      m_oa_poc_dni_exp.DbValue = a_poc_dni_exp.DbValue;
    } //SetInParams

    public void Execute()
    {
      // Prepares with the names set in the constructor.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading the properties here applies the fallbacks for the first two. The array fixes the
      // order of the eight inputs.
      SpDefineInParams(new General.IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_ref, a_log_name_grant, a_passwd, a_typ_aut, a_dat_exp, a_poc_dni_exp});
      // Seven outputs: the five shared error objects, then o_vysledek and o_vysledek_txt.
      SpDefineOutParams(new General.IGDbType[] {o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_vysledek, o_vysledek_txt});
      SpExecute();
      // Comes after SpExecute, so it sees this call's outputs.
      CheckSpResult();
    } //Execute

    [System.Obsolete()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    } //ExecuteGin

  } //gspg_gin_savelogin1

} //Telvovio.Adm.Server
