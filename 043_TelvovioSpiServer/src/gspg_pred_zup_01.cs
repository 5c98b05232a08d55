/*
 * Wraps one call to the stored procedure SPG_PRED_ZUP_01 under owner VAS. It takes four string
 * inputs and one date input, plus an optional log number and mode. Inputs go through SetInParams
 * or the properties into parameter objects that the constructor creates and tags, and Execute then
 * binds and runs them in a fixed sequence. Unlike the sibling wrapper, it defines no date output:
 * the date is an input. The base-class error fields appear under v_ names, except the lock error,
 * which keeps o_lok_err.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
// using Telvovio.General.DataAccess; (no type of it is used)
//using Telvovio.General.Description;
//using Telvovio.General.Description.Attributes;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Model;
//using Telvovio.General.Serialization;
using Telvovio.Support.Database;
//using Telvovio.Support.TypedData;
using System;
using System.Xml.Serialization;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Each instance carries one set of inputs from SetInParams to Execute.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_pred_zup_01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Runs Execute and ignores the three arguments it is given.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();

    /// <summary>
    /// Short overload with five arguments. All five are null-checked before any copy, so a throw
    /// leaves the stored values as they were. The log number and mode stay untouched and get their
    /// getter defaults if they are null.
    /// </summary>
    public void SetInParams(
      GString a_ixs_zup,
      GString a_ixs_spi_akt,
      GString a_ixs_spi_do,
      GString a_ixs_fun_do,
      GDateTime a_dat_zmena)
    {
      if (a_ixs_zup == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi_akt == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_akt));
      if (a_ixs_spi_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_do));
      if (a_ixs_fun_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_do));
      if (a_dat_zmena == (GDateTime) null)
        throw new GArgumentNullException(nameof (a_dat_zmena));
      // Only DbValue moves across, so each stored object keeps the SourceColumn set in the
      // constructor.
      this.m_oa_ixs_zup.DbValue = (object) a_ixs_zup.DbValue;
      this.m_oa_ixs_spi_akt.DbValue = (object) a_ixs_spi_akt.DbValue;
      this.m_oa_ixs_spi_do.DbValue = (object) a_ixs_spi_do.DbValue;
      this.m_oa_ixs_fun_do.DbValue = (object) a_ixs_fun_do.DbValue;
      this.m_oa_dat_zmena.DbValue = (object) a_dat_zmena.DbValue;
    }

    /// <summary>
    /// Seven-argument overload that also sets the log number and mode, with the same
    /// all-checks-first rule.
    /// </summary>
    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixs_zup,
      GString a_ixs_spi_akt,
      GString a_ixs_spi_do,
      GString a_ixs_fun_do,
      GDateTime a_dat_zmena)
    {
      if (a_log_por_cislo == (GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      if (a_ixs_zup == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixs_spi_akt == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_akt));
      if (a_ixs_spi_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_do));
      if (a_ixs_fun_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_do));
      if (a_dat_zmena == (GDateTime) null)
        throw new GArgumentNullException(nameof (a_dat_zmena));
      // Explicit values stored here stop the getters from applying their defaults.
      this.m_oa_log_por_cislo.DbValue = (object) a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = (object) a_com_mode.DbValue;
      this.m_oa_ixs_zup.DbValue = (object) a_ixs_zup.DbValue;
      this.m_oa_ixs_spi_akt.DbValue = (object) a_ixs_spi_akt.DbValue;
      this.m_oa_ixs_spi_do.DbValue = (object) a_ixs_spi_do.DbValue;
      this.m_oa_ixs_fun_do.DbValue = (object) a_ixs_fun_do.DbValue;
      this.m_oa_dat_zmena.DbValue = (object) a_dat_zmena.DbValue;
    }

    /// <summary>
    /// This order is required: SpPrepare, then input binding, then output binding, then SpExecute,
    /// then CheckSpResult.
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The seven inputs are passed in this order, and the log number and mode are read through
      // their getters, which applies their defaults.
      this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_zup, this.a_ixs_spi_akt, this.a_ixs_spi_do, this.a_ixs_fun_do, (IGDbType) this.a_dat_zmena);
      // There are five outputs, all of them error fields from the base class, with no date among
      // them.
      this.SpDefineOutParams(this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, (IGDbType) this.o_lok_err);
      this.SpExecute();
      this.CheckSpResult();
    }

        /// <summary>
        /// A null log number takes the session's LogPorCislo when read, so Execute sends that
        /// number unless the caller supplied one.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                GInt32 maOaLogPorCislo = this.m_oa_log_por_cislo;
                if (maOaLogPorCislo.IsNull)
                {
                    maOaLogPorCislo = this.m_oa_log_por_cislo;
                    maOaLogPorCislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set => this.m_oa_log_por_cislo.DbValue = value.DbValue;
        }

    /// <summary>
    /// Forwards to the base-class error code. The setter copies DbValue instead of swapping the
    /// object bound as an output.
    /// </summary>
    public GInt32 v_err_code
    {
      get => this.GinErrCode;
      set => this.GinErrCode.DbValue = value.DbValue;
    }

    public GInt32 v_sql_err
    {
      get => this.GinSqlErr;
      set => this.GinSqlErr.DbValue = value.DbValue;
    }

    public GInt32 v_isam_err
    {
      get => this.GinIsamErr;
      set => this.GinIsamErr.DbValue = value.DbValue;
    }

    public GString v_err_txt
    {
      get => this.GinTxtErr;
      set => this.GinTxtErr.DbValue = value.DbValue;
    }

    /// <summary>
    /// The lock error keeps the o_ prefix and the "o_lok_err" column here, while the other error
    /// fields use v_.
    /// </summary>
    public GString o_lok_err
    {
      get => this.GinLokErr;
      set => this.GinLokErr.DbValue = value.DbValue;
    }

        /// <summary>
        /// Defaults to 0 when null on read. For example, after the five-argument SetInParams,
        /// Execute passes mode 0.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                GInt16 maOaComMode = this.m_oa_com_mode;
                if (maOaComMode.IsNull)
                {
                    maOaComMode = this.m_oa_com_mode;
                    maOaComMode.DbValue = (object)0;
                }
                return this.m_oa_com_mode;
            }
            set => this.m_oa_com_mode.DbValue = value.DbValue;
        }

    /// <summary>
    /// Plain pass-through: the getter returns the stored object and the setter copies only its
    /// value.
    /// </summary>
    public GString a_ixs_zup
    {
      get => this.m_oa_ixs_zup;
      set => this.m_oa_ixs_zup.DbValue = value.DbValue;
    }

    public GString a_ixs_spi_akt
    {
      get => this.m_oa_ixs_spi_akt;
      set => this.m_oa_ixs_spi_akt.DbValue = value.DbValue;
    }

    public GString a_ixs_spi_do
    {
      get => this.m_oa_ixs_spi_do;
      set => this.m_oa_ixs_spi_do.DbValue = value.DbValue;
    }

    public GString a_ixs_fun_do
    {
      get => this.m_oa_ixs_fun_do;
      set => this.m_oa_ixs_fun_do.DbValue = value.DbValue;
    }

    /// <summary>
    /// The date input, validated like the strings in both SetInParams overloads.
    /// </summary>
    public GDateTime a_dat_zmena
    {
      get => this.m_oa_dat_zmena;
      set => this.m_oa_dat_zmena.DbValue = value.DbValue;
    }

    /// <summary>
    /// Private-set backing objects assigned only in the constructor, so the properties never return
    /// null after construction.
    /// </summary>
    private GInt32 m_oa_log_por_cislo { get; set; }

    private GInt16 m_oa_com_mode { get; set; }

    private GString m_oa_ixs_zup { get; set; }

    private GString m_oa_ixs_spi_akt { get; set; }

    private GString m_oa_ixs_spi_do { get; set; }

    private GString m_oa_ixs_fun_do { get; set; }

    private GDateTime m_oa_dat_zmena { get; set; }

    /// <summary>
    /// Builds every input object with its SourceColumn before setting the procedure names and
    /// tagging the inherited error objects.
    /// </summary>
    public gspg_pred_zup_01(GDatabase db)
      : base(db)
    {
      GInt32 gint32 = new GInt32();
      gint32.SourceColumn = "a_log_por_cislo";
      this.m_oa_log_por_cislo = gint32;
      GInt16 gint16_1 = new GInt16();
      gint16_1.SourceColumn = "a_com_mode";
      this.m_oa_com_mode = gint16_1;
      // Each of the four string parameters is constructed with the argument 12.
      GString gstring1 = new GString((ushort) 12);
      gstring1.SourceColumn = "a_ixs_zup";
      this.m_oa_ixs_zup = gstring1;
      GString gstring2 = new GString((ushort) 12);
      gstring2.SourceColumn = "a_ixs_spi_akt";
      this.m_oa_ixs_spi_akt = gstring2;
      GString gstring3 = new GString((ushort) 12);
      gstring3.SourceColumn = "a_ixs_spi_do";
      this.m_oa_ixs_spi_do = gstring3;
      GString gstring4 = new GString((ushort) 12);
      gstring4.SourceColumn = "a_ixs_fun_do";
      this.m_oa_ixs_fun_do = gstring4;
      // The date parameter is tagged "a_dat_zmena" because here it is an input.
      GDateTime gdateTime = new GDateTime();
      gdateTime.SourceColumn = "a_dat_zmena";
      this.m_oa_dat_zmena = gdateTime;
      // Owner and procedure names that this call is prepared with.
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_PRED_ZUP_01";
      // The base constructor has already run, so these inherited objects exist and can be tagged
      // with the v_ column names.
      this.v_err_code.SourceColumn = "v_err_code";
      this.v_sql_err.SourceColumn = "v_sql_err";
      this.v_isam_err.SourceColumn = "v_isam_err";
      this.v_err_txt.SourceColumn = "v_err_txt";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Creates the wrapper with a null database by chaining to the main constructor.
    /// </summary>
    public gspg_pred_zup_01()
      : this((GDatabase) null)
    {
    }
  }
}
