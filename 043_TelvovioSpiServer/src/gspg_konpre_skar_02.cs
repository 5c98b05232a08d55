/*
 * Wraps one call to the stored procedure spg_konpre_skar_02 owned by vas. Callers load the seven
 * inputs through the properties or a SetInParams overload, then run Execute or DbExecute, which
 * hand the input and output holders to the base class in a fixed order. Every value lives in a
 * long-lived holder object whose SourceColumn is set once in the constructor, and setters copy
 * DbValue into that holder rather than replacing it. Five of the six outputs are the base class's
 * own error holders; only o_chyba is kept in this class.
 */
namespace Telvovio.Spi.Server
{
  using System;

  using Telvovio.Support.Database;
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.ApplicationServer;
  //using Telvovio.Ssl.Interface;

  [System.Security.SecurityCritical]
  public class gspg_konpre_skar_02 : GSpgLogicGinBase, GSPGenerator470
  {
    public gspg_konpre_skar_02(GDatabase db) : base(db)
    {
      // Each holder is bound to its column name here, and because setters copy only DbValue, these
      // names survive any later assignment.
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo" ;
      this.m_oa_com_mode.SourceColumn = "a_com_mode" ;
      this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi" ;
      this.m_oa_rok.SourceColumn = "a_rok" ;
      this.m_oa_rezim.SourceColumn = "a_rezim" ;
      this.m_oa_mod.SourceColumn = "a_mod" ;
      this.m_oa_mod_tmp.SourceColumn = "a_mod_tmp" ;
      this.m_oo_chyba.SourceColumn = "o_chyba" ;
      // The owner, the empty package name and the procedure name travel together into both
      // SpPrepare and DbExecute.
      csOwnerName = @"vas" ;
      csPackageName = @"" ;
      csProcedureName = @"spg_konpre_skar_02" ;
      // These error holders belong to the base class and are reached through the properties below,
      // so their column names are set through those getters.
      this.o_err_code.SourceColumn = "o_err_code" ;
      this.o_sql_err.SourceColumn = "o_sql_err" ;
      this.o_isam_err.SourceColumn = "o_isam_err" ;
      this.o_err_txt.SourceColumn = "o_err_txt" ;
      this.o_lok_err.SourceColumn = "o_lok_err" ;
    }

    public gspg_konpre_skar_02() : this(null)
    {
    }

    private GInt32 m_oa_log_por_cislo = new GInt32();
    private GInt16 m_oa_com_mode = new GInt16();
    private GString m_oa_ixs_spi = new GString(12);
    private GInt16 m_oa_rok = new GInt16();
    private GInt16 m_oa_rezim = new GInt16();
    private GInt16 m_oa_mod = new GInt16();
    private GInt16 m_oa_mod_tmp = new GInt16();
    private GInt32 m_oo_chyba = new GInt32();
    public GInt32 a_log_por_cislo
    {
      get
      {
        // An unset log number is filled from the session on the first read. The holder is then
        // non-null, so later reads keep that value even if the session value changes.
        if(m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue ; }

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
        // An unset com mode reads as 0, and like the log number this default sticks once it has
        // been read.
        if(m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0 ; }

        return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }

    public GString a_ixs_spi
    {
      get
      {
        // Unlike the first two inputs, this getter and the other input getters below supply no
        // default, so whatever the holder holds is what gets bound.
        return m_oa_ixs_spi;
      }
      set
      {
        m_oa_ixs_spi.DbValue = value.DbValue;
      }
    }

    public GInt16 a_rok
    {
      get
      {
        return m_oa_rok;
      }
      set
      {
        m_oa_rok.DbValue = value.DbValue;
      }
    }

    public GInt16 a_rezim
    {
      get
      {
        return m_oa_rezim;
      }
      set
      {
        m_oa_rezim.DbValue = value.DbValue;
      }
    }

    public GInt16 a_mod
    {
      get
      {
        return m_oa_mod;
      }
      set
      {
        m_oa_mod.DbValue = value.DbValue;
      }
    }

    public GInt16 a_mod_tmp
    {
      get
      {
        return m_oa_mod_tmp;
      }
      set
      {
        m_oa_mod_tmp.DbValue = value.DbValue;
      }
    }

    public GInt32 o_err_code
    {
      get
      {
        // Returns the base class's holder itself, so a value written into it is seen both here and
        // through GinErrCode.
        return GinErrCode;
      }
      set
      {
        GinErrCode.DbValue = value.DbValue;
      }
    }

    public GInt32 o_sql_err
    {
      get
      {
        return GinSqlErr;
      }
      set
      {
        GinSqlErr.DbValue = value.DbValue;
      }
    }

    public GInt32 o_isam_err
    {
      get
      {
        return GinIsamErr;
      }
      set
      {
        GinIsamErr.DbValue = value.DbValue;
      }
    }

    public GString o_err_txt
    {
      get
      {
        return GinTxtErr;
      }
      set
      {
        GinTxtErr.DbValue = value.DbValue;
      }
    }

    public GString o_lok_err
    {
      get
      {
        return GinLokErr;
      }
      set
      {
        GinLokErr.DbValue = value.DbValue;
      }
    }

    public GInt32 o_chyba
    {
      get
      {
        return m_oo_chyba;
      }
      set
      {
        m_oo_chyba.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Short form that leaves the log number and com mode untouched, so their getter defaults apply
    /// if they were never set. Every argument is null-checked before any value is copied, so a null
    /// argument throws and leaves all holders unchanged.
    /// </summary>
    public void SetInParams(GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod, GInt16 a_mod_tmp)
    {
      if(a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if(a_rok == null) { throw new GArgumentNullException("a_rok"); }
      if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if(a_mod == null) { throw new GArgumentNullException("a_mod"); }
      if(a_mod_tmp == null) { throw new GArgumentNullException("a_mod_tmp"); }
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_mod_tmp.DbValue = a_mod_tmp.DbValue;
    }

    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod, GInt16 a_mod_tmp)
    {
      if(a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if(a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if(a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if(a_rok == null) { throw new GArgumentNullException("a_rok"); }
      if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if(a_mod == null) { throw new GArgumentNullException("a_mod"); }
      if(a_mod_tmp == null) { throw new GArgumentNullException("a_mod_tmp"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_mod_tmp.DbValue = a_mod_tmp.DbValue;
    }

    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Reading a_log_por_cislo and a_com_mode while this array is built fills their defaults
      // before binding, and the array order is the order in which the parameters are defined.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_mod, a_mod_tmp });
      SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_chyba });
      SpExecute();
      // The result check comes last, after the outputs have been defined and the call has run.
      CheckSpResult();
    }

    public void DbExecute(int a_error_location_code)
    {
      // Passes the same two lists in the same order as Execute in a single base call, together
      // with the caller's error location code. This path makes no separate CheckSpResult call.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_mod, a_mod_tmp }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_chyba });
    }

    /// <summary>
    /// All three arguments are ignored, so this behaves exactly like Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }

  }
}
