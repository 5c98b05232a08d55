/*
 * Wraps one call of the stored procedure spg_ekovsdel2, owned by vas, behind typed properties. A
 * caller fills the six ip_ inputs, either one property at a time or with SetInParams, and then
 * runs the call with Execute or with DbExecute. The five op_ outputs are not fields of this class:
 * they read and write error holders inherited from the base class. Both ways of running read the
 * same properties, so values set before either call are what get bound.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
  [System.Security.SecurityCritical]
  public class gspg_ekovsdel2 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Each field keeps one input value for the whole life of the object, and its SourceColumn
    /// names the procedure parameter it binds to. The constructor argument gives the declared
    /// string length: 10 for ip_vs and ip_ico, 12 for ip_ixs_zmp.
    /// </summary>
    private GInt32 m_oip_log_por_cislo = new GInt32 { SourceColumn = "ip_log_por_cislo" };
    private GInt32 m_oip_com_mode = new GInt32 { SourceColumn = "ip_com_mode" };
    private GString m_oip_vs = new GString(10) { SourceColumn = "ip_vs" };
    private GString m_oip_ico = new GString(10) { SourceColumn = "ip_ico" };
    private GString m_oip_ixs_zmp = new GString(12) { SourceColumn = "ip_ixs_zmp" };
    private GInt16 m_oip_typ_ag = new GInt16 { SourceColumn = "ip_typ_ag" };


    public gspg_ekovsdel2(GDatabase db)
      : base(db)
    {
      // These three values name the stored procedure that is called, with an empty package name.
      csOwnerName = "vas";
      csPackageName = "";
      csProcedureName = "spg_ekovsdel2";
      // The op_ properties return base-class holders, so these lines set the parameter names on
      // that shared inherited state.
      op_err_code.SourceColumn = "op_err_code";
      op_err_sql.SourceColumn = "op_err_sql";
      op_err_isam.SourceColumn = "op_err_isam";
      op_err_txt.SourceColumn = "op_err_txt";
      op_err_lok.SourceColumn = "op_err_lok";

    }

    /// <summary>
    /// Passes a null database on to the other constructor.
    /// </summary>
    public gspg_ekovsdel2()
      : this(null)
    {
    }

    public GInt32 ip_log_por_cislo
    {
      get
      {
        // Unlike a session-filled default, nothing fills this value in, so the caller has to set
        // it before executing.
        return m_oip_log_por_cislo;
      }
      set
      {
        // Only DbValue is copied into the existing field, so the object passed in is not kept, and
        // later changes to it do not reach the call.
        m_oip_log_por_cislo.DbValue = value.DbValue;
      }
    }
    public GInt32 ip_com_mode
    {
      get
      {
        return m_oip_com_mode;
      }
      set
      {
        m_oip_com_mode.DbValue = value.DbValue;
      }
    }
    public GString ip_vs
    {
      get
      {
        return m_oip_vs;
      }
      set
      {
        m_oip_vs.DbValue = value.DbValue;
      }
    }
    public GString ip_ico
    {
      get
      {
        return m_oip_ico;
      }
      set
      {
        m_oip_ico.DbValue = value.DbValue;
      }
    }
    public GString ip_ixs_zmp
    {
      get
      {
        return m_oip_ixs_zmp;
      }
      set
      {
        m_oip_ixs_zmp.DbValue = value.DbValue;
      }
    }
    public GInt16 ip_typ_ag
    {
      get
      {
        return m_oip_typ_ag;
      }
      set
      {
        m_oip_typ_ag.DbValue = value.DbValue;
      }
    }
    public GInt32 op_err_code
    {
      get
      {
        // The value comes from GinErrCode in the base class; this property only renames it for
        // this procedure.
        return this.GinErrCode;
      }
      set
      {
        this.GinErrCode.DbValue = value.DbValue;
      }
    }
    public GInt32 op_err_sql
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
    public GInt32 op_err_isam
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
    public GString op_err_txt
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
    public GString op_err_lok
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
    /// Setting inputs parameters for gspg_ekovsdel2
    /// </summary>
    /// <param name="ip_log_por_cislo">Číslo logického počítače cannot be null</param>
    /// <param name="ip_com_mode">Mód funkce cannot be null</param>
    /// <param name="ip_vs">Kód variantního symbolu "FENIX" / "*EKOTL" / "*SEPAPY_FIN" cannot be null</param>
    /// <param name="ip_ico">IČO vybrané organizace cannot be null</param>
    /// <param name="ip_ixs_zmp">Referenční zamykací soubor cannot be null</param>
    /// <param name="ip_typ_ag">Typ agendy, která se používá pro PROC_SQL cannot be null</param>
    public void SetInParams( GInt32 ip_log_por_cislo,  GInt32 ip_com_mode,  GString ip_vs,  GString ip_ico,  GString ip_ixs_zmp,  GInt16 ip_typ_ag)
    {
      // All six arguments are checked before anything is copied, so a null argument throws
      // GArgumentNullException and leaves every value set earlier unchanged.
      if ( ip_log_por_cislo == null )
      {
        throw new GArgumentNullException("ip_log_por_cislo");
      }
      if ( ip_com_mode == null )
      {
        throw new GArgumentNullException("ip_com_mode");
      }
      if ( ip_vs == null )
      {
        throw new GArgumentNullException("ip_vs");
      }
      if ( ip_ico == null )
      {
        throw new GArgumentNullException("ip_ico");
      }
      if ( ip_ixs_zmp == null )
      {
        throw new GArgumentNullException("ip_ixs_zmp");
      }
      if ( ip_typ_ag == null )
      {
        throw new GArgumentNullException("ip_typ_ag");
      }
      // The DbValue of each argument is copied, which keeps the field objects named in the
      // constructor and initializers.
      m_oip_log_por_cislo.DbValue = ip_log_por_cislo.DbValue;
      m_oip_com_mode.DbValue = ip_com_mode.DbValue;
      m_oip_vs.DbValue = ip_vs.DbValue;
      m_oip_ico.DbValue = ip_ico.DbValue;
      m_oip_ixs_zmp.DbValue = ip_ixs_zmp.DbValue;
      m_oip_typ_ag.DbValue = ip_typ_ag.DbValue;
    }

    /// <summary>
    /// Execute gspg_ekovsdel2
    /// </summary>
    public void Execute()
    {
      SpPrepare( OwnerName, PackageName, ProcedureName );
      // The inputs are listed in the same order as in SetInParams and DbExecute; when a parameter
      // is added, keep all three lists aligned.
      SpDefineInParams( ip_log_por_cislo, ip_com_mode, ip_vs, ip_ico, ip_ixs_zmp, ip_typ_ag );
      SpDefineOutParams(op_err_code,op_err_sql,op_err_isam,op_err_txt,op_err_lok);
      SpExecute();
      // Runs after SpExecute, once the op_ holders have been bound as output parameters.
      CheckSpResult();
    }

    /// <summary>
    /// DbExecute of gspg_ekovsdel2
    /// </summary>
    public void DbExecute( int a_error_location_code )
    {
      // Binds the same inputs and outputs as Execute, passed as two arrays together with the
      // caller's error location code.
      DbExecute(
        a_error_location_code, 
        OwnerName, 
        PackageName, 
        ProcedureName, 
        new IGDbType[] {
        ip_log_por_cislo, 
        ip_com_mode, 
        ip_vs, 
        ip_ico, 
        ip_ixs_zmp, 
        ip_typ_ag },
        new IGDbType[] {
        op_err_code,
        op_err_sql,
        op_err_isam,
        op_err_txt,
        op_err_lok });
    }

    /// <summary>
    /// OBSOLETE, use Execute()
    /// </summary>
    [Obsolete]
    public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
    {
      // All three arguments are ignored.
      Execute();
    }

  } // public class gspg_ekovsdel2 : GSpgLogicGinBase, GSPGenerator470
} // namespace Telvovio.Eko.Server
