/*
 * Wraps one call to the stored procedure spg_konpre_ske_01 owned by vas, with eight inputs ending
 * in the 64-bit a_ikc and six outputs. Inputs are set through properties or a SetInParams
 * overload, then Execute or DbExecute passes the input and output holders, in matching order, to
 * the base class. Each holder is created once, bound to its column name in the constructor, and
 * only ever has its DbValue overwritten. So references returned by the getters stay attached to
 * what is bound. Five outputs share the base class's error holders, and o_chyba is held locally.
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
  public class gspg_konpre_ske_01 : GSpgLogicGinBase, GSPGenerator470
  {
    public gspg_konpre_ske_01(GDatabase db) : base(db)
    {
      // Column names are bound once per holder; assignment elsewhere copies DbValue only, so this
      // binding is never lost.
      this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo" ;
      this.m_oa_com_mode.SourceColumn = "a_com_mode" ;
      this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi" ;
      this.m_oa_rok.SourceColumn = "a_rok" ;
      this.m_oa_rezim.SourceColumn = "a_rezim" ;
      this.m_oa_mod.SourceColumn = "a_mod" ;
      this.m_oa_mod_tmp.SourceColumn = "a_mod_tmp" ;
      // a_ikc is the one 64-bit input and is bound like the others.
      this.m_oa_ikc.SourceColumn = "a_ikc" ;
      this.m_oo_chyba.SourceColumn = "o_chyba" ;
      csOwnerName = @"vas" ;
      csPackageName = @"" ;
      csProcedureName = @"spg_konpre_ske_01" ;
      // These properties forward to base-class holders, so setting SourceColumn here names the
      // shared error fields.
      this.o_err_code.SourceColumn = "o_err_code" ;
      this.o_sql_err.SourceColumn = "o_sql_err" ;
      this.o_isam_err.SourceColumn = "o_isam_err" ;
      this.o_err_txt.SourceColumn = "o_err_txt" ;
      this.o_lok_err.SourceColumn = "o_lok_err" ;
    }

    public gspg_konpre_ske_01() : this(null)
    {
    }

    private GInt32 m_oa_log_por_cislo = new GInt32();
    private GInt16 m_oa_com_mode = new GInt16();
    private GString m_oa_ixs_spi = new GString(12);
    private GInt16 m_oa_rok = new GInt16();
    private GInt16 m_oa_rezim = new GInt16();
    private GInt16 m_oa_mod = new GInt16();
    private GInt16 m_oa_mod_tmp = new GInt16();
    private GInt64 m_oa_ikc = new GInt64();
    private GInt32 m_oo_chyba = new GInt32();
    public GInt32 a_log_por_cislo
    {
      get
      {
        // If nothing was set, the first read copies the session's LogPorCislo. After that the
        // holder is non-null, so the copied value persists across reads.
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
        // Defaults to 0 on first read when unset, and then keeps that value.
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

    public GInt64 a_ikc
    {
      get
      {
        // No default is applied: a_ikc is bound with whatever the holder holds, so callers of the
        // short SetInParams must still pass it explicitly.
        return m_oa_ikc;
      }
      set
      {
        m_oa_ikc.DbValue = value.DbValue;
      }
    }

    public GInt32 o_err_code
    {
      get
      {
        // Gives back the shared base holder rather than a copy, so outputs written there are
        // visible through this property.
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
    /// Short overload that sets six inputs, including a_ikc, and leaves the log number and com mode
    /// to their getter defaults. All six arguments are checked before anything is copied, so one
    /// null throws with every holder unchanged.
    /// </summary>
    public void SetInParams(GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod, GInt16 a_mod_tmp, GInt64 a_ikc)
    {
      if(a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if(a_rok == null) { throw new GArgumentNullException("a_rok"); }
      if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if(a_mod == null) { throw new GArgumentNullException("a_mod"); }
      if(a_mod_tmp == null) { throw new GArgumentNullException("a_mod_tmp"); }
      if(a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_mod_tmp.DbValue = a_mod_tmp.DbValue;
      m_oa_ikc.DbValue = a_ikc.DbValue;
    }

    /// <summary>
    /// Full overload that also overrides the log number and com mode. Once these are set non-null,
    /// their getters no longer substitute the session value or 0.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod, GInt16 a_mod_tmp, GInt64 a_ikc)
    {
      if(a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
      if(a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
      if(a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
      if(a_rok == null) { throw new GArgumentNullException("a_rok"); }
      if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
      if(a_mod == null) { throw new GArgumentNullException("a_mod"); }
      if(a_mod_tmp == null) { throw new GArgumentNullException("a_mod_tmp"); }
      if(a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_rok.DbValue = a_rok.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_mod.DbValue = a_mod.DbValue;
      m_oa_mod_tmp.DbValue = a_mod_tmp.DbValue;
      m_oa_ikc.DbValue = a_ikc.DbValue;
    }

    public void Execute()
    {
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // Building this array reads every input getter, which is when the log-number and com-mode
      // defaults are filled. The positions here must stay the same as in DbExecute.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_mod, a_mod_tmp, a_ikc });
      SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_chyba });
      SpExecute();
      // Runs only after the call has executed, once the output holders are already defined.
      CheckSpResult();
    }

    public void DbExecute(int a_error_location_code)
    {
      // A single base call with the same in and out lists as Execute, plus the caller's error
      // location code. No separate CheckSpResult call is made here.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_mod, a_mod_tmp, a_ikc }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_chyba });
    }

    /// <summary>
    /// AutoLog, AutoEndTrans and LogPorCislo are all ignored, and the call is simply Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }

  }
}
