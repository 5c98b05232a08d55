using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
  /// <summary>
  /// Wraps the stored procedure vas.spg_ddp_vsipo3. Each input is held in its own field, and the
  /// field's SourceColumn is the parameter name the procedure expects.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_ddp_vsipo3 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// The width passed to GString (6 here, 12 for a_ixs_zmp) sets the length of the string
    /// parameter. Keep it in step with the procedure's declaration.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    private GString m_oa_cis_org = new GString(6) { SourceColumn = "a_cis_org" };
    private GInt16 m_oa_rok_obd = new GInt16 { SourceColumn = "a_rok_obd" };
    private GInt16 m_oa_mes_obd = new GInt16 { SourceColumn = "a_mes_obd" };
    private GInt16 m_oa_kod_popl_sipo = new GInt16 { SourceColumn = "a_kod_popl_sipo" };
    private GInt16 m_oa_kod_popl_rozl = new GInt16 { SourceColumn = "a_kod_popl_rozl" };
    private GInt32 m_oa_typ_alg = new GInt32 { SourceColumn = "a_typ_alg" };
    private GDate m_oa_dat_od = new GDate { SourceColumn = "a_dat_od" };
    private GDate m_oa_dat_do = new GDate { SourceColumn = "a_dat_do" };
    private GInt16 m_oa_nap = new GInt16 { SourceColumn = "a_nap" };
    private GInt16 m_oa_kod_typ_phl = new GInt16 { SourceColumn = "a_kod_typ_phl" };
    private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };


    /// <summary>
    /// The owner, package and procedure names are fixed here and read back through OwnerName,
    /// PackageName and ProcedureName when the procedure is called. The output holders belong to the
    /// base class, so their SourceColumn names are bound here rather than in field initialisers.
    /// </summary>
    public gspg_ddp_vsipo3(GDatabase db)
      : base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_ddp_vsipo3";
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";

    }

    /// <summary>
    /// Passes a null database to the base constructor, so the connection has to come from the base
    /// class or be supplied before executing.
    /// </summary>
    public gspg_ddp_vsipo3()
      : this(null)
    {
    }

    /// <summary>
    /// Read during Execute and DbExecute, so a null value is replaced by the session's LogPorCislo
    /// at call time.
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // The getter writes the session value into the field, so later reads keep that value even
        // if the session changes. Assigning a value, or calling the overload of SetInParams that
        // takes this parameter, stops the fallback.
        if ( m_oa_log_por_cislo.IsNull )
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
    /// <summary>
    /// Same pattern as a_log_por_cislo: a null mode is stored as 0 on first read, so a caller that
    /// never sets it sends 0.
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        if ( m_oa_com_mode.IsNull )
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
    /// <summary>
    /// Číslo organizace
    /// </summary>
    public GString a_cis_org
    {
      // No fallback for this or any later input. A value not set through SetInParams or a setter
      // reaches the procedure as null.
      get
      {
        return m_oa_cis_org;
      }
      set
      {
        m_oa_cis_org.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Rok období
    /// </summary>
    public GInt16 a_rok_obd
    {
      get
      {
        return m_oa_rok_obd;
      }
      set
      {
        m_oa_rok_obd.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Měsíc období
    /// </summary>
    public GInt16 a_mes_obd
    {
      get
      {
        return m_oa_mes_obd;
      }
      set
      {
        m_oa_mes_obd.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Kód popisu ve formuláři 245-účt.dokl.-SIPO
    /// </summary>
    public GInt16 a_kod_popl_sipo
    {
      get
      {
        return m_oa_kod_popl_sipo;
      }
      set
      {
        m_oa_kod_popl_sipo.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Kód popisu ve formuláři 262-účtov.zoznam.-ROZL
    /// </summary>
    public GInt16 a_kod_popl_rozl
    {
      get
      {
        return m_oa_kod_popl_rozl;
      }
      set
      {
        m_oa_kod_popl_rozl.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Typ algoritmu pro zadání data odesl. 0 = aktuální datum (neměněné po chvíli odesílání), 1 = nastavení a_dat_od a a_dat_do, 2 = datum vlastního (případně i finálního) odeslání 3 = datum podání zadání/příkazu k úhradě
    /// </summary>
    public GInt32 a_typ_alg
    {
      get
      {
        return m_oa_typ_alg;
      }
      set
      {
        m_oa_typ_alg.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Datum odeslání OD 21.5.2019 - bylo použito pouze pro test = 1, nyní se nepoužívá
    /// </summary>
    public GDate a_dat_od
    {
      get
      {
        return m_oa_dat_od;
      }
      set
      {
        m_oa_dat_od.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Datum odeslání DO
    /// </summary>
    public GDate a_dat_do
    {
      get
      {
        return m_oa_dat_do;
      }
      set
      {
        m_oa_dat_do.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// 0 - domácí 1 - OD - již nepoužito - od 21.5.2019 se vždy předpokládá 0 (domácí)
    /// </summary>
    public GInt16 a_nap
    {
      get
      {
        return m_oa_nap;
      }
      set
      {
        m_oa_nap.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Kód typ.platby - již nepoužito - od 21.5.2019 se nepoužívá
    /// </summary>
    public GInt16 a_kod_typ_phl
    {
      get
      {
        return m_oa_kod_typ_phl;
      }
      set
      {
        m_oa_kod_typ_phl.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Still required by both SetInParams overloads and always sent, even though it has no XML
    /// description here.
    /// </summary>
    public GString a_ixs_zmp
    {
      get
      {
        return m_oa_ixs_zmp;
      }
      set
      {
        m_oa_ixs_zmp.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// The output properties are views onto the base class error holders (GinErrCode and the
    /// others). Reading o_err_code is the same as reading GinErrCode, and a setter writes into the
    /// shared holder.
    /// </summary>
    public GInt32 o_err_code
    {
      get
      {
        return this.GinErrCode;
      }
      set
      {
        this.GinErrCode.DbValue = value.DbValue;
      }
    }
    public GInt32 o_sql_err
    {
      get
      {
        return this.GinSqlErr;
      }
      set
      {
        this.GinSqlErr.DbValue = value.DbValue;
      }
    }
    public GInt32 o_isam_err
    {
      get
      {
        return this.GinIsamErr;
      }
      set
      {
        this.GinIsamErr.DbValue = value.DbValue;
      }
    }
    public GString o_err_txt
    {
      get
      {
        return this.GinTxtErr;
      }
      set
      {
        this.GinTxtErr.DbValue = value.DbValue;
      }
    }
    public GString o_lok_err
    {
      get
      {
        return this.GinLokErr;
      }
      set
      {
        this.GinLokErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Setting inputs parameters for gspg_ddp_vsipo3
    /// </summary>
    /// <param name="a_cis_org">Číslo organizace cannot be null</param>
    /// <param name="a_rok_obd">Rok období cannot be null</param>
    /// <param name="a_mes_obd">Měsíc období cannot be null</param>
    /// <param name="a_kod_popl_sipo">Kód popisu ve formuláři 245-účt.dokl.-SIPO cannot be null</param>
    /// <param name="a_kod_popl_rozl">Kód popisu ve formuláři 262-účtov.zoznam.-ROZL cannot be null</param>
    /// <param name="a_typ_alg">Typ algoritmu pro zadání data odesl. 0 = aktuální datum (neměněné po chvíli odesílání), 1 = nastavení a_dat_od a a_dat_do, 2 = datum vlastního (případně i finálního) odeslání 3 = datum podání zadání/příkazu k úhradě cannot be null</param>
    /// <param name="a_dat_od">Datum odeslání OD 21.5.2019 - bylo použito pouze pro test = 1, nyní se nepoužívá cannot be null</param>
    /// <param name="a_dat_do">Datum odeslání DO cannot be null</param>
    /// <param name="a_nap">0 - domácí 1 - OD - již nepoužito - od 21.5.2019 se vždy předpokládá 0 (domácí) cannot be null</param>
    /// <param name="a_kod_typ_phl">Kód typ.platby - již nepoužito - od 21.5.2019 se nepoužívá cannot be null</param>
    /// <param name="a_ixs_zmp">Zamykací soubor cannot be null</param>
    public void SetInParams( GString a_cis_org,  GInt16 a_rok_obd,  GInt16 a_mes_obd,  GInt16 a_kod_popl_sipo,  GInt16 a_kod_popl_rozl,  GInt32 a_typ_alg,  GDate a_dat_od,  GDate a_dat_do,  GInt16 a_nap,  GInt16 a_kod_typ_phl,  GString a_ixs_zmp)
    {
      // Every argument is checked before any field is assigned. A null argument therefore throws
      // GArgumentNullException and leaves all stored inputs as they were. A wrapper whose DbValue
      // is null passes the check, because only the wrapper reference is tested.
      if ( a_cis_org == null )
      {
        throw new GArgumentNullException("a_cis_org");
      }
      if ( a_rok_obd == null )
      {
        throw new GArgumentNullException("a_rok_obd");
      }
      if ( a_mes_obd == null )
      {
        throw new GArgumentNullException("a_mes_obd");
      }
      if ( a_kod_popl_sipo == null )
      {
        throw new GArgumentNullException("a_kod_popl_sipo");
      }
      if ( a_kod_popl_rozl == null )
      {
        throw new GArgumentNullException("a_kod_popl_rozl");
      }
      if ( a_typ_alg == null )
      {
        throw new GArgumentNullException("a_typ_alg");
      }
      if ( a_dat_od == null )
      {
        throw new GArgumentNullException("a_dat_od");
      }
      if ( a_dat_do == null )
      {
        throw new GArgumentNullException("a_dat_do");
      }
      if ( a_nap == null )
      {
        throw new GArgumentNullException("a_nap");
      }
      if ( a_kod_typ_phl == null )
      {
        throw new GArgumentNullException("a_kod_typ_phl");
      }
      if ( a_ixs_zmp == null )
      {
        throw new GArgumentNullException("a_ixs_zmp");
      }
      // Only DbValue is copied, so the caller's objects can be reused or changed afterwards
      // without affecting this call.
      m_oa_cis_org.DbValue = a_cis_org.DbValue;
      m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
      m_oa_mes_obd.DbValue = a_mes_obd.DbValue;
      m_oa_kod_popl_sipo.DbValue = a_kod_popl_sipo.DbValue;
      m_oa_kod_popl_rozl.DbValue = a_kod_popl_rozl.DbValue;
      m_oa_typ_alg.DbValue = a_typ_alg.DbValue;
      m_oa_dat_od.DbValue = a_dat_od.DbValue;
      m_oa_dat_do.DbValue = a_dat_do.DbValue;
      m_oa_nap.DbValue = a_nap.DbValue;
      m_oa_kod_typ_phl.DbValue = a_kod_typ_phl.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }
    /// <summary>
    /// Setting inputs parameters for gspg_ddp_vsipo3
    /// </summary>
    /// <param name="a_log_por_cislo">Log.číslo session cannot be null</param>
    /// <param name="a_com_mode">0 - normální provoz 1 - příprava přijatých pohybů 2 - vložení přijatých pohybů 3 - příprava VS 4 - VS v pracovní složce 5 - vygenerování souboru 9 - emulace generování cannot be null</param>
    /// <param name="a_cis_org">Číslo organizace cannot be null</param>
    /// <param name="a_rok_obd">Rok období cannot be null</param>
    /// <param name="a_mes_obd">Měsíc období cannot be null</param>
    /// <param name="a_kod_popl_sipo">Kód popisu ve formuláři 245-účt.dokl.-SIPO cannot be null</param>
    /// <param name="a_kod_popl_rozl">Kód popisu ve formuláři 262-účtov.zoznam.-ROZL cannot be null</param>
    /// <param name="a_typ_alg">Typ algoritmu pro zadání data odesl. 0 = aktuální datum (neměněné po chvíli odesílání), 1 = nastavení a_dat_od a a_dat_do, 2 = datum vlastního (případně i finálního) odeslání 3 = datum podání zadání/příkazu k úhradě cannot be null</param>
    /// <param name="a_dat_od">Datum odeslání OD 21.5.2019 - bylo použito pouze pro test = 1, nyní se nepoužívá cannot be null</param>
    /// <param name="a_dat_do">Datum odeslání DO cannot be null</param>
    /// <param name="a_nap">0 - domácí 1 - OD - již nepoužito - od 21.5.2019 se vždy předpokládá 0 (domácí) cannot be null</param>
    /// <param name="a_kod_typ_phl">Kód typ.platby - již nepoužito - od 21.5.2019 se nepoužívá cannot be null</param>
    /// <param name="a_ixs_zmp">Zamykací soubor cannot be null</param>
    public void SetInParams( GInt32 a_log_por_cislo,  GInt16 a_com_mode,  GString a_cis_org,  GInt16 a_rok_obd,  GInt16 a_mes_obd,  GInt16 a_kod_popl_sipo,  GInt16 a_kod_popl_rozl,  GInt32 a_typ_alg,  GDate a_dat_od,  GDate a_dat_do,  GInt16 a_nap,  GInt16 a_kod_typ_phl,  GString a_ixs_zmp)
    {
      // Same all-or-nothing null check as the shorter overload, extended to the session number and
      // mode.
      if ( a_log_por_cislo == null )
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }
      if ( a_com_mode == null )
      {
        throw new GArgumentNullException("a_com_mode");
      }
      if ( a_cis_org == null )
      {
        throw new GArgumentNullException("a_cis_org");
      }
      if ( a_rok_obd == null )
      {
        throw new GArgumentNullException("a_rok_obd");
      }
      if ( a_mes_obd == null )
      {
        throw new GArgumentNullException("a_mes_obd");
      }
      if ( a_kod_popl_sipo == null )
      {
        throw new GArgumentNullException("a_kod_popl_sipo");
      }
      if ( a_kod_popl_rozl == null )
      {
        throw new GArgumentNullException("a_kod_popl_rozl");
      }
      if ( a_typ_alg == null )
      {
        throw new GArgumentNullException("a_typ_alg");
      }
      if ( a_dat_od == null )
      {
        throw new GArgumentNullException("a_dat_od");
      }
      if ( a_dat_do == null )
      {
        throw new GArgumentNullException("a_dat_do");
      }
      if ( a_nap == null )
      {
        throw new GArgumentNullException("a_nap");
      }
      if ( a_kod_typ_phl == null )
      {
        throw new GArgumentNullException("a_kod_typ_phl");
      }
      if ( a_ixs_zmp == null )
      {
        throw new GArgumentNullException("a_ixs_zmp");
      }
      // Explicit values replace the session and zero fallbacks in the getters.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_cis_org.DbValue = a_cis_org.DbValue;
      m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
      m_oa_mes_obd.DbValue = a_mes_obd.DbValue;
      m_oa_kod_popl_sipo.DbValue = a_kod_popl_sipo.DbValue;
      m_oa_kod_popl_rozl.DbValue = a_kod_popl_rozl.DbValue;
      m_oa_typ_alg.DbValue = a_typ_alg.DbValue;
      m_oa_dat_od.DbValue = a_dat_od.DbValue;
      m_oa_dat_do.DbValue = a_dat_do.DbValue;
      m_oa_nap.DbValue = a_nap.DbValue;
      m_oa_kod_typ_phl.DbValue = a_kod_typ_phl.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }

    /// <summary>
    /// Execute gspg_ddp_vsipo3
    /// </summary>
    public void Execute()
    {
      // The order of steps is fixed: prepare the call, bind inputs, bind outputs, run, then check.
      // CheckSpResult reads the error outputs, so it must come after SpExecute.
      SpPrepare( OwnerName, PackageName, ProcedureName );
      // Inputs are bound by position, in the order of the procedure signature. Reordering this
      // list sends values to the wrong parameters. Reading the properties here triggers the
      // default fallbacks.
      SpDefineInParams( a_log_por_cislo, a_com_mode, a_cis_org, a_rok_obd, a_mes_obd, a_kod_popl_sipo, a_kod_popl_rozl, a_typ_alg, a_dat_od, a_dat_do, a_nap, a_kod_typ_phl, a_ixs_zmp );
      SpDefineOutParams(o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err);
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// DbExecute of gspg_ddp_vsipo3
    /// </summary>
    public void DbExecute( int a_error_location_code )
    {
      // Runs the same call through the base DbExecute with identical parameter lists.
      // a_error_location_code is handed to the base method, which decides how errors are reported.
      // Both lists must keep the same order as in Execute.
      DbExecute(
        a_error_location_code, 
        OwnerName, 
        PackageName, 
        ProcedureName, 
        new IGDbType[] {
        a_log_por_cislo, 
        a_com_mode, 
        a_cis_org, 
        a_rok_obd, 
        a_mes_obd, 
        a_kod_popl_sipo, 
        a_kod_popl_rozl, 
        a_typ_alg, 
        a_dat_od, 
        a_dat_do, 
        a_nap, 
        a_kod_typ_phl, 
        a_ixs_zmp },
        new IGDbType[] {
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_err_txt,
        o_lok_err });
    }

    /// <summary>
    /// OBSOLETE, use Execute()
    /// </summary>
    [Obsolete]
    public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
    {
      // All three arguments are ignored. The call behaves exactly like Execute.
      Execute();
    }

  } // public class gspg_ddp_vsipo3 : GSpgLogicGinBase, GSPGenerator470
} // namespace Telvovio.Eko.Server
