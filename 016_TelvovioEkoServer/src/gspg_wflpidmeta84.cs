/*
 * Wraps one call to the stored procedure spg_wflpidmeta84 of owner vas. It has nine inputs, five
 * error outputs shared with the base class and one date-time output, o_dat_zmena, that this class
 * holds itself. Callers set inputs through the properties or a SetInParams overload, then call
 * Execute or DbExecute. Both run methods send the same ordered input list and the six outputs to
 * the base class. After the run, the error values are read through the base Gin members and the
 * date-time through o_dat_zmena.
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
    /// Třída pro volání uložené procedury spg_wflpidmeta84.
    /// </summary>
    [SecurityCritical]
    public class gspg_wflpidmeta84 : GSpgLogicGinBase, GSPGenerator470
    {
    // Interní privátní proměnné pro procedůru
    private GInt32 m_oa_log_por_cislo =  new GInt32 {SourceColumn = "a_log_por_cislo"};
    /// <summary>
    /// Like the log number above it, the mode gets a default in its getter; the remaining inputs do
    /// not.
    /// </summary>
    private GInt16 m_oa_com_mode =  new GInt16 {SourceColumn = "a_com_mode"};
    private GString m_oa_ixs_lpc =  new GString(12) {SourceColumn = "a_ixs_lpc"};
    private GString m_oa_ico =  new GString(10) {SourceColumn = "a_ico"};
    private GInt16 m_oa_typ_ag =  new GInt16 {SourceColumn = "a_typ_ag"};
    private GString m_oa_ixp =  new GString(12) {SourceColumn = "a_ixp"};
    private GString m_oa_ixs_su_akt =  new GString(12) {SourceColumn = "a_ixs_su_akt"};
    private GString m_oa_zmenu_prov =  new GString(12) {SourceColumn = "a_zmenu_prov"};
    private GDate m_oa_dat_vyriz =  new GDate {SourceColumn = "a_dat_vyriz"};
    /// <summary>
    /// The only output kept in a field of this class. It is tagged with its column name here, not
    /// in the constructor as the error outputs are.
    /// </summary>
    private GDateTime m_oo_dat_zmena =  new GDateTime {SourceColumn = "o_dat_zmena"};


    /// <summary>
    /// Stores the owner, empty package and procedure name used by both run methods. It tags the
    /// five shared error outputs. Reading each o_ property returns the base error object, so that
    /// object receives the tag.
    /// </summary>
    public gspg_wflpidmeta84(GDatabase db) : base(db)
    {
        csOwnerName = "vas";
        csPackageName = "";
        csProcedureName = "spg_wflpidmeta84";


        o_gor_err.SourceColumn = "o_gor_err";
        o_sql_err.SourceColumn = "o_sql_err";
        o_isam_err.SourceColumn = "o_isam_err";
        o_txt_err.SourceColumn = "o_txt_err";
        o_lok_err.SourceColumn = "o_lok_err";

    }

    public gspg_wflpidmeta84() : this(null)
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
            // With no value set, the log number is copied from the session on first read. Later
            // reads return the same value until a setter or SetInParams replaces it.
            if (m_oa_log_por_cislo.IsNull)
            {
                m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }//if
            return  m_oa_log_por_cislo;
            
        }//get
            set
            {
                // Copies into the existing field so its column tag is kept. A null argument throws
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
                // An unset mode is bound as 0 by both run methods.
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
    /// IXS identifikátor pracoviště.
    /// </summary>
    public GString a_ixs_lpc
    {
        // No default here: an unset value reaches the procedure unchanged. The same holds for
        // every input getter below.
        get { return m_oa_ixs_lpc; }

        set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// IČO.
    /// </summary>
    public GString a_ico
    {
        get { return m_oa_ico; }

        set
            {
                m_oa_ico.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Typ agendového systému.
    /// </summary>
    public GInt16 a_typ_ag
    {
        get { return m_oa_typ_ag; }

        set
            {
                m_oa_typ_ag.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// IXP identifikátor.
    /// </summary>
    public GString a_ixp
    {
        get { return m_oa_ixp; }

        set
            {
                m_oa_ixp.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Aktuální IXS identifikátor.
    /// </summary>
    public GString a_ixs_su_akt
    {
        get { return m_oa_ixs_su_akt; }

        set
            {
                m_oa_ixs_su_akt.DbValue = value.DbValue;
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
    /// Datum vyřízení.
    /// </summary>
    public GDate a_dat_vyriz
    {
        get { return m_oa_dat_vyriz; }

        set
            {
                // Takes the date value from the GDate argument into the field, as the other
                // setters do for their types.
                m_oa_dat_vyriz.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Mapování na chybovou proměnnou GIN.
    /// </summary>
    public GInt32 o_gor_err
    {
        get {
            // Unlike the uctinsopr4 class, the first error output here is named o_gor_err. It
            // still maps to the base GinErrCode member.
            return GinErrCode; 
        
        }
        // Writing through this name changes the shared base error value.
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
    /// Holds its own field rather than mapping to a base member. It is passed as the last output in
    /// both run methods.
    /// </summary>
    public GDateTime o_dat_zmena
    {
        get { return m_oo_dat_zmena; }

        set
            {
                m_oo_dat_zmena.DbValue = value.DbValue;
        }
    }//property

    /// <summary>
    /// Hromadné nastavení vstupních parametrů s validací NOT NULL.
    /// </summary>
    public void SetInParams(GString a_ixs_lpc, GString a_ico, GInt16 a_typ_ag, GString a_ixp, GString a_ixs_su_akt, GString a_zmenu_prov, GDate a_dat_vyriz)
    {
        // All seven arguments are checked before any is copied, so a GArgumentNullException leaves
        // the fields unchanged.
        if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
        if (a_ico == null) throw new GArgumentNullException("a_ico");
        if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
        if (a_ixp == null) throw new GArgumentNullException("a_ixp");
        if (a_ixs_su_akt == null) throw new GArgumentNullException("a_ixs_su_akt");
        if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
        if (a_dat_vyriz == null) throw new GArgumentNullException("a_dat_vyriz");

        // The log number and mode are not touched. If never set, the getters supply the session
        // value and 0.
        m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        m_oa_ico.DbValue = a_ico.DbValue;
        m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
        m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
    }//SetInParams

    /// <summary>
    /// Hromadné nastavení vstupních parametrů s validací NOT NULL.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_lpc, GString a_ico, GInt16 a_typ_ag, GString a_ixp, GString a_ixs_su_akt, GString a_zmenu_prov, GDate a_dat_vyriz)
    {
        if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
        if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
        if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
        if (a_ico == null) throw new GArgumentNullException("a_ico");
        if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
        if (a_ixp == null) throw new GArgumentNullException("a_ixp");
        if (a_ixs_su_akt == null) throw new GArgumentNullException("a_ixs_su_akt");
        if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
        if (a_dat_vyriz == null) throw new GArgumentNullException("a_dat_vyriz");

        // The caller's log number and mode are used instead of the getter defaults.
        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        m_oa_ico.DbValue = a_ico.DbValue;
        m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
        m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
    }//SetInParams

    /// <summary>
    /// Metoda pro provedení procedury přes Gin.
    /// </summary>
    public void Execute()
    {

        // First step of the prepare, define inputs, define outputs, execute, check sequence. It
        // uses the names set in the constructor.
        this.SpPrepare(OwnerName, PackageName, ProcedureName);

        //nastav vstupní parametry
        this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_lpc, a_ico, a_typ_ag, a_ixp, a_ixs_su_akt, a_zmenu_prov, a_dat_vyriz);
        // Six outputs: the five base error members through their o_ names, then o_dat_zmena.
        this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);

        //vykonej proceduru
        this.SpExecute();
        
        // Runs after the procedure. Handling of a returned error code is left to the base class.
        this.CheckSpResult();

    }//Execute

    /// <summary>
    /// Procedura pro volání spg přes GIN.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
        // Single-call form of the same run. The location code, names and both arrays go to the
        // base DbExecute in the order Execute uses. Reading the getters to build the input array
        // applies the log number and mode defaults.
        base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_lpc, a_ico, a_typ_ag, a_ixp, a_ixs_su_akt, a_zmenu_prov, a_dat_vyriz }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });

    }//DbExecute

    /// <summary>
    /// Marked Obsolete. It runs the same sequence as Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
        Execute();
    }//ExecuteGin
  }//class gspg_wflpidmeta84
}//namespace
