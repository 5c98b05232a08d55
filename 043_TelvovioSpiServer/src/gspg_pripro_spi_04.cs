/*
 * Runs one stored database procedure through a typed wrapper. Its fifteen input values sit in
 * typed fields, and five error outputs come from holders in the base class. The constructor names
 * the owner and procedure and binds each error holder to its output column. Callers fill the
 * inputs through the properties or one of the two SetInParams overloads, then call Execute.
 * Execute prepares the call, binds inputs and outputs in a fixed order, runs it and checks the
 * result. Two inputs get defaults when they are read while still null: the log number from
 * SessionInfo and the com mode as 0.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;


namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Every input is kept in its own field. Every value passed to or returned from a property goes
  /// through DbValue, so the field objects created here, with their SourceColumn names, stay the
  /// ones bound to the procedure.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_pripro_spi_04 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {

    #region Definice sloupcu

    #region IN sloupce
    /// <summary>
    /// SourceColumn gives each field the procedure parameter name it is bound under. The string
    /// fields are built with a size argument of 20, 5, 50 or 12, and GString decides how that size
    /// is applied.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
    private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
    private GString m_oa_umisteni = new GString(20) {SourceColumn = "a_umisteni"};
    private GString m_oa_spis_pl = new GString(5) {SourceColumn = "a_spis_pl"};
    private GString m_oa_spz = new GString(50) {SourceColumn = "a_spz"};
    private GString m_oa_su = new GString(12) {SourceColumn = "a_su"};
    private GString m_oa_fun = new GString(12) {SourceColumn = "a_fun"};
    private GInt16 m_oa_mod = new GInt16() {SourceColumn = "a_mod"};
    private GInt16 m_oa_vlastni = new GInt16() {SourceColumn = "a_vlastni"};
    private GInt16 m_oa_spz_pod = new GInt16() {SourceColumn = "a_spz_pod"};
    private GInt16 m_oa_dat_uzav = new GInt16() {SourceColumn = "a_dat_uzav"};
    private GDate m_oa_dat_uzav_od = new GDate() {SourceColumn = "a_dat_uzav_od"};
    private GDate m_oa_dat_uzav_do = new GDate() {SourceColumn = "a_dat_uzav_do"};
    private GInt16 m_oa_rezim = new GInt16() {SourceColumn = "a_rezim"};
    private GString m_oa_ixs_typ = new GString(12) {SourceColumn = "a_ixs_typ"};
    #endregion

    #endregion Definice sloupcu


    #region Konstruktory

    /// <summary>
    /// The database handle goes to the base class. The package name stays empty here, so the
    /// procedure is addressed by owner and procedure name only.
    /// </summary>
    public gspg_pripro_spi_04(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_pripro_spi_04";
      // The o_ properties return the base-class holders (GinErrCode and the rest), so these
      // assignments name the error outputs that Execute binds.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Passes a null database to the main constructor. The base class must then get its database
    /// some other way before Execute is called.
    /// </summary>
    public gspg_pripro_spi_04()
      : this(null)
    {
    }

    #endregion

    #region Properties

    public GInt32 a_log_por_cislo
    {
      get
      {
        // This default is applied when the value is read, not when the object is built. Execute
        // reads this property, so an unset log number takes the session value at run time. Once
        // filled it stays set, so later reads do not pick up a changed session value.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    public GInt16 a_com_mode
    {
      get
      {
        // Like the log number, a null com mode becomes 0 on first read, and Execute does that
        // read.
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
    }

    public GString a_umisteni
    {
      get { return m_oa_umisteni; }
      // The setter writes the incoming DbValue into the existing field instead of replacing the
      // field. The object the getter returns therefore keeps its SourceColumn. The same pattern
      // holds for every input setter below.
      set { m_oa_umisteni.DbValue = value.DbValue; }
    }

    public GString a_spis_pl
    {
      get { return m_oa_spis_pl; }
      set { m_oa_spis_pl.DbValue = value.DbValue; }
    }

    public GString a_spz
    {
      get { return m_oa_spz; }
      set { m_oa_spz.DbValue = value.DbValue; }
    }

    public GString a_su
    {
      get { return m_oa_su; }
      set { m_oa_su.DbValue = value.DbValue; }
    }

    public GString a_fun
    {
      get { return m_oa_fun; }
      set { m_oa_fun.DbValue = value.DbValue; }
    }

    public GInt16 a_mod
    {
      get { return m_oa_mod; }
      set { m_oa_mod.DbValue = value.DbValue; }
    }

    public GInt16 a_vlastni
    {
      get { return m_oa_vlastni; }
      set { m_oa_vlastni.DbValue = value.DbValue; }
    }

    public GInt16 a_spz_pod
    {
      get { return m_oa_spz_pod; }
      set { m_oa_spz_pod.DbValue = value.DbValue; }
    }

    public GInt16 a_dat_uzav
    {
      get { return m_oa_dat_uzav; }
      set { m_oa_dat_uzav.DbValue = value.DbValue; }
    }

    public GDate a_dat_uzav_od
    {
      get { return m_oa_dat_uzav_od; }
      set
      {
        m_oa_dat_uzav_od.DbValue = value.DbValue;
      }
    }

    public GDate a_dat_uzav_do
    {
      get { return m_oa_dat_uzav_do; }
      set
      {
        m_oa_dat_uzav_do.DbValue = value.DbValue;
      }
    }

    public GInt16 a_rezim
    {
      get { return m_oa_rezim; }
      set { m_oa_rezim.DbValue = value.DbValue; }
    }

    public GString a_ixs_typ
    {
      get { return m_oa_ixs_typ; }
      set { m_oa_ixs_typ.DbValue = value.DbValue; }
    }

    /// <summary>
    /// The error outputs live in the base class as GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
    /// GinLokErr, so these properties read and write those shared holders. Values read after
    /// Execute reflect whatever CheckSpResult left in them.
    /// </summary>
    public GInt32 o_err_code
    {
      get { return GinErrCode; }
      set { GinErrCode.DbValue = value.DbValue; }
    }

    public GInt32 o_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }

    public GInt32 o_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }

    public GString o_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }

    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    #endregion

    #region Public metody

    /// <summary>
    /// This overload leaves the log number and com mode untouched. If they were never set, Execute
    /// falls back to the session log number and 0.
    /// </summary>
    public void SetInParams(GString a_umisteni, GString a_spis_pl, GString a_spz, GString a_su,
                            GString a_fun, GInt16 a_mod, GInt16 a_vlastni, GInt16 a_spz_pod,
                            GInt16 a_dat_uzav, GDate a_dat_uzav_od, GDate a_dat_uzav_do,
                            GInt16 a_rezim, GString a_ixs_typ)
    {

      // Every argument is null-checked before any field is written. A null argument throws
      // GArgumentNullException naming that parameter and leaves all fields as they were.
      if (a_umisteni == null)
      {
        throw new GArgumentNullException("a_umisteni");
      }
      if (a_spis_pl == null)
      {
        throw new GArgumentNullException("a_spis_pl");
      }
      if (a_spz == null)
      {
        throw new GArgumentNullException("a_spz");
      }
      if (a_su == null)
      {
        throw new GArgumentNullException("a_su");
      }
      if (a_fun == null)
      {
        throw new GArgumentNullException("a_fun");
      }
      if (a_mod == null)
      {
        throw new GArgumentNullException("a_mod");
      }
      if (a_vlastni == null)
      {
        throw new GArgumentNullException("a_vlastni");
      }
      if (a_spz_pod == null)
      {
        throw new GArgumentNullException("a_spz_pod");
      }
      if (a_dat_uzav == null)
      {
        throw new GArgumentNullException("a_dat_uzav");
      }
      if (a_dat_uzav_od == null)
      {
        throw new GArgumentNullException("a_dat_uzav_od");
      }
      if (a_dat_uzav_do == null)
      {
        throw new GArgumentNullException("a_dat_uzav_do");
      }
      if (a_rezim == null)
      {
        throw new GArgumentNullException("a_rezim");
      }
      if (a_ixs_typ == null)
      {
        throw new GArgumentNullException("a_ixs_typ");
      }

      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spz.DbValue = a_spz.DbValue;
      m_oa_su.DbValue = a_su.DbValue;
      m_oa_fun.DbValue = a_fun.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_vlastni.DbValue = a_vlastni.DbValue;
      m_oa_spz_pod.DbValue = a_spz_pod.DbValue;
      m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
      m_oa_dat_uzav_od.DbValue = a_dat_uzav_od.DbValue;
      m_oa_dat_uzav_do.DbValue = a_dat_uzav_do.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
    }

    /// <summary>
    /// This overload sets all fifteen inputs, including the log number and com mode. Supplying them
    /// here bypasses the defaults in their getters.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_umisteni, GString a_spis_pl, GString a_spz, GString a_su,
                            GString a_fun, GInt16 a_mod, GInt16 a_vlastni, GInt16 a_spz_pod,
                            GInt16 a_dat_uzav, GDate a_dat_uzav_od, GDate a_dat_uzav_do,
                            GInt16 a_rezim, GString a_ixs_typ)
    {
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode");
      }
      if (a_umisteni == null)
      {
        throw new GArgumentNullException("a_umisteni");
      }
      if (a_spis_pl == null)
      {
        throw new GArgumentNullException("a_spis_pl");
      }
      if (a_spz == null)
      {
        throw new GArgumentNullException("a_spz");
      }
      if (a_su == null)
      {
        throw new GArgumentNullException("a_su");
      }
      if (a_fun == null)
      {
        throw new GArgumentNullException("a_fun");
      }
      if (a_mod == null)
      {
        throw new GArgumentNullException("a_mod");
      }
      if (a_vlastni == null)
      {
        throw new GArgumentNullException("a_vlastni");
      }
      if (a_spz_pod == null)
      {
        throw new GArgumentNullException("a_spz_pod");
      }
      if (a_dat_uzav == null)
      {
        throw new GArgumentNullException("a_dat_uzav");
      }
      if (a_dat_uzav_od == null)
      {
        throw new GArgumentNullException("a_dat_uzav_od");
      }
      if (a_dat_uzav_do == null)
      {
        throw new GArgumentNullException("a_dat_uzav_do");
      }
      if (a_rezim == null)
      {
        throw new GArgumentNullException("a_rezim");
      }
      if (a_ixs_typ == null)
      {
        throw new GArgumentNullException("a_ixs_typ");
      }

      // These writes happen only after all fifteen checks pass, so the object is never left
      // half-updated by a null argument.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spz.DbValue = a_spz.DbValue;
      m_oa_su.DbValue = a_su.DbValue;
      m_oa_fun.DbValue = a_fun.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_vlastni.DbValue = a_vlastni.DbValue;
      m_oa_spz_pod.DbValue = a_spz_pod.DbValue;
      m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
      m_oa_dat_uzav_od.DbValue = a_dat_uzav_od.DbValue;
      m_oa_dat_uzav_do.DbValue = a_dat_uzav_do.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
    }


    /// <summary>
    /// The steps run in a fixed order: prepare the named procedure, bind inputs, bind outputs, run
    /// it, then check the result. The input array lists the properties rather than the fields, so
    /// the log number and com mode defaults are applied here. The array order must match the
    /// procedure's parameter order.
    /// </summary>
    public void Execute()
    {
      // Uses the owner, package and procedure names set in the constructor. This call must come
      // before any parameters are defined.
      SpPrepare(OwnerName, PackageName, ProcedureName);

      /*IN parametry*/
      SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_umisteni, a_spis_pl, a_spz, a_su,
                       a_fun, a_mod, a_vlastni, a_spz_pod, a_dat_uzav, a_dat_uzav_od, a_dat_uzav_do,
                       a_rezim, a_ixs_typ});

      /*OUT parametry*/
      SpDefineOutParams (new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err});

      // The output holders only receive their values from this point on.
      SpExecute();

      // Kontrolu je treba provest abychom vsechny naplnily.
      CheckSpResult();
    }

    /// <summary>
    /// Marked obsolete. All three arguments are ignored and the call goes straight to Execute, so
    /// logging and transaction handling follow Execute alone.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
    #endregion

  }  // class gspg_pripro_spi_04

} // namespace Telvovio.Spi.Server
