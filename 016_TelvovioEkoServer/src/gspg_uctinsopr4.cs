/*
 * Wraps one call to the stored procedure spg_wflpidmeta84 of owner vas. Ten inputs and five error
 * outputs are fields, each tagged with the column name used to bind it. Callers fill the inputs
 * through the properties or a SetInParams overload. They then run either Execute, which prepares,
 * binds, runs and checks step by step, or DbExecute, which passes the same names and parameter
 * arrays to the base class in one call. The error outputs keep no value of their own: they read
 * and write the base class's Gin error members. Both run methods pass inputs and outputs in the
 * same fixed order.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Security;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Třída pro volání uložené procedury spg_uctinsopr4.
    /// </summary>
    [SecurityCritical]
    public class gspg_uctinsopr4 : GSpgLogicGinBase, GSPGenerator470
    {
    // Interní privátní proměnné pro procedůru
    private GInt32 m_oa_log_por_cislo =  new GInt32 {SourceColumn = "a_log_por_cislo"};
    /// <summary>
    /// Fields start without a value. Only the a_log_por_cislo and a_com_mode getters fill in a
    /// default on read; every other input is passed on exactly as it was set.
    /// </summary>
    private GInt16 m_oa_com_mode =  new GInt16 {SourceColumn = "a_com_mode"};
    private GString m_oa_ixp_pri =  new GString(12) {SourceColumn = "a_ixp_pri"};
    private GInt16 m_oa_typ_ag_pri =  new GInt16 {SourceColumn = "a_typ_ag_pri"};
    private GString m_oa_ixp_sek =  new GString(12) {SourceColumn = "a_ixp_sek"};
    private GInt16 m_oa_typ_ag_sek =  new GInt16 {SourceColumn = "a_typ_ag_sek"};
    private GString m_oa_lic =  new GString(4) {SourceColumn = "a_lic"};
    private GString m_oa_zmenu_prov =  new GString(12) {SourceColumn = "a_zmenu_prov"};
    private GInt16 m_oa_prevzit_esu =  new GInt16 {SourceColumn = "a_prevzit_esu"};
    private GString m_oa_ixs_lpc =  new GString(12) {SourceColumn = "a_ixs_lpc"};


    /// <summary>
    /// Sets the owner, an empty package name and the procedure name that Execute and DbExecute read
    /// back. It also tags the error outputs with their column names. Each o_ getter returns the
    /// base error object, so the tag lands on that shared object.
    /// </summary>
    public gspg_uctinsopr4(GDatabase db) : base(db)
    {
        csOwnerName = "vas";
        csPackageName = "";
        csProcedureName = "spg_uctinsopr4";


        o_err_code.SourceColumn = "o_err_code";
        o_sql_err.SourceColumn = "o_sql_err";
        o_isam_err.SourceColumn = "o_isam_err";
        o_txt_err.SourceColumn = "o_txt_err";
        o_lok_err.SourceColumn = "o_lok_err";

    }

    public gspg_uctinsopr4() : this(null)
    {
    }


    // *** Common interface for Input/Output values ***

    /// <summary>
    /// Parametr GIN z tabulky logporadi.
    /// </summary>
    public GInt32 a_log_por_cislo
    {
        get
        {
            // When nothing was set, the log number is taken from the session on first read. A
            // caller who never sets it still binds the session value, and once filled it is kept
            // until a setter or SetInParams changes it.
            if (m_oa_log_por_cislo.IsNull)
            {
                m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }//if
            return  m_oa_log_por_cislo;
            
        }//get
            set
            {
                // Copies the value into the existing field instead of replacing the object, so the
                // column tag given at declaration stays. Passing a null argument throws
                // NullReferenceException when DbValue is read.
                m_oa_log_por_cislo.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Mód běhu procedury, výchozí hodnota 0.
    /// </summary>
    public GInt16 a_com_mode
    {
        get
        {
            if (m_oa_com_mode.IsNull)
            {
                // An unset mode becomes 0 when read, so both run methods bind 0 unless the caller
                // chose otherwise.
                m_oa_com_mode.DbValue = 0;
            }//if
            return  m_oa_com_mode;
            
        }//get
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Primární IXP identifikátor.
    /// </summary>
    public GString a_ixp_pri
    {
        // Plain getter with no default: unlike the two above, an unset value is handed to the run
        // methods unchanged.
        get { return m_oa_ixp_pri; }

        // Same copy-into-field pattern as the other setters; the input setters below differ only
        // in field and type.
        set
            {
                m_oa_ixp_pri.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Primární typ agendového systému.
    /// </summary>
    public GInt16 a_typ_ag_pri
    {
        get { return m_oa_typ_ag_pri; }

        set
            {
                m_oa_typ_ag_pri.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Sekundární IXP identifikátor.
    /// </summary>
    public GString a_ixp_sek
    {
        get { return m_oa_ixp_sek; }

        set
            {
                m_oa_ixp_sek.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Sekundární typ agendového systému.
    /// </summary>
    public GInt16 a_typ_ag_sek
    {
        get { return m_oa_typ_ag_sek; }

        set
            {
                m_oa_typ_ag_sek.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Licence.
    /// </summary>
    public GString a_lic
    {
        get { return m_oa_lic; }

        set
            {
                m_oa_lic.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Identifikátor toho, kdo změnu provedl.
    /// </summary>
    public GString a_zmenu_prov
    {
        get { return m_oa_zmenu_prov; }

        set
            {
                m_oa_zmenu_prov.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Příznak převzetí ESU.
    /// </summary>
    public GInt16 a_prevzit_esu
    {
        get { return m_oa_prevzit_esu; }

        set
            {
                m_oa_prevzit_esu.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// IXS identifikátor pracoviště.
    /// </summary>
    public GString a_ixs_lpc
    {
        get { return m_oa_ixs_lpc; }

        set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GInt32 o_err_code
    {
        get {
            // Returns the base error object itself. A value written by the procedure can be read
            // through o_err_code or GinErrCode alike.
            return GinErrCode; 
        
        }
        // Writing here changes the shared base error value, so it also changes what GinErrCode
        // reports.
        set { GinErrCode.DbValue = value.DbValue; }
    }//property
    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GInt32 o_sql_err
    {
        get {
            return GinSqlErr; 
        
        }
        set { GinSqlErr.DbValue = value.DbValue; }
    }//property
    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GInt32 o_isam_err
    {
        get {
            return GinIsamErr; 
        
        }
        set { GinIsamErr.DbValue = value.DbValue; }
    }//property
    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GString o_txt_err
    {
        get {
            return GinTxtErr; 
        
        }
        set { GinTxtErr.DbValue = value.DbValue; }
    }//property
    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GString o_lok_err
    {
        get {
            return GinLokErr; 
        
        }
        set { GinLokErr.DbValue = value.DbValue; }
    }//property

/// <summary>
/// Hromadné nastavení vstupních parametrů s validací NOT NULL.
/// </summary>
public void SetInParams(GString a_ixp_pri, GInt16 a_typ_ag_pri, GString a_ixp_sek, GInt16 a_typ_ag_sek, GString a_lic, GString a_zmenu_prov, GInt16 a_prevzit_esu, GString a_ixs_lpc)
{
    // Checks all eight arguments before copying any. A GArgumentNullException therefore leaves
    // every field as it was.
    if (a_ixp_pri == null) throw new GArgumentNullException("a_ixp_pri");
    if (a_typ_ag_pri == null) throw new GArgumentNullException("a_typ_ag_pri");
    if (a_ixp_sek == null) throw new GArgumentNullException("a_ixp_sek");
    if (a_typ_ag_sek == null) throw new GArgumentNullException("a_typ_ag_sek");
    if (a_lic == null) throw new GArgumentNullException("a_lic");
    if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
    if (a_prevzit_esu == null) throw new GArgumentNullException("a_prevzit_esu");
    if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

    // This overload leaves the log number and mode untouched. If they were never set, their
    // getters still supply the session value and 0 at run time.
    m_oa_ixp_pri.DbValue = a_ixp_pri.DbValue;
    m_oa_typ_ag_pri.DbValue = a_typ_ag_pri.DbValue;
    m_oa_ixp_sek.DbValue = a_ixp_sek.DbValue;
    m_oa_typ_ag_sek.DbValue = a_typ_ag_sek.DbValue;
    m_oa_lic.DbValue = a_lic.DbValue;
    m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
    m_oa_prevzit_esu.DbValue = a_prevzit_esu.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
}//SetInParams

/// <summary>
/// Hromadné nastavení vstupních parametrů s validací NOT NULL.
/// </summary>
public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_pri, GInt16 a_typ_ag_pri, GString a_ixp_sek, GInt16 a_typ_ag_sek, GString a_lic, GString a_zmenu_prov, GInt16 a_prevzit_esu, GString a_ixs_lpc)
{
    if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
    if (a_ixp_pri == null) throw new GArgumentNullException("a_ixp_pri");
    if (a_typ_ag_pri == null) throw new GArgumentNullException("a_typ_ag_pri");
    if (a_ixp_sek == null) throw new GArgumentNullException("a_ixp_sek");
    if (a_typ_ag_sek == null) throw new GArgumentNullException("a_typ_ag_sek");
    if (a_lic == null) throw new GArgumentNullException("a_lic");
    if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
    if (a_prevzit_esu == null) throw new GArgumentNullException("a_prevzit_esu");
    if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

    // Here the log number and mode come from the caller, in place of the getter defaults.
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_ixp_pri.DbValue = a_ixp_pri.DbValue;
    m_oa_typ_ag_pri.DbValue = a_typ_ag_pri.DbValue;
    m_oa_ixp_sek.DbValue = a_ixp_sek.DbValue;
    m_oa_typ_ag_sek.DbValue = a_typ_ag_sek.DbValue;
    m_oa_lic.DbValue = a_lic.DbValue;
    m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
    m_oa_prevzit_esu.DbValue = a_prevzit_esu.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
}//SetInParams

    /// <summary>
    /// Metoda pro provedení procedury přes Gin.
    /// </summary>
    public void Execute()
    {

        // Begins the sequence prepare, define inputs, define outputs, execute, check. It uses the
        // names set in the constructor.
        this.SpPrepare(OwnerName, PackageName, ProcedureName);

        //nastav vstupní parametry
        this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp_pri, a_typ_ag_pri, a_ixp_sek, a_typ_ag_sek, a_lic, a_zmenu_prov, a_prevzit_esu, a_ixs_lpc);
        // The outputs are the base Gin error members reached through the o_ properties. After the
        // run, results can be read through either name.
        this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err);

        //vykonej proceduru
        this.SpExecute();
        
        // Runs after the procedure. How a returned error code is handled is left to the base
        // class.
        this.CheckSpResult();

    }//Execute

    /// <summary>
    /// Procedura pro volání spg přes GIN.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
        // One-call alternative to Execute. It passes the location code, the constructor names and
        // both parameter arrays, in the same order as Execute. Building the input array reads the
        // getters, so the log number and mode defaults apply here too.
        base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_pri, a_typ_ag_pri, a_ixp_sek, a_typ_ag_sek, a_lic, a_zmenu_prov, a_prevzit_esu, a_ixs_lpc }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });

    }//DbExecute

    /// <summary>
    /// Marked Obsolete. It runs the same prepare, bind, execute and check sequence as Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
        Execute();
    }//ExecuteGin
  }//class gspg_uctinsopr4
}//namespace
