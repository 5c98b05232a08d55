/*
 * Wraps one call to the stored procedure SPG_PRED_PIS_01 under owner VAS. Callers load four string
 * inputs, and optionally a log number and a mode, through SetInParams or the properties, then call
 * Execute. Every parameter is an object built once in the constructor and tagged with its
 * SourceColumn. Setters and SetInParams only copy DbValue into these objects, so Execute binds the
 * same objects. The log number and mode fill in defaults when still null on read. The error fields
 * belong to the base class and appear here under o_ names, next to one date output.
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
  /// An instance keeps its inputs between SetInParams and Execute, so it holds one set of call
  /// values at a time.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_pred_pis_01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Ignores all three arguments and just runs Execute.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();

    /// <summary>
    /// Every argument is checked before any is copied, so one null throws GArgumentNullException
    /// and leaves the earlier values unchanged. This overload does not touch the log number or the
    /// mode, which keep their previous values or fall back to their getter defaults when null.
    /// </summary>
    public void SetInParams(
      GString a_ixs_spi_od,
      GString a_ixs_fun_od,
      GString a_ixs_spi_do,
      GString a_ixs_fun_do)
    {
      if (a_ixs_spi_od == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_od));
      if (a_ixs_fun_od == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_od));
      if (a_ixs_spi_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_do));
      if (a_ixs_fun_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_do));
      // Copies the value rather than the object, so the stored parameter keeps its SourceColumn
      // tag.
      this.m_oa_ixs_spi_od.DbValue = (object) a_ixs_spi_od.DbValue;
      this.m_oa_ixs_fun_od.DbValue = (object) a_ixs_fun_od.DbValue;
      this.m_oa_ixs_spi_do.DbValue = (object) a_ixs_spi_do.DbValue;
      this.m_oa_ixs_fun_do.DbValue = (object) a_ixs_fun_do.DbValue;
    }

    /// <summary>
    /// The same check-all-then-copy rule, over six arguments.
    /// </summary>
    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixs_spi_od,
      GString a_ixs_fun_od,
      GString a_ixs_spi_do,
      GString a_ixs_fun_do)
    {
      if (a_log_por_cislo == (GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      if (a_ixs_spi_od == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_od));
      if (a_ixs_fun_od == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_od));
      if (a_ixs_spi_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi_do));
      if (a_ixs_fun_do == (GString) null)
        throw new GArgumentNullException(nameof (a_ixs_fun_do));
      this.m_oa_log_por_cislo.DbValue = (object) a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = (object) a_com_mode.DbValue;
      this.m_oa_ixs_spi_od.DbValue = (object) a_ixs_spi_od.DbValue;
      this.m_oa_ixs_fun_od.DbValue = (object) a_ixs_fun_od.DbValue;
      this.m_oa_ixs_spi_do.DbValue = (object) a_ixs_spi_do.DbValue;
      this.m_oa_ixs_fun_do.DbValue = (object) a_ixs_fun_do.DbValue;
    }

    /// <summary>
    /// The steps run in a fixed order: prepare the call by owner, package and procedure name, bind
    /// the inputs, bind the outputs, execute, then CheckSpResult.
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // Inputs are read through their properties, so the log number and mode defaults are applied
      // here at bind time.
      this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_spi_od, this.a_ixs_fun_od, this.a_ixs_spi_do, (IGDbType) this.a_ixs_fun_do);
      // The error outputs are the base-class objects behind o_err_code and its siblings, so they
      // are the ones read after the call.
      this.SpDefineOutParams(this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, (IGDbType) this.o_dat_zmena_pis);
      this.SpExecute();
      this.CheckSpResult();
    }

        /// <summary>
        /// When this parameter is null on read, it takes SessionInfo.LogPorCislo, so a caller who
        /// never sets it sends the session's number.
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
    /// The result properties forward to base-class objects. Their setters copy DbValue, so the
    /// object bound as an output is never replaced.
    /// </summary>
    public GInt32 o_err_code
    {
      get => this.GinErrCode;
      set => this.GinErrCode.DbValue = value.DbValue;
    }

    public GInt32 o_sql_err
    {
      get => this.GinSqlErr;
      set => this.GinSqlErr.DbValue = value.DbValue;
    }

    public GInt32 o_isam_err
    {
      get => this.GinIsamErr;
      set => this.GinIsamErr.DbValue = value.DbValue;
    }

    public GString o_err_txt
    {
      get => this.GinTxtErr;
      set => this.GinTxtErr.DbValue = value.DbValue;
    }

    public GString o_lok_err
    {
      get => this.GinLokErr;
      set => this.GinLokErr.DbValue = value.DbValue;
    }

        /// <summary>
        /// A null mode becomes 0 on first read. For example, SetInParams with four strings followed
        /// by Execute sends mode 0.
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

    public GString a_ixs_spi_od
    {
      get => this.m_oa_ixs_spi_od;
      set => this.m_oa_ixs_spi_od.DbValue = value.DbValue;
    }

    public GString a_ixs_fun_od
    {
      get => this.m_oa_ixs_fun_od;
      set => this.m_oa_ixs_fun_od.DbValue = value.DbValue;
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
    /// The procedure's only output that is not an error field.
    /// </summary>
    public GDateTime o_dat_zmena_pis
    {
      get => this.m_oo_dat_zmena_pis;
      set => this.m_oo_dat_zmena_pis.DbValue = value.DbValue;
    }

    /// <summary>
    /// Backing objects with private setters, set only by the constructor, so they are non-null once
    /// construction ends.
    /// </summary>
    private GInt32 m_oa_log_por_cislo { get; set; }

    private GInt16 m_oa_com_mode { get; set; }

    private GString m_oa_ixs_spi_od { get; set; }

    private GString m_oa_ixs_fun_od { get; set; }

    private GString m_oa_ixs_spi_do { get; set; }

    private GString m_oa_ixs_fun_do { get; set; }

    private GDateTime m_oo_dat_zmena_pis { get; set; }

    public gspg_pred_pis_01(GDatabase db)
      : base(db)
    {
      GInt32 gint32 = new GInt32();
      gint32.SourceColumn = "a_log_por_cislo";
      this.m_oa_log_por_cislo = gint32;
      GInt16 gint16_1 = new GInt16();
      gint16_1.SourceColumn = "a_com_mode";
      this.m_oa_com_mode = gint16_1;
      // All four string parameters are built with the argument 12.
      GString gstring1 = new GString((ushort) 12);
      gstring1.SourceColumn = "a_ixs_spi_od";
      this.m_oa_ixs_spi_od = gstring1;
      GString gstring2 = new GString((ushort) 12);
      gstring2.SourceColumn = "a_ixs_fun_od";
      this.m_oa_ixs_fun_od = gstring2;
      GString gstring3 = new GString((ushort) 12);
      gstring3.SourceColumn = "a_ixs_spi_do";
      this.m_oa_ixs_spi_do = gstring3;
      GString gstring4 = new GString((ushort) 12);
      gstring4.SourceColumn = "a_ixs_fun_do";
      this.m_oa_ixs_fun_do = gstring4;
      GDateTime gdateTime = new GDateTime();
      gdateTime.SourceColumn = "o_dat_zmena_pis";
      this.m_oo_dat_zmena_pis = gdateTime;
      // Owner and procedure names for this call.
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_PRED_PIS_01";
      // The error objects come from the base class, so they are tagged here after base(db) has
      // run.
      this.o_err_code.SourceColumn = "o_err_code";
      this.o_sql_err.SourceColumn = "o_sql_err";
      this.o_isam_err.SourceColumn = "o_isam_err";
      this.o_err_txt.SourceColumn = "o_err_txt";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Chains to the main constructor with a null database.
    /// </summary>
    public gspg_pred_pis_01()
      : this((GDatabase) null)
    {
    }
  }
}
