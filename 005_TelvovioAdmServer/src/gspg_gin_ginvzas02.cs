/*
 * Wraps one call to the stored procedure spg_gin_ginvzas02, owned by vas, and holds each input and
 * output as a typed value object bound to a column name. Callers fill the inputs through the
 * properties or one of the two SetInParams overloads, then call Execute. Execute reads every input
 * property, so a_log_por_cislo and a_com_mode get their fallback values (the session number and 0)
 * at that moment if they are still null. The five error outputs are not fields of this class: they
 * are the base class's Gin* objects, which the constructor names. After the call, the o_
 * properties return the same objects that were passed as outputs.
 */
namespace Telvovio.Adm.Server
{
  [System.Security.SecurityCritical]
  public class gspg_gin_ginvzas02: Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Stores the owner, the empty package and the procedure name that Execute passes to SpPrepare.
    /// It also sets the column names on the five inherited error objects, because no field
    /// initializer here names them.
    /// </summary>
    public gspg_gin_ginvzas02(Telvovio.Support.Database.GDatabase db):
      base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_gin_ginvzas02";

      o_gor_err.SourceColumn = "o_gor_err";
      o_v_sql_err.SourceColumn = "o_v_sql_err";
      o_v_isam_err.SourceColumn = "o_v_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";
    } //gspg_gin_ginvzas02

    /// <summary>
    /// Passes null as the database to the main constructor.
    /// </summary>
    public gspg_gin_ginvzas02():
      this(null)
    {
    } //gspg_gin_ginvzas02

    Telvovio.General.GInt32 m_oa_log_por_cislo = new General.GInt32() { SourceColumn = "a_log_por_cislo" };
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // Filled lazily on the first read while null: the session's number is copied in and kept.
        // Later reads, including the one inside Execute, return the stored value even if the
        // session changes afterwards.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        // Copies into the existing object instead of swapping the reference, so the SourceColumn
        // from the initializer is kept; a null value throws here because its DbValue is read.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    } //a_log_por_cislo

    Telvovio.General.GInt16 m_oa_com_mode = new General.GInt16() { SourceColumn = "a_com_mode" };
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // A null mode becomes 0, and the 0 stays stored in the field after this first read.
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
    /// From here on the inputs have no fallback in their getters, unlike the two above.
    /// </summary>
    Telvovio.General.GString m_oa_ixs_fun = new General.GString(12) { SourceColumn = "a_ixs_fun" };
    public Telvovio.General.GString a_ixs_fun
    {
      get
      {
        // Returns the backing object itself, so a caller that changes it changes what Execute
        // sends.
        return m_oa_ixs_fun;
      }
      set
      {
        m_oa_ixs_fun.DbValue = value.DbValue;
      }
    } //a_ixs_fun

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

    Telvovio.General.GString m_oa_nazev_ref = new General.GString(50) { SourceColumn = "a_nazev_ref" };
    public Telvovio.General.GString a_nazev_ref
    {
      get
      {
        return m_oa_nazev_ref;
      }
      set
      {
        m_oa_nazev_ref.DbValue = value.DbValue;
      }
    } //a_nazev_ref

    Telvovio.General.GInt16 m_oa_aktivita = new General.GInt16() { SourceColumn = "a_aktivita" };
    public Telvovio.General.GInt16 a_aktivita
    {
      get
      {
        return m_oa_aktivita;
      }
      set
      {
        m_oa_aktivita.DbValue = value.DbValue;
      }
    } //a_aktivita

    Telvovio.General.GDate m_oa_dat_od = new General.GDate() { SourceColumn = "a_dat_od" };
    public Telvovio.General.GDate a_dat_od
    {
      get
      {
        return m_oa_dat_od;
      }
      set
      {
        m_oa_dat_od.DbValue = value.DbValue;
      }
    } //a_dat_od

    Telvovio.General.GDate m_oa_dat_do = new General.GDate() { SourceColumn = "a_dat_do" };
    public Telvovio.General.GDate a_dat_do
    {
      get
      {
        return m_oa_dat_do;
      }
      set
      {
        m_oa_dat_do.DbValue = value.DbValue;
      }
    } //a_dat_do

    Telvovio.General.GString m_oa_zmenu_prov = new General.GString(12) { SourceColumn = "a_zmenu_prov" };
    public Telvovio.General.GString a_zmenu_prov
    {
      get
      {
        return m_oa_zmenu_prov;
      }
      set
      {
        m_oa_zmenu_prov.DbValue = value.DbValue;
      }
    } //a_zmenu_prov

    Telvovio.General.GString m_oa_faze = new General.GString(8) { SourceColumn = "a_faze" };
    public Telvovio.General.GString a_faze
    {
      get
      {
        return m_oa_faze;
      }
      set
      {
        m_oa_faze.DbValue = value.DbValue;
      }
    } //a_faze

    Telvovio.General.GString m_oa_mimo_faze = new General.GString(200) { SourceColumn = "a_mimo_faze" };
    public Telvovio.General.GString a_mimo_faze
    {
      get
      {
        return m_oa_mimo_faze;
      }
      set
      {
        m_oa_mimo_faze.DbValue = value.DbValue;
      }
    } //a_mimo_faze

    Telvovio.General.GInt16 m_oa_priz_adm = new General.GInt16() { SourceColumn = "a_priz_adm" };
    public Telvovio.General.GInt16 a_priz_adm
    {
      get
      {
        return m_oa_priz_adm;
      }
      set
      {
        m_oa_priz_adm.DbValue = value.DbValue;
      }
    } //a_priz_adm

    /// <summary>
    /// The error outputs expose GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr from the
    /// base class, so Execute passes those shared instances as outputs. Setting a property writes
    /// into that shared object.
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
    /// The only output object owned by this class; it is passed last in Execute's output list.
    /// </summary>
    Telvovio.General.GDateTime m_oo_dat_zmena = new General.GDateTime() { SourceColumn = "o_dat_zmena" };
    public Telvovio.General.GDateTime o_dat_zmena
    {
      get
      {
        return m_oo_dat_zmena;
      }
      set
      {
        m_oo_dat_zmena.DbValue = value.DbValue;
      }
    } //o_dat_zmena

    /// <summary>
    /// Leaves a_log_por_cislo and a_com_mode untouched, so unless they are set elsewhere they fall
    /// back to the session number and 0 when Execute reads them. Every argument is checked for null
    /// before anything is assigned. As a result, a null argument throws GArgumentNullException and
    /// leaves all fields as they were.
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixs_fun, Telvovio.General.GString a_ixs_ref, Telvovio.General.GString a_nazev_ref, Telvovio.General.GInt16 a_aktivita, Telvovio.General.GDate a_dat_od, Telvovio.General.GDate a_dat_do, Telvovio.General.GString a_zmenu_prov, Telvovio.General.GString a_faze, Telvovio.General.GString a_mimo_faze, Telvovio.General.GInt16 a_priz_adm)
    {
      if (a_ixs_fun == null)
      {
        throw new General.GArgumentNullException("a_ixs_fun");
      }
      if (a_ixs_ref == null)
      {
        throw new General.GArgumentNullException("a_ixs_ref");
      }
      if (a_nazev_ref == null)
      {
        throw new General.GArgumentNullException("a_nazev_ref");
      }
      if (a_aktivita == null)
      {
        throw new General.GArgumentNullException("a_aktivita");
      }
      if (a_dat_od == null)
      {
        throw new General.GArgumentNullException("a_dat_od");
      }
      if (a_dat_do == null)
      {
        throw new General.GArgumentNullException("a_dat_do");
      }
      if (a_zmenu_prov == null)
      {
        throw new General.GArgumentNullException("a_zmenu_prov");
      }
      if (a_faze == null)
      {
        throw new General.GArgumentNullException("a_faze");
      }
      if (a_mimo_faze == null)
      {
        throw new General.GArgumentNullException("a_mimo_faze");
      }
      if (a_priz_adm == null)
      {
        throw new General.GArgumentNullException("a_priz_adm");
      }
      // Assigns into the existing field objects rather than replacing them, so their column names
      // stay as set by the initializers.
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
      m_oa_nazev_ref.DbValue = a_nazev_ref.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_dat_od.DbValue = a_dat_od.DbValue;
      m_oa_dat_do.DbValue = a_dat_do.DbValue;
      m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
      m_oa_faze.DbValue = a_faze.DbValue;
      m_oa_mimo_faze.DbValue = a_mimo_faze.DbValue;
      m_oa_priz_adm.DbValue = a_priz_adm.DbValue;
    } //SetInParams

    /// <summary>
    /// Same as the shorter overload, but also sets the session number and the mode explicitly. The
    /// getters' fallbacks then apply only if the values given are null.
    /// </summary>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_fun, Telvovio.General.GString a_ixs_ref, Telvovio.General.GString a_nazev_ref, Telvovio.General.GInt16 a_aktivita, Telvovio.General.GDate a_dat_od, Telvovio.General.GDate a_dat_do, Telvovio.General.GString a_zmenu_prov, Telvovio.General.GString a_faze, Telvovio.General.GString a_mimo_faze, Telvovio.General.GInt16 a_priz_adm)
    {
      if (a_log_por_cislo == null)
      {
        throw new General.GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new General.GArgumentNullException("a_com_mode");
      }
      if (a_ixs_fun == null)
      {
        throw new General.GArgumentNullException("a_ixs_fun");
      }
      if (a_ixs_ref == null)
      {
        throw new General.GArgumentNullException("a_ixs_ref");
      }
      if (a_nazev_ref == null)
      {
        throw new General.GArgumentNullException("a_nazev_ref");
      }
      if (a_aktivita == null)
      {
        throw new General.GArgumentNullException("a_aktivita");
      }
      if (a_dat_od == null)
      {
        throw new General.GArgumentNullException("a_dat_od");
      }
      if (a_dat_do == null)
      {
        throw new General.GArgumentNullException("a_dat_do");
      }
      if (a_zmenu_prov == null)
      {
        throw new General.GArgumentNullException("a_zmenu_prov");
      }
      if (a_faze == null)
      {
        throw new General.GArgumentNullException("a_faze");
      }
      if (a_mimo_faze == null)
      {
        throw new General.GArgumentNullException("a_mimo_faze");
      }
      if (a_priz_adm == null)
      {
        throw new General.GArgumentNullException("a_priz_adm");
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
      m_oa_nazev_ref.DbValue = a_nazev_ref.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_dat_od.DbValue = a_dat_od.DbValue;
      m_oa_dat_do.DbValue = a_dat_do.DbValue;
      m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
      m_oa_faze.DbValue = a_faze.DbValue;
      m_oa_mimo_faze.DbValue = a_mimo_faze.DbValue;
      m_oa_priz_adm.DbValue = a_priz_adm.DbValue;
    } //SetInParams

    public void Execute()
    {
      // The names come from the constructor through OwnerName, PackageName and ProcedureName.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading the properties here is what triggers the fallbacks for a_log_por_cislo and
      // a_com_mode. The array fixes the order of the twelve inputs handed over.
      SpDefineInParams(new General.IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_fun, a_ixs_ref, a_nazev_ref, a_aktivita, a_dat_od, a_dat_do, a_zmenu_prov, a_faze, a_mimo_faze, a_priz_adm});
      // The five shared error objects come first, then o_dat_zmena.
      SpDefineOutParams(new General.IGDbType[] {o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
      SpExecute();
      // Runs only after SpExecute, so whatever it inspects comes from this call.
      CheckSpResult();
    } //Execute

    [System.Obsolete()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    } //ExecuteGin

  } //gspg_gin_ginvzas02

} //Telvovio.Adm.Server
