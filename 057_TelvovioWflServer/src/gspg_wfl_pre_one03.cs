/*
 * Wraps one call to the stored procedure spg_wfl_pre_one03 as an object that holds sixteen input
 * values and six output values in typed database fields. A caller fills the inputs through one of
 * the two SetInParams overloads or the property setters, then calls Execute, which prepares the
 * call, binds the inputs and outputs as ordered lists, runs it and checks the result. The five
 * error outputs have no fields of their own here and read and write the error members held by the
 * base class. Only o_dat_zmena comes back into a field of this class. Two inputs, the session
 * number and the mode, fill in defaults when Execute reads them still empty.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// One call object per procedure invocation: the input fields keep their values between calls, so
  /// reusing an instance sends whatever was set last unless it is overwritten.
  /// </summary>
  [System.Security.SecurityCritical]
  public class gspg_wfl_pre_one03 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Session number sent as the first input; callers of the shorter SetInParams overload never
    /// set it and rely on the default filled in below.
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Read while empty, the field takes SessionInfo.LogPorCislo and keeps it, so later reads
        // return that same number even if the session value changes afterwards.
        if( m_oa_log_por_cislo.IsNull )
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      set
      {
        // Copies only DbValue into the existing field, so the field keeps its SourceColumn name
        // and the getter keeps returning the same instance.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }
    GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    /// <summary>
    /// Mode input; it defaults to 0 when Execute reads it while empty, e.g. a caller using the
    /// fourteen-argument overload sends 0, while one passing 2 sends 2.
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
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
    /// <summary>
    /// Unlike the first two inputs, this and the other remaining inputs have no default and are
    /// sent as they stand, empty or not.
    /// </summary>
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
    /// <summary>
    /// Fixed width of 12, matching the other GString inputs except the text at width 100.
    /// </summary>
    GString m_oa_ixp = new GString( 12 ) { SourceColumn = "a_ixp" };
    public GDateTime a_dat_zmena
    {
      get
      {
        return m_oa_dat_zmena;
      }
      set
      {
        m_oa_dat_zmena.DbValue = value.DbValue;
      }
    }
    GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
    public GInt16 a_typ_vlast
    {
      get
      {
        return m_oa_typ_vlast;
      }
      set
      {
        m_oa_typ_vlast.DbValue = value.DbValue;
      }
    }
    GInt16 m_oa_typ_vlast = new GInt16() { SourceColumn = "a_typ_vlast" };
    public GString a_ixs_fun_do
    {
      get
      {
        return m_oa_ixs_fun_do;
      }
      set
      {
        m_oa_ixs_fun_do.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_fun_do = new GString( 12 ) { SourceColumn = "a_ixs_fun_do" };
    public GString a_ixs_su_do
    {
      get
      {
        return m_oa_ixs_su_do;
      }
      set
      {
        m_oa_ixs_su_do.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_su_do = new GString( 12 ) { SourceColumn = "a_ixs_su_do" };
    public GString a_ixs_ref_do
    {
      get
      {
        return m_oa_ixs_ref_do;
      }
      set
      {
        m_oa_ixs_ref_do.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_ref_do = new GString( 12 ) { SourceColumn = "a_ixs_ref_do" };
    public GString a_ixs_fun_od
    {
      get
      {
        return m_oa_ixs_fun_od;
      }
      set
      {
        m_oa_ixs_fun_od.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_fun_od = new GString( 12 ) { SourceColumn = "a_ixs_fun_od" };
    public GString a_ixs_su_od
    {
      get
      {
        return m_oa_ixs_su_od;
      }
      set
      {
        m_oa_ixs_su_od.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_su_od = new GString( 12 ) { SourceColumn = "a_ixs_su_od" };
    public GString a_ixs_ref_od
    {
      get
      {
        return m_oa_ixs_ref_od;
      }
      set
      {
        m_oa_ixs_ref_od.DbValue = value.DbValue;
      }
    }
    GString m_oa_ixs_ref_od = new GString( 12 ) { SourceColumn = "a_ixs_ref_od" };
    public GString a_ucel_dist_txt
    {
      get
      {
        return m_oa_ucel_dist_txt;
      }
      set
      {
        m_oa_ucel_dist_txt.DbValue = value.DbValue;
      }
    }
    /// <summary>
    /// Only input with width 100; the other strings are 12 wide.
    /// </summary>
    GString m_oa_ucel_dist_txt = new GString( 100 ) { SourceColumn = "a_ucel_dist_txt" };
    public GInt16 a_stop_dist
    {
      get
      {
        return m_oa_stop_dist;
      }
      set
      {
        m_oa_stop_dist.DbValue = value.DbValue;
      }
    }
    GInt16 m_oa_stop_dist = new GInt16() { SourceColumn = "a_stop_dist" };
    public GInt16 a_zapis_hist
    {
      get
      {
        return m_oa_zapis_hist;
      }
      set
      {
        m_oa_zapis_hist.DbValue = value.DbValue;
      }
    }
    GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };
    public GInt16 a_ignorujvla
    {
      get
      {
        return m_oa_ignorujvla;
      }
      set
      {
        m_oa_ignorujvla.DbValue = value.DbValue;
      }
    }
    GInt16 m_oa_ignorujvla = new GInt16() { SourceColumn = "a_ignorujvla" };
    public GInt16 a_typ_aut
    {
      get
      {
        return m_oa_typ_aut;
      }
      set
      {
        m_oa_typ_aut.DbValue = value.DbValue;
      }
    }
    GInt16 m_oa_typ_aut = new GInt16() { SourceColumn = "a_typ_aut" };
    /// <summary>
    /// No field of its own: reads and writes GinErrCode in the base class, so setting it here
    /// changes the value the base class holds.
    /// </summary>
    public GInt32 o_gor_err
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
    /// <summary>
    /// Like the other error outputs, this property is a view onto a base member, here GinTxtErr.
    /// </summary>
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
    /// <summary>
    /// Only output backed by a field of this class rather than by a base member.
    /// </summary>
    public GDateTime o_dat_zmena
    {
      get
      {
        return m_oo_dat_zmena;
      }
      set
      {
        m_oo_dat_zmena.DbValue = value.DbValue;
      }
    }
    GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
    /// <summary>
    /// Sets the owner and procedure names for the call and gives the five base-held error members
    /// the output column names used here; each assignment goes through the property getter to reach
    /// the base member.
    /// </summary>
    public gspg_wfl_pre_one03( Telvovio.Support.Database.GDatabase db ) : base( db )
    {
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_wfl_pre_one03";
      o_gor_err.SourceColumn = "o_gor_err";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_txt_err.SourceColumn = "o_txt_err";
      o_lok_err.SourceColumn = "o_lok_err";
    }
    /// <summary>
    /// Chains to the main constructor with a null database.
    /// </summary>
    public gspg_wfl_pre_one03() : this( (Telvovio.Support.Database.GDatabase) null )
    {
    }
    /// <summary>
    /// Sets input parameters<para/> 
    /// <list type="bullet">
    /// <item><description>a_log_por_cislo: from param <see cref="a_log_por_cislo"/></description></item>
    /// <item><description>a_com_mode: from param <see cref="a_com_mode"/></description></item>
    /// <item><description>a_ixp  GString(12): from param <see cref="a_ixp"/></description></item>
    /// <item><description>a_dat_zmena  GDateTime: from param <see cref="a_dat_zmena"/></description></item>
    /// <item><description>a_typ_vlast: from param <see cref="a_typ_vlast"/></description></item>
    /// <item><description>a_ixs_fun_do  GString(12): from param <see cref="a_ixs_fun_do"/></description></item>
    /// <item><description>a_ixs_su_do  GString(12): from param <see cref="a_ixs_su_do"/></description></item>
    /// <item><description>a_ixs_ref_do  GString(12): from param <see cref="a_ixs_ref_do"/></description></item>
    /// <item><description>a_ixs_fun_od  GString(12): from param <see cref="a_ixs_fun_od"/></description></item>
    /// <item><description>a_ixs_su_od  GString(12): from param <see cref="a_ixs_su_od"/></description></item>
    /// <item><description>a_ixs_ref_od  GString(12): from param <see cref="a_ixs_ref_od"/></description></item>
    /// <item><description>a_ucel_dist_txt  GString(100): from param <see cref="a_ucel_dist_txt"/></description></item>
    /// <item><description>a_stop_dist: from param <see cref="a_stop_dist"/></description></item>
    /// <item><description>a_zapis_hist: from param <see cref="a_zapis_hist"/></description></item>
    /// <item><description>a_ignorujvla: from param <see cref="a_ignorujvla"/></description></item>
    /// <item><description>a_typ_aut: from param <see cref="a_typ_aut"/></description></item>
    /// </list>
    /// </summary>
    public void SetInParams( Telvovio.General.GString a_ixp, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_vlast, Telvovio.General.GString a_ixs_fun_do, Telvovio.General.GString a_ixs_su_do, Telvovio.General.GString a_ixs_ref_do, Telvovio.General.GString a_ixs_fun_od, Telvovio.General.GString a_ixs_su_od, Telvovio.General.GString a_ixs_ref_od, Telvovio.General.GString a_ucel_dist_txt, Telvovio.General.GInt16 a_stop_dist, Telvovio.General.GInt16 a_zapis_hist, Telvovio.General.GInt16 a_ignorujvla, Telvovio.General.GInt16 a_typ_aut )
    {
      // All fourteen null checks run before any value is copied, so a null argument throws
      // GArgumentNullException and leaves every field as it was; the first null in parameter order
      // is the one reported.
      if( a_ixp == null )
      {
        throw new GArgumentNullException( "a_ixp" );
      }
      if( a_dat_zmena == null )
      {
        throw new GArgumentNullException( "a_dat_zmena" );
      }
      if( a_typ_vlast == null )
      {
        throw new GArgumentNullException( "a_typ_vlast" );
      }
      if( a_ixs_fun_do == null )
      {
        throw new GArgumentNullException( "a_ixs_fun_do" );
      }
      if( a_ixs_su_do == null )
      {
        throw new GArgumentNullException( "a_ixs_su_do" );
      }
      if( a_ixs_ref_do == null )
      {
        throw new GArgumentNullException( "a_ixs_ref_do" );
      }
      if( a_ixs_fun_od == null )
      {
        throw new GArgumentNullException( "a_ixs_fun_od" );
      }
      if( a_ixs_su_od == null )
      {
        throw new GArgumentNullException( "a_ixs_su_od" );
      }
      if( a_ixs_ref_od == null )
      {
        throw new GArgumentNullException( "a_ixs_ref_od" );
      }
      if( a_ucel_dist_txt == null )
      {
        throw new GArgumentNullException( "a_ucel_dist_txt" );
      }
      if( a_stop_dist == null )
      {
        throw new GArgumentNullException( "a_stop_dist" );
      }
      if( a_zapis_hist == null )
      {
        throw new GArgumentNullException( "a_zapis_hist" );
      }
      if( a_ignorujvla == null )
      {
        throw new GArgumentNullException( "a_ignorujvla" );
      }
      if( a_typ_aut == null )
      {
        throw new GArgumentNullException( "a_typ_aut" );
      }
      // Copies values rather than storing the caller's objects, so later changes to the arguments
      // do not reach this call object.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
      m_oa_ignorujvla.DbValue = a_ignorujvla.DbValue;
      m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
    }
    /// <summary>
    /// Sets input parameters<para/> 
    /// <list type="bullet">
    /// <item><description>a_log_por_cislo: from param <see cref="a_log_por_cislo"/></description></item>
    /// <item><description>a_com_mode: from param <see cref="a_com_mode"/></description></item>
    /// <item><description>a_ixp  GString(12): from param <see cref="a_ixp"/></description></item>
    /// <item><description>a_dat_zmena  GDateTime: from param <see cref="a_dat_zmena"/></description></item>
    /// <item><description>a_typ_vlast: from param <see cref="a_typ_vlast"/></description></item>
    /// <item><description>a_ixs_fun_do  GString(12): from param <see cref="a_ixs_fun_do"/></description></item>
    /// <item><description>a_ixs_su_do  GString(12): from param <see cref="a_ixs_su_do"/></description></item>
    /// <item><description>a_ixs_ref_do  GString(12): from param <see cref="a_ixs_ref_do"/></description></item>
    /// <item><description>a_ixs_fun_od  GString(12): from param <see cref="a_ixs_fun_od"/></description></item>
    /// <item><description>a_ixs_su_od  GString(12): from param <see cref="a_ixs_su_od"/></description></item>
    /// <item><description>a_ixs_ref_od  GString(12): from param <see cref="a_ixs_ref_od"/></description></item>
    /// <item><description>a_ucel_dist_txt  GString(100): from param <see cref="a_ucel_dist_txt"/></description></item>
    /// <item><description>a_stop_dist: from param <see cref="a_stop_dist"/></description></item>
    /// <item><description>a_zapis_hist: from param <see cref="a_zapis_hist"/></description></item>
    /// <item><description>a_ignorujvla: from param <see cref="a_ignorujvla"/></description></item>
    /// <item><description>a_typ_aut: from param <see cref="a_typ_aut"/></description></item>
    /// </list>
    /// </summary>
    public void SetInParams( Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_vlast, Telvovio.General.GString a_ixs_fun_do, Telvovio.General.GString a_ixs_su_do, Telvovio.General.GString a_ixs_ref_do, Telvovio.General.GString a_ixs_fun_od, Telvovio.General.GString a_ixs_su_od, Telvovio.General.GString a_ixs_ref_od, Telvovio.General.GString a_ucel_dist_txt, Telvovio.General.GInt16 a_stop_dist, Telvovio.General.GInt16 a_zapis_hist, Telvovio.General.GInt16 a_ignorujvla, Telvovio.General.GInt16 a_typ_aut )
    {
      // Same as the shorter overload but also sets the session number and mode, so the defaults in
      // their getters do not apply.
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
      if( a_dat_zmena == null )
      {
        throw new GArgumentNullException( "a_dat_zmena" );
      }
      if( a_typ_vlast == null )
      {
        throw new GArgumentNullException( "a_typ_vlast" );
      }
      if( a_ixs_fun_do == null )
      {
        throw new GArgumentNullException( "a_ixs_fun_do" );
      }
      if( a_ixs_su_do == null )
      {
        throw new GArgumentNullException( "a_ixs_su_do" );
      }
      if( a_ixs_ref_do == null )
      {
        throw new GArgumentNullException( "a_ixs_ref_do" );
      }
      if( a_ixs_fun_od == null )
      {
        throw new GArgumentNullException( "a_ixs_fun_od" );
      }
      if( a_ixs_su_od == null )
      {
        throw new GArgumentNullException( "a_ixs_su_od" );
      }
      if( a_ixs_ref_od == null )
      {
        throw new GArgumentNullException( "a_ixs_ref_od" );
      }
      if( a_ucel_dist_txt == null )
      {
        throw new GArgumentNullException( "a_ucel_dist_txt" );
      }
      if( a_stop_dist == null )
      {
        throw new GArgumentNullException( "a_stop_dist" );
      }
      if( a_zapis_hist == null )
      {
        throw new GArgumentNullException( "a_zapis_hist" );
      }
      if( a_ignorujvla == null )
      {
        throw new GArgumentNullException( "a_ignorujvla" );
      }
      if( a_typ_aut == null )
      {
        throw new GArgumentNullException( "a_typ_aut" );
      }
      // Writing both values here means the IsNull branches in their getters are skipped on the
      // next read.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
      m_oa_ignorujvla.DbValue = a_ignorujvla.DbValue;
      m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
    }
    /// <summary>
    /// Executes SP spg_wfl_pre_one03 with params initialized previously
    /// </summary>
    public void Execute()
    {
      // Steps run in this order: prepare, bind inputs, bind outputs, execute, check; the input and
      // output lists must be defined before SpExecute.
      SpPrepare( OwnerName, PackageName, ProcedureName );
      // Building this array reads each property, which is when the session number and mode
      // defaults are written into their fields if still empty.
      SpDefineInParams( new IGDbType[] {
        a_log_por_cislo,
        a_com_mode,
        a_ixp,
        a_dat_zmena,
        a_typ_vlast,
        a_ixs_fun_do,
        a_ixs_su_do,
        a_ixs_ref_do,
        a_ixs_fun_od,
        a_ixs_su_od,
        a_ixs_ref_od,
        a_ucel_dist_txt,
        a_stop_dist,
        a_zapis_hist,
        a_ignorujvla,
        a_typ_aut
      } );
      // The first five outputs go to the base error members, the last to this class's field.
      SpDefineOutParams( new IGDbType[] {
        o_gor_err,
        o_sql_err,
        o_isam_err,
        o_txt_err,
        o_lok_err,
        o_dat_zmena
      } );
      SpExecute();
      // Runs right after execution, once the outputs have been filled.
      CheckSpResult();
    }
    #pragma warning disable CS0809
    /// <summary>
    /// Old entry point kept for existing callers; it runs the same sequence as Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
    {
      Execute();
    }
    #pragma warning restore CS0809
  }
}
