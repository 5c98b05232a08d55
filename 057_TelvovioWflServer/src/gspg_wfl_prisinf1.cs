/*
 * Wraps one call to the stored procedure SPG_WFL_PRISINF1: four inputs and seven outputs held as
 * typed database fields. A caller sets the inputs through SetInParams or the setters, then calls
 * Execute to prepare, bind, run and check the call. The session number and mode fill in defaults
 * when Execute reads them empty. Five error outputs read and write base members, while the two
 * 2000-wide texts come back into fields here.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
  [System.Security.SecurityCritical]
  public class gspg_wfl_prisinf1 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    public GInt32 a_log_por_cislo
    {
      get
      {
        // While empty, the field takes the session's LogPorCislo and keeps it from then on.
        if( m_oa_log_por_cislo.IsNull )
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
    GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    public GInt16 a_com_mode
    {
      get
      {
        // An unset mode is sent as 0.
        if( m_oa_com_mode.IsNull )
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
    GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    public GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set
      {
        m_oa_ixp.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixp = new GString( 12 ) { SourceColumn = "a_ixp" };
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
    GString m_oa_ixs_zmp = new GString( 12 ) { SourceColumn = "a_ixs_zmp" };
    /// <summary>
    /// Maps GinErrCode to the column name o_err_code, not o_gor_err as in the other wrapper, so the
    /// base member is the same but the output name differs.
    /// </summary>
    public GInt32 o_err_code
    {
      get
      {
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
    public GString o_txt_err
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
    public GString o_text_hlasky
    {
      get
      {
        return m_oo_text_hlasky;
      }
      set
      {
        m_oo_text_hlasky.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// The message and debug outputs are 2000 wide, far wider than the 12-wide inputs.
    /// </summary>
    GString m_oo_text_hlasky = new GString( 2000 ) { SourceColumn = "o_text_hlasky" };
    public GString o_text_debug
    {
      get
      {
        return m_oo_text_debug;
      }
      set
      {
        m_oo_text_debug.DbValue = value.DbValue;
      }
    }
    GString m_oo_text_debug = new GString( 2000 ) { SourceColumn = "o_text_debug" };
    public gspg_wfl_prisinf1( Telvovio.Support.Database.GDatabase db ) : base( db )
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFL_PRISINF1";
      // Names the base-held error outputs for this procedure; o_text_hlasky and o_text_debug get
      // their names in their own field initialisers.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    public gspg_wfl_prisinf1() : this( (Telvovio.Support.Database.GDatabase) null )
    {
    }
    /// <summary>
    /// Sets input parameters<para/> 
    /// <list type="bullet">
    /// <item><description>a_log_por_cislo: from param <see cref="a_log_por_cislo"/></description></item>
    /// <item><description>a_com_mode: from param <see cref="a_com_mode"/></description></item>
    /// <item><description>a_ixp  GString(12): from param <see cref="a_ixp"/></description></item>
    /// <item><description>a_ixs_zmp  GString(12): from param <see cref="a_ixs_zmp"/></description></item>
    /// </list>
    /// </summary>
    public void SetInParams( Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixs_zmp )
    {
      // Both checks run before either copy, so a null argument leaves both fields unchanged.
      if( a_ixp == null )
      {
        throw new GArgumentNullException( "a_ixp" );
      }
      if( a_ixs_zmp == null )
      {
        throw new GArgumentNullException( "a_ixs_zmp" );
      }
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }
    /// <summary>
    /// Sets input parameters<para/> 
    /// <list type="bullet">
    /// <item><description>a_log_por_cislo: from param <see cref="a_log_por_cislo"/></description></item>
    /// <item><description>a_com_mode: from param <see cref="a_com_mode"/></description></item>
    /// <item><description>a_ixp  GString(12): from param <see cref="a_ixp"/></description></item>
    /// <item><description>a_ixs_zmp  GString(12): from param <see cref="a_ixs_zmp"/></description></item>
    /// </list>
    /// </summary>
    public void SetInParams( Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixs_zmp )
    {
      // The longer overload also sets session number and mode, bypassing their getter defaults.
      if( a_log_por_cislo == null )
      {
        throw new GArgumentNullException( "a_log_por_cislo" );
      }
      if( a_com_mode == null )
      {
        throw new GArgumentNullException( "a_com_mode" );
      }
      if( a_ixp == null )
      {
        throw new GArgumentNullException( "a_ixp" );
      }
      if( a_ixs_zmp == null )
      {
        throw new GArgumentNullException( "a_ixs_zmp" );
      }
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }
    /// <summary>
    /// Executes SP spg_wfl_prisinf1 with params initialized previously
    /// </summary>
    public void Execute()
    {
      SpPrepare( OwnerName, PackageName, ProcedureName );
      // Reading the properties into this array applies the session and mode defaults.
      SpDefineInParams( new IGDbType[] {
        a_log_por_cislo,
        a_com_mode,
        a_ixp,
        a_ixs_zmp
      } );
      SpDefineOutParams( new IGDbType[] {
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_txt_err,
        o_lok_err,
        o_text_hlasky,
        o_text_debug
      } );
      SpExecute();
      // Checks the result only after SpExecute has filled the outputs.
      CheckSpResult();
    }
    #pragma warning disable CS0809
    [Obsolete]
    public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
    {
      Execute();
    }
    #pragma warning restore CS0809
  }
}
