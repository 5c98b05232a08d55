/*
 * Wraps one call to the stored procedure SPG_SET_SPO_UDA_01 owned by VAS, using the same pattern:
 * constructor-built parameter objects tagged with column names, properties and SetInParams
 * overloads to fill them, and Execute to pass them to the inherited Sp* methods and check the
 * result. It takes seven inputs and adds two procedure-specific outputs, v_rok_skartace and
 * v_dat_zmena. The standard error outputs are exposed as v_err_code, v_sql_err, v_isam_err and
 * v_err_txt, while the lock output keeps the name o_lok_err. All five are views over inherited
 * Gin* objects rather than fields of this class.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Db=Telvovio.Support.Database;

namespace Telvovio .Spi.Server
{
[System.Security.SecurityCritical()]
public class gspg_set_spo_uda_01 : GSpgLogicGinBase, GSPGenerator470
{
#region private variables

    // IN params
  private GInt32 m_oa_log_por_cislo;
  private GInt16 m_oa_com_mode;
  private GString m_oa_ixs;
  private GString m_oa_ixs_spi;
  private GInt16 m_oa_priz_obj;
  private GInt16 m_oa_rok_spo_uda;
  private GDateTime m_oa_dat_zmena;
    // OUT params
  private GInt16 m_ov_rok_skartace;
  private GDateTime m_ov_dat_zmena;

#endregion private variables

#region constructors

    /// <summary>
    /// Each input and output object is created here once, and its SourceColumn is set to the name
    /// its property exposes. Setters and SetInParams later replace only DbValue, so these objects
    /// and names are the ones Execute passes.
    /// </summary>
    public gspg_set_spo_uda_01(Db.GDatabase  db):base(db)
    {
    GInt32 InParamInitA_log_por_cislo = new GInt32();
    InParamInitA_log_por_cislo.SourceColumn = "a_log_por_cislo";
    m_oa_log_por_cislo = InParamInitA_log_por_cislo;
    GInt16 InParamInitA_com_mode = new GInt16();
    InParamInitA_com_mode.SourceColumn = "a_com_mode";
    m_oa_com_mode = InParamInitA_com_mode;
    GString InParamInitA_ixs = new GString(12);
    InParamInitA_ixs.SourceColumn = "a_ixs";
    m_oa_ixs = InParamInitA_ixs;
    GString InParamInitA_ixs_spi = new GString(12);
    InParamInitA_ixs_spi.SourceColumn = "a_ixs_spi";
    m_oa_ixs_spi = InParamInitA_ixs_spi;
    GInt16 InParamInitA_priz_obj = new GInt16();
    InParamInitA_priz_obj.SourceColumn = "a_priz_obj";
    m_oa_priz_obj = InParamInitA_priz_obj;
    GInt16 InParamInitA_rok_spo_uda = new GInt16();
    InParamInitA_rok_spo_uda.SourceColumn = "a_rok_spo_uda";
    m_oa_rok_spo_uda = InParamInitA_rok_spo_uda;
    GDateTime InParamInitA_dat_zmena = new GDateTime();
    InParamInitA_dat_zmena.SourceColumn = "a_dat_zmena";
    m_oa_dat_zmena = InParamInitA_dat_zmena;
    // The two outputs take v_ column names, matching their properties, unlike the a_ prefix used
    // for inputs.
    GInt16 OutParamInitV_rok_skartace = new GInt16();
    OutParamInitV_rok_skartace.SourceColumn = "v_rok_skartace";
    m_ov_rok_skartace=OutParamInitV_rok_skartace;
    GDateTime OutParamInitV_dat_zmena = new GDateTime();
    OutParamInitV_dat_zmena.SourceColumn = "v_dat_zmena";
    m_ov_dat_zmena=OutParamInitV_dat_zmena;

        // Owner initialisation
        csOwnerName = "VAS";

        // Package Init
        csPackageName = "";

        // SP  Initialisation
        csProcedureName = "SPG_SET_SPO_UDA_01";

        // standard out parameters
  v_err_code.SourceColumn="v_err_code";
  // These go through the properties, so the v_ column names and o_lok_err are set on the inherited
  // Gin* error objects.
  v_sql_err.SourceColumn="v_sql_err";
  v_isam_err.SourceColumn="v_isam_err";
  v_err_txt.SourceColumn="v_err_txt";
  o_lok_err.SourceColumn="o_lok_err";

    }//constructor

    /// <summary>
    /// Passes null as the database argument to the base constructor.
    /// </summary>
    public gspg_set_spo_uda_01():this(null){}



#endregion constructors

#region Public methods

  #region Public properties


    // IN params
    public GInt32 a_log_por_cislo
         {
      // If no value has been set, the getter copies SessionInfo.LogPorCislo into the field.
      // Because Execute reads this property, an unset log number is sent as the session's value.
      get
            {
        if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
          return m_oa_log_por_cislo;
            }
      // Copies only value.DbValue into the existing object; a null value throws
      // NullReferenceException rather than a named argument exception.
      set{m_oa_log_por_cislo.DbValue = value.DbValue;}
         }
    public GInt16 a_com_mode
         {
      // An unset mode becomes 0 when first read. After the five-argument SetInParams, for example,
      // Execute sends 0.
      get
            {
        if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
          return m_oa_com_mode;
            }
      set{m_oa_com_mode.DbValue = value.DbValue;}
         }
    public GString a_ixs
           {
      // Unlike the two inputs above, the remaining inputs have no fallback and are sent as they
      // were constructed if never set.
      get{return m_oa_ixs;}
      set{m_oa_ixs.DbValue = value.DbValue;}
         }
    public GString a_ixs_spi
           {
      get{return m_oa_ixs_spi;}
      set{m_oa_ixs_spi.DbValue = value.DbValue;}
         }
    public GInt16 a_priz_obj
           {
      get{return m_oa_priz_obj;}
      set{m_oa_priz_obj.DbValue = value.DbValue;}
         }
    public GInt16 a_rok_spo_uda
           {
      get{return m_oa_rok_spo_uda;}
      set{m_oa_rok_spo_uda.DbValue = value.DbValue;}
         }
    public GDateTime a_dat_zmena
           {
      get{return m_oa_dat_zmena;}
      set{m_oa_dat_zmena.DbValue = value.DbValue;}
         }


    // Out params
    public GInt32 v_err_code
           {
      // Returns the inherited GinErrCode object itself, so both the constructor's column name and
      // any value written here land on the base object.
      get{return GinErrCode;}
      set{GinErrCode.DbValue = value.DbValue;}
           }
    public GInt32 v_sql_err
           {
      get{return GinSqlErr;}
      set{GinSqlErr.DbValue = value.DbValue;}
           }
    public GInt32   v_isam_err
           {
      get{return GinIsamErr;}
      set{GinIsamErr.DbValue = value.DbValue;}
           }
    public GString v_err_txt
           {
      get{return GinTxtErr;}
      set{GinTxtErr.DbValue = value.DbValue;}
           }
    public GString o_lok_err
           {
      get{return GinLokErr;}
      set{GinLokErr.DbValue = value.DbValue;}
           }
    /// <summary>
    /// These two outputs are fields of this class. Their values are read through these properties
    /// after Execute.
    /// </summary>
    public GInt16 v_rok_skartace
           {
      get{return m_ov_rok_skartace;}
      set{m_ov_rok_skartace.DbValue = value.DbValue;}
           }
    public GDateTime v_dat_zmena
           {
      get{return m_ov_dat_zmena;}
      set{m_ov_dat_zmena.DbValue = value.DbValue;}
           }

  #endregion Public properties references to in, out and inout parameters

  #region SetInParams methodes

  //with mandatory parametrs
    public void SetInParams(GString a_ixs,GString a_ixs_spi,GInt16 a_priz_obj,GInt16 a_rok_spo_uda,GDateTime a_dat_zmena)
    {
      // Every argument is checked before any field is assigned, so a null argument throws
      // GArgumentNullException naming it and leaves all inputs unchanged. The log number and mode
      // are left to the getter defaults.
      if (a_ixs == null) throw new GArgumentNullException("a_ixs");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_priz_obj == null) throw new GArgumentNullException("a_priz_obj");
      if (a_rok_spo_uda == null) throw new GArgumentNullException("a_rok_spo_uda");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

      m_oa_ixs.DbValue=a_ixs.DbValue;
      m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
      m_oa_priz_obj.DbValue=a_priz_obj.DbValue;
      m_oa_rok_spo_uda.DbValue=a_rok_spo_uda.DbValue;
      m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
    }//SetInParams
    public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixs,GString a_ixs_spi,GInt16 a_priz_obj,GInt16 a_rok_spo_uda,GDateTime a_dat_zmena)
    {
      // Sets all seven inputs, including the two the getters would otherwise default. A non-null
      // argument whose DbValue is null still leaves that default in force.
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if (a_ixs == null) throw new GArgumentNullException("a_ixs");
      if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
      if (a_priz_obj == null) throw new GArgumentNullException("a_priz_obj");
      if (a_rok_spo_uda == null) throw new GArgumentNullException("a_rok_spo_uda");
      if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixs.DbValue=a_ixs.DbValue;
      m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
      m_oa_priz_obj.DbValue=a_priz_obj.DbValue;
      m_oa_rok_spo_uda.DbValue=a_rok_spo_uda.DbValue;
      m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
    }//SetInParams

  #endregion SetInParams methodes

  #region Execute methodes

   public void Execute()
   {
     // Prepares the call by owner, package and procedure name, lists the seven inputs and seven
     // outputs in constructor order, runs the procedure, and then calls CheckSpResult. Building
     // the input array reads a_log_por_cislo and a_com_mode, which applies their defaults just
     // before the call.
     SpPrepare(OwnerName, PackageName, ProcedureName);
     SpDefineInParams(new IGDbType[] {a_log_por_cislo,a_com_mode,a_ixs,a_ixs_spi,a_priz_obj,a_rok_spo_uda,a_dat_zmena});
     SpDefineOutParams(new IGDbType[] { v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,v_rok_skartace,v_dat_zmena });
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

}// class gspg_set_spo_uda_01

}// namespace Telvovio.Spi.Server
