/*
 * Wraps one call of the stored procedure SPG_VLO_PIS_ZUP_01 under owner VAS. It takes five inputs:
 * a_log_por_cislo, a_com_mode and three GString values. It returns the five base-class error
 * values plus a GDateTime output, o_d_z. Callers set inputs through the setters or the SetInParams
 * overloads, call Execute, then read the outputs from the same objects. The parameter objects are
 * created once in the constructor and only their values change afterwards, so the references given
 * to the base class stay bound to their column names.
 */
namespace Telvovio.Spi.Server
{
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Support.Database;

  [System.Security.SecurityCritical]
  public class gspg_vlo_pis_zup_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Read through its getter, this falls back to the session's LogPorCislo while null.
    /// </summary>
    private Telvovio.General.GInt32 m_oa_log_por_cislo;
    private Telvovio.General.GInt16 m_oa_com_mode;
    private Telvovio.General.GString m_oa_ixs_zup;
    private Telvovio.General.GString m_oa_ixp;
    private Telvovio.General.GString m_oa_ixs_spi;
    /// <summary>
    /// The only output declared as a field here; the other outputs live in the base class.
    /// </summary>
    private Telvovio.General.GDateTime m_oo_d_z;

    /// <summary>
    /// Sets the column name on each parameter object. The procedure name and owner are stored for
    /// SpPrepare, which reads them back through OwnerName, PackageName and ProcedureName.
    /// </summary>
    public gspg_vlo_pis_zup_01(GDatabase db)
      : base(db)
    {
      this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
      this.m_oa_com_mode = new Telvovio.General.GInt16();
      this.m_oa_com_mode.SourceColumn = "a_com_mode";
      // Each of the three GString inputs is built with the argument 12.
      this.m_oa_ixs_zup = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_zup.SourceColumn = "a_ixs_zup";
      this.m_oa_ixp = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixp.SourceColumn = "a_ixp";
      this.m_oa_ixs_spi = new Telvovio.General.GString((ushort) 12);
      this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
      // Created empty here and not included in any SetInParams overload, since it only carries a
      // result back.
      this.m_oo_d_z = new Telvovio.General.GDateTime();
      this.m_oo_d_z.SourceColumn = "o_d_z";
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_VLO_PIS_ZUP_01";
      // The o_ properties return the base class's Gin error objects, so these names are set on
      // those objects.
      this.o_err_code.SourceColumn = "o_err_code";
      this.o_sql_err.SourceColumn = "o_sql_err";
      this.o_isam_err.SourceColumn = "o_isam_err";
      this.o_err_txt.SourceColumn = "o_err_txt";
      this.o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Passes a null GDatabase on to the main constructor and the base class.
    /// </summary>
    public gspg_vlo_pis_zup_01()
      : this((GDatabase) null)
    {
    }

    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // Reading an unset value stores the session's LogPorCislo in the field, so later reads and
        // Execute use that stored copy.
        if (this.m_oa_log_por_cislo.IsNull)
          this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        return this.m_oa_log_por_cislo;
      }
      set => this.m_oa_log_por_cislo.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // An unset mode is stored and sent as 0.
        if (this.m_oa_com_mode.IsNull)
          this.m_oa_com_mode.DbValue = (object) 0;
        return this.m_oa_com_mode;
      }
      set => this.m_oa_com_mode.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_zup
    {
      // Returns the field with no default, so a value never set goes to the procedure as null.
      get => this.m_oa_ixs_zup;
      set => this.m_oa_ixs_zup.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixp
    {
      get => this.m_oa_ixp;
      set => this.m_oa_ixp.DbValue = value.DbValue;
    }

    public Telvovio.General.GString a_ixs_spi
    {
      get => this.m_oa_ixs_spi;
      set => this.m_oa_ixs_spi.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_err_code
    {
      get => this.GinErrCode;
      set => this.GinErrCode.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_sql_err
    {
      get => this.GinSqlErr;
      set => this.GinSqlErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GInt32 o_isam_err
    {
      get => this.GinIsamErr;
      set => this.GinIsamErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GString o_err_txt
    {
      get => this.GinTxtErr;
      set => this.GinTxtErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GString o_lok_err
    {
      get => this.GinLokErr;
      set => this.GinLokErr.DbValue = value.DbValue;
    }

    public Telvovio.General.GDateTime o_d_z
    {
      // Holds the value set by the procedure; read it after Execute, because before that it is
      // whatever an earlier call or setter left.
      get => this.m_oo_d_z;
      set => this.m_oo_d_z.DbValue = value.DbValue;
    }

    /// <summary>
    /// Sets only the three GString inputs; a_log_por_cislo and a_com_mode keep earlier values, or
    /// the getters fill in the session value and 0.
    /// </summary>
    public void SetInParams(
      Telvovio.General.GString a_ixs_zup,
      Telvovio.General.GString a_ixp,
      Telvovio.General.GString a_ixs_spi)
    {
      // Every check precedes every assignment, so a null argument throws GArgumentNullException
      // with nothing changed.
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixp == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixp));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
    }

    /// <summary>
    /// Sets all five inputs. An explicit value here takes the place of the getter defaults, since
    /// those apply only to null values.
    /// </summary>
    public void SetInParams(
      Telvovio.General.GInt32 a_log_por_cislo,
      Telvovio.General.GInt16 a_com_mode,
      Telvovio.General.GString a_ixs_zup,
      Telvovio.General.GString a_ixp,
      Telvovio.General.GString a_ixs_spi)
    {
      // All five checks run before any write; any null stops the call with every field untouched.
      if (a_log_por_cislo == (Telvovio.General.GInt32) null)
        throw new GArgumentNullException(nameof (a_log_por_cislo));
      if (a_com_mode == (Telvovio.General.GInt16) null)
        throw new GArgumentNullException(nameof (a_com_mode));
      if (a_ixs_zup == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_zup));
      if (a_ixp == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixp));
      if (a_ixs_spi == (Telvovio.General.GString) null)
        throw new GArgumentNullException(nameof (a_ixs_spi));
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      this.m_oa_ixp.DbValue = a_ixp.DbValue;
      this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
    }

    public void Execute()
    {
      // The order is prepare the named procedure, list the inputs, list the outputs, run it, then
      // check the result.
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // The entries are read through the properties, which applies the session and zero defaults
      // before the values are passed on.
      this.SpDefineInParams(new Telvovio.General.IGDbType[5]
      {
        (Telvovio.General.IGDbType) this.a_log_por_cislo,
        (Telvovio.General.IGDbType) this.a_com_mode,
        (Telvovio.General.IGDbType) this.a_ixs_zup,
        (Telvovio.General.IGDbType) this.a_ixp,
        (Telvovio.General.IGDbType) this.a_ixs_spi
      });
      // o_d_z comes after the five error outputs in this list. The other three procedure classes
      // have no sixth output.
      this.SpDefineOutParams(new Telvovio.General.IGDbType[6]
      {
        (Telvovio.General.IGDbType) this.o_err_code,
        (Telvovio.General.IGDbType) this.o_sql_err,
        (Telvovio.General.IGDbType) this.o_isam_err,
        (Telvovio.General.IGDbType) this.o_err_txt,
        (Telvovio.General.IGDbType) this.o_lok_err,
        (Telvovio.General.IGDbType) this.o_d_z
      });
      this.SpExecute();
      // Called after SpExecute so it checks the results of this run.
      this.CheckSpResult();
    }

    /// <summary>
    /// The three arguments are not used; the call runs Execute unchanged.
    /// </summary>
    [System.Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) => this.Execute();
  }
}
