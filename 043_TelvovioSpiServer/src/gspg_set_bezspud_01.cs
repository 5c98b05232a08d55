/*
 * Wraps one call to the stored procedure spg_set_bezspud_01 owned by vas. The constructor builds
 * one typed parameter object per input and output and tags each with its column name. Callers fill
 * the inputs through properties or a SetInParams overload, and Execute hands them to the inherited
 * Sp* methods and then calls CheckSpResult. The five standard error outputs are not fields of this
 * class but views over the inherited GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr
 * objects, so o_dat_zmena is the only output the class stores itself.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Db=Telvovio.Support.Database;

namespace Telvovio .Spi.Server
{
[System.Security.SecurityCritical()]
public class gspg_set_bezspud_01 : GSpgLogicGinBase, GSPGenerator470
{
#region private variables

    // IN params
  private GInt32 m_oa_log_por_cislo;
  private GInt16 m_oa_com_mode;
  private GString m_oa_ixs_zup;
  private GString m_oa_ixs_spi;
  private GInt16 m_oa_prepocet;
  private GDateTime m_oa_dat_zmena;
    // OUT params
  private GDateTime m_oo_dat_zmena;

#endregion private variables

#region constructors

    /// <summary>
    /// Each field gets a new object whose SourceColumn equals the name of the property that exposes
    /// it. Setters later write only DbValue into these same objects, so the names stay attached
    /// when Execute passes them on.
    /// </summary>
    public gspg_set_bezspud_01(Db.GDatabase  db):base(db)
    {
    GInt32 InParamInitA_log_por_cislo = new GInt32();
    InParamInitA_log_por_cislo.SourceColumn = "a_log_por_cislo";
    m_oa_log_por_cislo = InParamInitA_log_por_cislo;
    GInt16 InParamInitA_com_mode = new GInt16();
    InParamInitA_com_mode.SourceColumn = "a_com_mode";
    m_oa_com_mode = InParamInitA_com_mode;
    GString InParamInitA_ixs_zup = new GString(12);
    InParamInitA_ixs_zup.SourceColumn = "a_ixs_zup";
    m_oa_ixs_zup = InParamInitA_ixs_zup;
    GString InParamInitA_ixs_spi = new GString(12);
    InParamInitA_ixs_spi.SourceColumn = "a_ixs_spi";
    m_oa_ixs_spi = InParamInitA_ixs_spi;
    GInt16 InParamInitA_prepocet = new GInt16();
    InParamInitA_prepocet.SourceColumn = "a_prepocet";
    m_oa_prepocet = InParamInitA_prepocet;
    GDateTime InParamInitA_dat_zmena = new GDateTime();
    InParamInitA_dat_zmena.SourceColumn = "a_dat_zmena";
    m_oa_dat_zmena = InParamInitA_dat_zmena;
    GDateTime OutParamInitO_dat_zmena = new GDateTime();
    OutParamInitO_dat_zmena.SourceColumn = "o_dat_zmena";
    m_oo_dat_zmena=OutParamInitO_dat_zmena;

        // Owner initialisation
        csOwnerName = "vas";

        // Package Init
        csPackageName = "";

        // SP  Initialisation
        csProcedureName = "spg_set_bezspud_01";

        // standard out parameters
  o_err_code.SourceColumn="o_err_code";
  // Like the o_err_code line above, these assignments go through the out-parameter properties,
  // whose getters return the inherited Gin* objects, so it is the base objects that receive these
  // column names.
  o_sql_err.SourceColumn="o_sql_err";
  o_isam_err.SourceColumn="o_isam_err";
  o_err_txt.SourceColumn="o_err_txt";
  o_lok_err.SourceColumn="o_lok_err";

    }//constructor

    /// <summary>
    /// Passes null as the database argument to the base constructor.
    /// </summary>
    public gspg_set_bezspud_01():this(null){}



#endregion constructors

#region Public methods

  #region Public properties


    // IN params
    public GInt32 a_log_por_cislo
         {
      // If no value has been set, the getter copies SessionInfo.LogPorCislo into the field before
      // returning it. Execute reads this property, so an unset value is sent as the session's
      // number, while an explicitly set value is left alone.
      get
            {
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
          return m_oa_log_por_cislo;
            }
      // Assigns value.DbValue into the existing field object; a null value throws
      // NullReferenceException here, not the named GArgumentNullException that SetInParams raises.
      set{m_oa_log_por_cislo.DbValue = value.DbValue;}
         }
    public GInt16 a_com_mode
         {
      get
            {
        // An unset mode becomes 0 on first read. For example, after the four-argument SetInParams,
        // Execute reads this getter and sends 0.
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
          return m_oa_com_mode;
            }
      set{m_oa_com_mode.DbValue = value.DbValue;}
         }
    public GString a_ixs_zup
           {
      // These four inputs have no fallback: if they are never set, they keep whatever value they
      // were constructed with when Execute reads them.
      get{return m_oa_ixs_zup;}
      set{m_oa_ixs_zup.DbValue = value.DbValue;}
         }
    public GString a_ixs_spi
           {
      get{return m_oa_ixs_spi;}
      set{m_oa_ixs_spi.DbValue = value.DbValue;}
         }
    public GInt16 a_prepocet
           {
      get{return m_oa_prepocet;}
      set{m_oa_prepocet.DbValue = value.DbValue;}
         }
    public GDateTime a_dat_zmena
           {
      get{return m_oa_dat_zmena;}
      set{m_oa_dat_zmena.DbValue = value.DbValue;}
         }


    // Out params
    public GInt32 o_err_code
           {
      // Returns the inherited GinErrCode object itself, so reads and writes through this property
      // go to the base object rather than to a field of this class.
      get{return GinErrCode;}
      set{GinErrCode.DbValue = value.DbValue;}
           }
    public GInt32 o_sql_err
           {
      get{return GinSqlErr;}
      set{GinSqlErr.DbValue = value.DbValue;}
           }
    public GInt32   o_isam_err
           {
      get{return GinIsamErr;}
      set{GinIsamErr.DbValue = value.DbValue;}
           }
    public GString o_err_txt
           {
      get{return GinTxtErr;}
      set{GinTxtErr.DbValue = value.DbValue;}
           }
    public GString o_lok_err
           {
      get{return GinLokErr;}
      set{GinLokErr.DbValue = value.DbValue;}
           }
    public GDateTime o_dat_zmena
           {
      get{return m_oo_dat_zmena;}
      set{m_oo_dat_zmena.DbValue = value.DbValue;}
           }

  #endregion Public properties references to in, out and inout parameters

  #region SetInParams methodes

  //with mandatory parametrs
    public void SetInParams(GString a_ixs_zup,GString a_ixs_spi,GInt16 a_prepocet,GDateTime a_dat_zmena)
    {
      // All four arguments are checked before any is assigned, so a null argument throws
      // GArgumentNullException naming it and leaves every field unchanged. The log number and mode
      // are not touched, so their getter defaults still apply.
      if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_prepocet == null) throw new GArgumentNullException("a_prepocet");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

      m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
      m_oa_prepocet.DbValue=a_prepocet.DbValue;
      m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
    }//SetInParams
    public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixs_zup,GString a_ixs_spi,GInt16 a_prepocet,GDateTime a_dat_zmena)
    {
      // This overload also sets the two inputs the getters would otherwise default. An argument
      // that is non-null but holds a null DbValue still leaves that getter's default in force.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_prepocet == null) throw new GArgumentNullException("a_prepocet");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
      m_oa_prepocet.DbValue=a_prepocet.DbValue;
      m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
    }//SetInParams

  #endregion SetInParams methodes

  #region Execute methodes

   public void Execute()
   {
     // Prepares the call by owner, package and procedure name, lists the inputs and outputs in the
     // order the constructor created them, runs the procedure, and then has CheckSpResult inspect
     // the outcome. Building the input array reads a_log_por_cislo and a_com_mode, which is what
     // triggers their defaults.
     SpPrepare(OwnerName, PackageName, ProcedureName);
     SpDefineInParams(new IGDbType[] {a_log_por_cislo,a_com_mode,a_ixs_zup,a_ixs_spi,a_prepocet,a_dat_zmena});
     SpDefineOutParams(new IGDbType[] { o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err,o_dat_zmena });
     SpExecute();
     CheckSpResult();
   } //execute
  /// <summary>
  /// Ignores all three arguments and simply runs Execute.
  /// </summary>
  [Obsolete]
 public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {Execute();}



  #endregion Execute methodes

#endregion Public methods

}// class gspg_set_bezspud_01

}// namespace Telvovio.Spi.Server
