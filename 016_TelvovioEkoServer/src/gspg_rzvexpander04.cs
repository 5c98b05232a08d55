/*
 * Holds the input values for a call named spg_rzvexpander04 under owner vas as typed G* holder
 * objects, and hands them with five error holders to base-class execution routines. Callers fill
 * the inputs one by one through the properties, or all at once through one of the two SetInParams
 * overloads, and then call Execute or DbExecute. Both execution paths read the inputs through the
 * public properties in one fixed 51-entry order. At that moment the two a_ properties fill in
 * their defaults, the session's LogPorCislo and 0, if they are still null. The error outputs are
 * not fields of this class: the l_ properties forward to the base's Gin* objects, which the
 * constructor tags with column names. All input state lives in the instance, so one object carries
 * one set of inputs from the setters through to the call.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
/// <summary>
/// Marks the class as security-critical for the .NET security transparency model, so the attribute
/// covers the members declared here, including the execution methods that call into the base.
/// </summary>
[System.Security.SecurityCritical]
public class gspg_rzvexpander04 : GSpgLogicGinBase, GSPGenerator470
{
    #region Private fields definitions

    /// <summary>
    /// Backing field for a_log_por_cislo. Read it through the property, since only the getter
    /// substitutes the session's log number while it is null. Each field's SourceColumn is its
    /// property name without the m_o prefix.
    /// </summary>
    private GInt32		m_oa_log_por_cislo		= new GInt32  	(){ SourceColumn="a_log_por_cislo" };
    /// <summary>
    /// Backing field for a_com_mode; its getter turns a null into 0 when it is read.
    /// </summary>
    private GInt16		m_oa_com_mode		= new GInt16  	(){ SourceColumn="a_com_mode" };
    /// <summary>
    /// First of the in_ inputs. The numeric argument to each GString constructor differs per field,
    /// from 1 up to 254 for in_popis, and each in_ field uses the same one as its in_o_ counterpart
    /// below.
    /// </summary>
    private GString		m_oin_ixs_roz		= new GString  	(12){ SourceColumn="in_ixs_roz" };
    private GInt16		m_oin_rok		= new GInt16  	(){ SourceColumn="in_rok" };
    private GString		m_oin_cfu		= new GString  	(1){ SourceColumn="in_cfu" };
    private GString		m_oin_uea		= new GString  	(3){ SourceColumn="in_uea" };
    private GString		m_oin_ueb		= new GString  	(4){ SourceColumn="in_ueb" };
    private GString		m_oin_uec		= new GString  	(12){ SourceColumn="in_uec" };
    private GString		m_oin_ued		= new GString  	(12){ SourceColumn="in_ued" };
    private GString		m_oin_uee		= new GString  	(12){ SourceColumn="in_uee" };
    private GString		m_oin_uef		= new GString  	(3){ SourceColumn="in_uef" };
    private GString		m_oin_ueg		= new GString  	(16){ SourceColumn="in_ueg" };
    private GString		m_oin_ueh		= new GString  	(4){ SourceColumn="in_ueh" };
    private GString		m_oin_uei		= new GString  	(4){ SourceColumn="in_uei" };
    private GString		m_oin_uej		= new GString  	(12){ SourceColumn="in_uej" };
    private GString		m_oin_te0		= new GString  	(16){ SourceColumn="in_te0" };
    private GString		m_oin_te1		= new GString  	(16){ SourceColumn="in_te1" };
    private GString		m_oin_te2		= new GString  	(16){ SourceColumn="in_te2" };
    private GString		m_oin_te3		= new GString  	(6){ SourceColumn="in_te3" };
    private GString		m_oin_te4		= new GString  	(12){ SourceColumn="in_te4" };
    private GString		m_oin_lic		= new GString  	(4){ SourceColumn="in_lic" };
    /// <summary>
    /// The GInt16 inputs (in_rok, these two, in_command, in_zd and in_zd_active) and the two GDate
    /// inputs are the only non-string inputs; every other in_ value is a GString.
    /// </summary>
    private GInt16		m_oin_aktivita_uct		= new GInt16  	(){ SourceColumn="in_aktivita_uct" };
    private GInt16		m_oin_aktivita_roz		= new GInt16  	(){ SourceColumn="in_aktivita_roz" };
    private GString		m_oin_zkratka		= new GString  	(16){ SourceColumn="in_zkratka" };
    private GString		m_oin_nazev		= new GString  	(50){ SourceColumn="in_nazev" };
    private GString		m_oin_kod		= new GString  	(30){ SourceColumn="in_kod" };
    /// <summary>
    /// in_dat_od and in_dat_do are separate GDate holders. Nothing in this class compares them, so
    /// an in_dat_do earlier than in_dat_od is passed on as given.
    /// </summary>
    private GDate		m_oin_dat_od		= new GDate  	(){ SourceColumn="in_dat_od" };
    private GDate		m_oin_dat_do		= new GDate  	(){ SourceColumn="in_dat_do" };
    private GString		m_oin_uroven_kon		= new GString  	(1){ SourceColumn="in_uroven_kon" };
    private GString		m_oin_zmenu_prov		= new GString  	(12){ SourceColumn="in_zmenu_prov" };
    private GString		m_oin_bupsrr		= new GString  	(6){ SourceColumn="in_bupsrr" };
    /// <summary>
    /// The in_o_ block mirrors in_uea through in_te4 one for one, with the same GString sizes. The
    /// two sets must therefore be extended or reordered together in the fields, the properties,
    /// both SetInParams overloads and both parameter arrays.
    /// </summary>
    private GString		m_oin_o_uea		= new GString  	(3){ SourceColumn="in_o_uea" };
    private GString		m_oin_o_ueb		= new GString  	(4){ SourceColumn="in_o_ueb" };
    private GString		m_oin_o_uec		= new GString  	(12){ SourceColumn="in_o_uec" };
    private GString		m_oin_o_ued		= new GString  	(12){ SourceColumn="in_o_ued" };
    private GString		m_oin_o_uee		= new GString  	(12){ SourceColumn="in_o_uee" };
    private GString		m_oin_o_uef		= new GString  	(3){ SourceColumn="in_o_uef" };
    private GString		m_oin_o_ueg		= new GString  	(16){ SourceColumn="in_o_ueg" };
    private GString		m_oin_o_ueh		= new GString  	(4){ SourceColumn="in_o_ueh" };
    private GString		m_oin_o_uei		= new GString  	(4){ SourceColumn="in_o_uei" };
    private GString		m_oin_o_uej		= new GString  	(12){ SourceColumn="in_o_uej" };
    private GString		m_oin_o_te0		= new GString  	(16){ SourceColumn="in_o_te0" };
    private GString		m_oin_o_te1		= new GString  	(16){ SourceColumn="in_o_te1" };
    private GString		m_oin_o_te2		= new GString  	(16){ SourceColumn="in_o_te2" };
    private GString		m_oin_o_te3		= new GString  	(6){ SourceColumn="in_o_te3" };
    private GString		m_oin_o_te4		= new GString  	(12){ SourceColumn="in_o_te4" };
    /// <summary>
    /// This class gives in_command, in_zd and in_zd_active no default and never inspects them;
    /// their values are only passed through.
    /// </summary>
    private GInt16		m_oin_command		= new GInt16  	(){ SourceColumn="in_command" };
    private GInt16		m_oin_zd		= new GInt16  	(){ SourceColumn="in_zd" };
    private GInt16		m_oin_zd_active		= new GInt16  	(){ SourceColumn="in_zd_active" };
    private GString		m_oin_ixs_indir		= new GString  	(12){ SourceColumn="in_ixs_indir" };
    /// <summary>
    /// in_popis is the last input and also the last entry in both input arrays built by Execute and
    /// DbExecute.
    /// </summary>
    private GString		m_oin_popis		= new GString  	(254){ SourceColumn="in_popis" };

    #endregion Private fields definitions

    /// <summary>
    /// The database handle goes straight to the base constructor; this class keeps no reference of
    /// its own. The owner, package and procedure names assigned next are the only per-procedure
    /// identity set here, and the package name is left empty.
    /// </summary>
    public gspg_rzvexpander04(GDatabase db) : base(db)
	{
        csOwnerName = "vas";
        csPackageName = "";
        csProcedureName = "spg_rzvexpander04";

        // The l_ properties return the base's Gin* objects. These assignments therefore tag those
        // base-owned objects with their column names through the getters, rather than tagging
        // anything held by this class.
        l_err_code.SourceColumn = "l_err_code";
        l_sql_err.SourceColumn = "l_sql_err";
        l_isam_err.SourceColumn = "l_isam_err";
        l_txt_err.SourceColumn = "l_txt_err";
        l_lok_err.SourceColumn = "l_lok_err";
    }
    /// <summary>
    /// Chains to the main constructor with a null database, so the base receives null and this
    /// class does nothing else to obtain one.
    /// </summary>
    public gspg_rzvexpander04() : this(null)
    {
    }

    #region Public fields definitions

    /// <summary>
    /// Log number input with a lazy default: if no value was set, one is taken at the time the
    /// property is read.
    /// </summary>
    public GInt32 a_log_por_cislo 
    {
        get
        {
            // The default is taken on the first read while the field is null, not at construction.
            // SessionInfo is therefore consulted only when Execute, DbExecute or another caller
            // reads the property. Example: a new instance with nothing set runs Execute; the
            // getter assigns SessionInfo.LogPorCislo.DbValue into the field and that value is
            // sent. A later read returns the stored value without looking at the session again.
            if (m_oa_log_por_cislo.IsNull)
            {
                // Only DbValue is assigned, into the field's own object, so the field keeps its
                // SourceColumn.
                m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }
            // Returns the backing object itself, not a new one, so a caller that changes the
            // returned object changes what will be sent.
            return m_oa_log_por_cislo;
        }
        // The setter keeps the existing backing object and assigns only DbValue, so SourceColumn
        // survives. Passing a null reference fails with a NullReferenceException when
        // value.DbValue is read.
        set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }
    /// <summary>
    /// Second a_ input, defaulted like a_log_por_cislo but to a constant.
    /// </summary>
    public GInt16 a_com_mode 
    {
        get
        {
            // A null field becomes 0 on read. Example: only the 49-argument SetInParams is called,
            // so a_com_mode is never assigned and Execute sends 0. Once a non-null value is
            // stored, this branch no longer runs.
            if (m_oa_com_mode.IsNull)
            {
                m_oa_com_mode.DbValue = 0;
            }
            // As with a_log_por_cislo, the stored object itself is returned, so changes made
            // through it reach the call.
            return m_oa_com_mode;
        }
        set { m_oa_com_mode.DbValue = value.DbValue; }
    }
    /// <summary>
    /// From here on the in_ properties have no default. The getter returns the stored object as it
    /// is. The setter assigns DbValue into that object, and it throws NullReferenceException on a
    /// null reference because value.DbValue is read first.
    /// </summary>
    public GString in_ixs_roz 
    {
        get { return m_oin_ixs_roz; }
        set { m_oin_ixs_roz.DbValue = value.DbValue; }
    }
    public GInt16 in_rok 
    {
        // in_rok is a GInt16 input; like every in_ getter, reading it has no side effect on the
        // stored value.
        get { return m_oin_rok; }
        set { m_oin_rok.DbValue = value.DbValue; }
    }
    public GString in_cfu 
    {
        get { return m_oin_cfu; }
        set { m_oin_cfu.DbValue = value.DbValue; }
    }
    public GString in_uea 
    {
        get { return m_oin_uea; }
        set { m_oin_uea.DbValue = value.DbValue; }
    }
    public GString in_ueb 
    {
        get { return m_oin_ueb; }
        set { m_oin_ueb.DbValue = value.DbValue; }
    }
    public GString in_uec 
    {
        get { return m_oin_uec; }
        set { m_oin_uec.DbValue = value.DbValue; }
    }
    public GString in_ued 
    {
        get { return m_oin_ued; }
        set { m_oin_ued.DbValue = value.DbValue; }
    }
    public GString in_uee 
    {
        get { return m_oin_uee; }
        set { m_oin_uee.DbValue = value.DbValue; }
    }
    public GString in_uef 
    {
        get { return m_oin_uef; }
        set { m_oin_uef.DbValue = value.DbValue; }
    }
    public GString in_ueg 
    {
        get { return m_oin_ueg; }
        set { m_oin_ueg.DbValue = value.DbValue; }
    }
    public GString in_ueh 
    {
        get { return m_oin_ueh; }
        set { m_oin_ueh.DbValue = value.DbValue; }
    }
    public GString in_uei 
    {
        get { return m_oin_uei; }
        set { m_oin_uei.DbValue = value.DbValue; }
    }
    public GString in_uej 
    {
        get { return m_oin_uej; }
        set { m_oin_uej.DbValue = value.DbValue; }
    }
    public GString in_te0 
    {
        get { return m_oin_te0; }
        set { m_oin_te0.DbValue = value.DbValue; }
    }
    public GString in_te1 
    {
        get { return m_oin_te1; }
        set { m_oin_te1.DbValue = value.DbValue; }
    }
    public GString in_te2 
    {
        get { return m_oin_te2; }
        set { m_oin_te2.DbValue = value.DbValue; }
    }
    public GString in_te3 
    {
        get { return m_oin_te3; }
        set { m_oin_te3.DbValue = value.DbValue; }
    }
    public GString in_te4 
    {
        get { return m_oin_te4; }
        set { m_oin_te4.DbValue = value.DbValue; }
    }
    public GString in_lic 
    {
        get { return m_oin_lic; }
        set { m_oin_lic.DbValue = value.DbValue; }
    }
    public GInt16 in_aktivita_uct 
    {
        get { return m_oin_aktivita_uct; }
        set { m_oin_aktivita_uct.DbValue = value.DbValue; }
    }
    public GInt16 in_aktivita_roz 
    {
        get { return m_oin_aktivita_roz; }
        set { m_oin_aktivita_roz.DbValue = value.DbValue; }
    }
    public GString in_zkratka 
    {
        get { return m_oin_zkratka; }
        set { m_oin_zkratka.DbValue = value.DbValue; }
    }
    public GString in_nazev 
    {
        get { return m_oin_nazev; }
        set { m_oin_nazev.DbValue = value.DbValue; }
    }
    public GString in_kod 
    {
        get { return m_oin_kod; }
        set { m_oin_kod.DbValue = value.DbValue; }
    }
    /// <summary>
    /// in_dat_od is a GDate. The setter accepts only a GDate, so a date arrives already typed
    /// rather than as text.
    /// </summary>
    public GDate in_dat_od 
    {
        get { return m_oin_dat_od; }
        set { m_oin_dat_od.DbValue = value.DbValue; }
    }
    public GDate in_dat_do 
    {
        get { return m_oin_dat_do; }
        set { m_oin_dat_do.DbValue = value.DbValue; }
    }
    public GString in_uroven_kon 
    {
        get { return m_oin_uroven_kon; }
        set { m_oin_uroven_kon.DbValue = value.DbValue; }
    }
    public GString in_zmenu_prov 
    {
        get { return m_oin_zmenu_prov; }
        set { m_oin_zmenu_prov.DbValue = value.DbValue; }
    }
    public GString in_bupsrr 
    {
        get { return m_oin_bupsrr; }
        set { m_oin_bupsrr.DbValue = value.DbValue; }
    }
    /// <summary>
    /// First property of the in_o_ block; like the fields, these properties follow the in_uea to
    /// in_te4 properties name for name.
    /// </summary>
    public GString in_o_uea 
    {
        get { return m_oin_o_uea; }
        set { m_oin_o_uea.DbValue = value.DbValue; }
    }
    public GString in_o_ueb 
    {
        get { return m_oin_o_ueb; }
        set { m_oin_o_ueb.DbValue = value.DbValue; }
    }
    public GString in_o_uec 
    {
        get { return m_oin_o_uec; }
        set { m_oin_o_uec.DbValue = value.DbValue; }
    }
    public GString in_o_ued 
    {
        get { return m_oin_o_ued; }
        set { m_oin_o_ued.DbValue = value.DbValue; }
    }
    public GString in_o_uee 
    {
        get { return m_oin_o_uee; }
        set { m_oin_o_uee.DbValue = value.DbValue; }
    }
    public GString in_o_uef 
    {
        get { return m_oin_o_uef; }
        set { m_oin_o_uef.DbValue = value.DbValue; }
    }
    public GString in_o_ueg 
    {
        get { return m_oin_o_ueg; }
        set { m_oin_o_ueg.DbValue = value.DbValue; }
    }
    public GString in_o_ueh 
    {
        get { return m_oin_o_ueh; }
        set { m_oin_o_ueh.DbValue = value.DbValue; }
    }
    public GString in_o_uei 
    {
        get { return m_oin_o_uei; }
        set { m_oin_o_uei.DbValue = value.DbValue; }
    }
    public GString in_o_uej 
    {
        get { return m_oin_o_uej; }
        set { m_oin_o_uej.DbValue = value.DbValue; }
    }
    public GString in_o_te0 
    {
        get { return m_oin_o_te0; }
        set { m_oin_o_te0.DbValue = value.DbValue; }
    }
    public GString in_o_te1 
    {
        get { return m_oin_o_te1; }
        set { m_oin_o_te1.DbValue = value.DbValue; }
    }
    public GString in_o_te2 
    {
        get { return m_oin_o_te2; }
        set { m_oin_o_te2.DbValue = value.DbValue; }
    }
    public GString in_o_te3 
    {
        get { return m_oin_o_te3; }
        set { m_oin_o_te3.DbValue = value.DbValue; }
    }
    public GString in_o_te4 
    {
        get { return m_oin_o_te4; }
        set { m_oin_o_te4.DbValue = value.DbValue; }
    }
    /// <summary>
    /// The last five in_ properties form the tail of the input arrays in Execute and DbExecute, in
    /// this same order.
    /// </summary>
    public GInt16 in_command 
    {
        get { return m_oin_command; }
        set { m_oin_command.DbValue = value.DbValue; }
    }
    public GInt16 in_zd 
    {
        get { return m_oin_zd; }
        set { m_oin_zd.DbValue = value.DbValue; }
    }
    public GInt16 in_zd_active 
    {
        get { return m_oin_zd_active; }
        set { m_oin_zd_active.DbValue = value.DbValue; }
    }
    public GString in_ixs_indir 
    {
        get { return m_oin_ixs_indir; }
        set { m_oin_ixs_indir.DbValue = value.DbValue; }
    }
    /// <summary>
    /// in_popis closes the input properties; its backing GString has the largest size argument of
    /// all fields, 254.
    /// </summary>
    public GString in_popis 
    {
        get { return m_oin_popis; }
        set { m_oin_popis.DbValue = value.DbValue; }
    }

    /// <summary>
    /// l_err_code and the other four l_ properties hold no state here. Getters return the base's
    /// Gin* objects and setters overwrite their DbValue, so values written here and values the base
    /// writes into those objects share the same storage.
    /// </summary>
    public GInt32 l_err_code
    {
        get { return GinErrCode; }
        set { GinErrCode.DbValue = value.DbValue; }
    }
    /// <summary>
    /// l_sql_err and l_isam_err, like l_err_code, are GInt32 holders and forward to GinSqlErr and
    /// GinIsamErr.
    /// </summary>
    public GInt32 l_sql_err
    {
        get { return GinSqlErr; }
        set { GinSqlErr.DbValue = value.DbValue; }
    }
    public GInt32 l_isam_err
    {
        get { return GinIsamErr; }
        set { GinIsamErr.DbValue = value.DbValue; }
    }
    /// <summary>
    /// l_txt_err and l_lok_err are GString holders, unlike the three GInt32 error numbers above.
    /// </summary>
    public GString l_txt_err
    {
        get { return GinTxtErr; }
        set { GinTxtErr.DbValue = value.DbValue; }
    }
    public GString l_lok_err
    {
        get { return GinLokErr; }
        set { GinLokErr.DbValue = value.DbValue; }
    }
    #endregion Public fields definitions

    #region Public setparams methods definitions

    /// <summary>
    /// Sets all 49 in_ inputs in one call but leaves a_log_por_cislo and a_com_mode untouched.
    /// Their getter defaults therefore still apply unless they were set beforehand through the
    /// properties.
    /// </summary>
    public void SetInParams(
        GString  in_ixs_roz,
        GInt16  in_rok,
        GString  in_cfu,
        GString  in_uea,
        GString  in_ueb,
        GString  in_uec,
        GString  in_ued,
        GString  in_uee,
        GString  in_uef,
        GString  in_ueg,
        GString  in_ueh,
        GString  in_uei,
        GString  in_uej,
        GString  in_te0,
        GString  in_te1,
        GString  in_te2,
        GString  in_te3,
        GString  in_te4,
        GString  in_lic,
        GInt16  in_aktivita_uct,
        GInt16  in_aktivita_roz,
        GString  in_zkratka,
        GString  in_nazev,
        GString  in_kod,
        GDate  in_dat_od,
        GDate  in_dat_do,
        GString  in_uroven_kon,
        GString  in_zmenu_prov,
        GString  in_bupsrr,
        GString  in_o_uea,
        GString  in_o_ueb,
        GString  in_o_uec,
        GString  in_o_ued,
        GString  in_o_uee,
        GString  in_o_uef,
        GString  in_o_ueg,
        GString  in_o_ueh,
        GString  in_o_uei,
        GString  in_o_uej,
        GString  in_o_te0,
        GString  in_o_te1,
        GString  in_o_te2,
        GString  in_o_te3,
        GString  in_o_te4,
        GInt16  in_command,
        GInt16  in_zd,
        GInt16  in_zd_active,
        GString  in_ixs_indir,
        GString  in_popis)
    {
        // Every argument is checked before any field is written. A single null reference throws
        // GArgumentNullException naming that parameter and leaves all stored inputs as they were.
        // The check is on the reference only, not on the value it carries.
        if (in_ixs_roz == null) throw new GArgumentNullException("in_ixs_roz");
        if (in_rok == null) throw new GArgumentNullException("in_rok");
        if (in_cfu == null) throw new GArgumentNullException("in_cfu");
        if (in_uea == null) throw new GArgumentNullException("in_uea");
        if (in_ueb == null) throw new GArgumentNullException("in_ueb");
        if (in_uec == null) throw new GArgumentNullException("in_uec");
        if (in_ued == null) throw new GArgumentNullException("in_ued");
        if (in_uee == null) throw new GArgumentNullException("in_uee");
        if (in_uef == null) throw new GArgumentNullException("in_uef");
        if (in_ueg == null) throw new GArgumentNullException("in_ueg");
        if (in_ueh == null) throw new GArgumentNullException("in_ueh");
        if (in_uei == null) throw new GArgumentNullException("in_uei");
        if (in_uej == null) throw new GArgumentNullException("in_uej");
        if (in_te0 == null) throw new GArgumentNullException("in_te0");
        if (in_te1 == null) throw new GArgumentNullException("in_te1");
        if (in_te2 == null) throw new GArgumentNullException("in_te2");
        if (in_te3 == null) throw new GArgumentNullException("in_te3");
        if (in_te4 == null) throw new GArgumentNullException("in_te4");
        if (in_lic == null) throw new GArgumentNullException("in_lic");
        if (in_aktivita_uct == null) throw new GArgumentNullException("in_aktivita_uct");
        if (in_aktivita_roz == null) throw new GArgumentNullException("in_aktivita_roz");
        if (in_zkratka == null) throw new GArgumentNullException("in_zkratka");
        if (in_nazev == null) throw new GArgumentNullException("in_nazev");
        if (in_kod == null) throw new GArgumentNullException("in_kod");
        if (in_dat_od == null) throw new GArgumentNullException("in_dat_od");
        if (in_dat_do == null) throw new GArgumentNullException("in_dat_do");
        if (in_uroven_kon == null) throw new GArgumentNullException("in_uroven_kon");
        if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
        if (in_bupsrr == null) throw new GArgumentNullException("in_bupsrr");
        if (in_o_uea == null) throw new GArgumentNullException("in_o_uea");
        if (in_o_ueb == null) throw new GArgumentNullException("in_o_ueb");
        if (in_o_uec == null) throw new GArgumentNullException("in_o_uec");
        if (in_o_ued == null) throw new GArgumentNullException("in_o_ued");
        if (in_o_uee == null) throw new GArgumentNullException("in_o_uee");
        if (in_o_uef == null) throw new GArgumentNullException("in_o_uef");
        if (in_o_ueg == null) throw new GArgumentNullException("in_o_ueg");
        if (in_o_ueh == null) throw new GArgumentNullException("in_o_ueh");
        if (in_o_uei == null) throw new GArgumentNullException("in_o_uei");
        if (in_o_uej == null) throw new GArgumentNullException("in_o_uej");
        if (in_o_te0 == null) throw new GArgumentNullException("in_o_te0");
        if (in_o_te1 == null) throw new GArgumentNullException("in_o_te1");
        if (in_o_te2 == null) throw new GArgumentNullException("in_o_te2");
        if (in_o_te3 == null) throw new GArgumentNullException("in_o_te3");
        if (in_o_te4 == null) throw new GArgumentNullException("in_o_te4");
        if (in_command == null) throw new GArgumentNullException("in_command");
        if (in_zd == null) throw new GArgumentNullException("in_zd");
        if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");
        if (in_ixs_indir == null) throw new GArgumentNullException("in_ixs_indir");
        if (in_popis == null) throw new GArgumentNullException("in_popis");

        // Each assignment writes into the existing field object rather than storing the caller's
        // object, so the field keeps its SourceColumn. The assignments are independent of each
        // other, so their order does not matter.
        m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
        m_oin_rok.DbValue = in_rok.DbValue;
        m_oin_cfu.DbValue = in_cfu.DbValue;
        m_oin_uea.DbValue = in_uea.DbValue;
        m_oin_ueb.DbValue = in_ueb.DbValue;
        m_oin_uec.DbValue = in_uec.DbValue;
        m_oin_ued.DbValue = in_ued.DbValue;
        m_oin_uee.DbValue = in_uee.DbValue;
        m_oin_uef.DbValue = in_uef.DbValue;
        m_oin_ueg.DbValue = in_ueg.DbValue;
        m_oin_ueh.DbValue = in_ueh.DbValue;
        m_oin_uei.DbValue = in_uei.DbValue;
        m_oin_uej.DbValue = in_uej.DbValue;
        m_oin_te0.DbValue = in_te0.DbValue;
        m_oin_te1.DbValue = in_te1.DbValue;
        m_oin_te2.DbValue = in_te2.DbValue;
        m_oin_te3.DbValue = in_te3.DbValue;
        m_oin_te4.DbValue = in_te4.DbValue;
        m_oin_lic.DbValue = in_lic.DbValue;
        m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue;
        m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue;
        m_oin_zkratka.DbValue = in_zkratka.DbValue;
        m_oin_nazev.DbValue = in_nazev.DbValue;
        m_oin_kod.DbValue = in_kod.DbValue;
        m_oin_dat_od.DbValue = in_dat_od.DbValue;
        m_oin_dat_do.DbValue = in_dat_do.DbValue;
        m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue;
        m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        m_oin_bupsrr.DbValue = in_bupsrr.DbValue;
        m_oin_o_uea.DbValue = in_o_uea.DbValue;
        m_oin_o_ueb.DbValue = in_o_ueb.DbValue;
        m_oin_o_uec.DbValue = in_o_uec.DbValue;
        m_oin_o_ued.DbValue = in_o_ued.DbValue;
        m_oin_o_uee.DbValue = in_o_uee.DbValue;
        m_oin_o_uef.DbValue = in_o_uef.DbValue;
        m_oin_o_ueg.DbValue = in_o_ueg.DbValue;
        m_oin_o_ueh.DbValue = in_o_ueh.DbValue;
        m_oin_o_uei.DbValue = in_o_uei.DbValue;
        m_oin_o_uej.DbValue = in_o_uej.DbValue;
        m_oin_o_te0.DbValue = in_o_te0.DbValue;
        m_oin_o_te1.DbValue = in_o_te1.DbValue;
        m_oin_o_te2.DbValue = in_o_te2.DbValue;
        m_oin_o_te3.DbValue = in_o_te3.DbValue;
        m_oin_o_te4.DbValue = in_o_te4.DbValue;
        m_oin_command.DbValue = in_command.DbValue;
        m_oin_zd.DbValue = in_zd.DbValue;
        m_oin_zd_active.DbValue = in_zd_active.DbValue;
        m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
        m_oin_popis.DbValue = in_popis.DbValue;
    }

    /// <summary>
    /// Same as the other overload plus the two a_ inputs. It takes 51 arguments, in the order of
    /// the input arrays used by Execute and DbExecute.
    /// </summary>
    public void SetInParams(
        GInt32  a_log_por_cislo,
        GInt16  a_com_mode,
        GString  in_ixs_roz,
        GInt16  in_rok,
        GString  in_cfu,
        GString  in_uea,
        GString  in_ueb,
        GString  in_uec,
        GString  in_ued,
        GString  in_uee,
        GString  in_uef,
        GString  in_ueg,
        GString  in_ueh,
        GString  in_uei,
        GString  in_uej,
        GString  in_te0,
        GString  in_te1,
        GString  in_te2,
        GString  in_te3,
        GString  in_te4,
        GString  in_lic,
        GInt16  in_aktivita_uct,
        GInt16  in_aktivita_roz,
        GString  in_zkratka,
        GString  in_nazev,
        GString  in_kod,
        GDate  in_dat_od,
        GDate  in_dat_do,
        GString  in_uroven_kon,
        GString  in_zmenu_prov,
        GString  in_bupsrr,
        GString  in_o_uea,
        GString  in_o_ueb,
        GString  in_o_uec,
        GString  in_o_ued,
        GString  in_o_uee,
        GString  in_o_uef,
        GString  in_o_ueg,
        GString  in_o_ueh,
        GString  in_o_uei,
        GString  in_o_uej,
        GString  in_o_te0,
        GString  in_o_te1,
        GString  in_o_te2,
        GString  in_o_te3,
        GString  in_o_te4,
        GInt16  in_command,
        GInt16  in_zd,
        GInt16  in_zd_active,
        GString  in_ixs_indir,
        GString  in_popis)
    {
        // The a_ arguments are checked first. As in the other overload, nothing is assigned until
        // all 51 checks pass.
        if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
        if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
        if (in_ixs_roz == null) throw new GArgumentNullException("in_ixs_roz");
        if (in_rok == null) throw new GArgumentNullException("in_rok");
        if (in_cfu == null) throw new GArgumentNullException("in_cfu");
        if (in_uea == null) throw new GArgumentNullException("in_uea");
        if (in_ueb == null) throw new GArgumentNullException("in_ueb");
        if (in_uec == null) throw new GArgumentNullException("in_uec");
        if (in_ued == null) throw new GArgumentNullException("in_ued");
        if (in_uee == null) throw new GArgumentNullException("in_uee");
        if (in_uef == null) throw new GArgumentNullException("in_uef");
        if (in_ueg == null) throw new GArgumentNullException("in_ueg");
        if (in_ueh == null) throw new GArgumentNullException("in_ueh");
        if (in_uei == null) throw new GArgumentNullException("in_uei");
        if (in_uej == null) throw new GArgumentNullException("in_uej");
        if (in_te0 == null) throw new GArgumentNullException("in_te0");
        if (in_te1 == null) throw new GArgumentNullException("in_te1");
        if (in_te2 == null) throw new GArgumentNullException("in_te2");
        if (in_te3 == null) throw new GArgumentNullException("in_te3");
        if (in_te4 == null) throw new GArgumentNullException("in_te4");
        if (in_lic == null) throw new GArgumentNullException("in_lic");
        if (in_aktivita_uct == null) throw new GArgumentNullException("in_aktivita_uct");
        if (in_aktivita_roz == null) throw new GArgumentNullException("in_aktivita_roz");
        if (in_zkratka == null) throw new GArgumentNullException("in_zkratka");
        if (in_nazev == null) throw new GArgumentNullException("in_nazev");
        if (in_kod == null) throw new GArgumentNullException("in_kod");
        if (in_dat_od == null) throw new GArgumentNullException("in_dat_od");
        if (in_dat_do == null) throw new GArgumentNullException("in_dat_do");
        if (in_uroven_kon == null) throw new GArgumentNullException("in_uroven_kon");
        if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
        if (in_bupsrr == null) throw new GArgumentNullException("in_bupsrr");
        if (in_o_uea == null) throw new GArgumentNullException("in_o_uea");
        if (in_o_ueb == null) throw new GArgumentNullException("in_o_ueb");
        if (in_o_uec == null) throw new GArgumentNullException("in_o_uec");
        if (in_o_ued == null) throw new GArgumentNullException("in_o_ued");
        if (in_o_uee == null) throw new GArgumentNullException("in_o_uee");
        if (in_o_uef == null) throw new GArgumentNullException("in_o_uef");
        if (in_o_ueg == null) throw new GArgumentNullException("in_o_ueg");
        if (in_o_ueh == null) throw new GArgumentNullException("in_o_ueh");
        if (in_o_uei == null) throw new GArgumentNullException("in_o_uei");
        if (in_o_uej == null) throw new GArgumentNullException("in_o_uej");
        if (in_o_te0 == null) throw new GArgumentNullException("in_o_te0");
        if (in_o_te1 == null) throw new GArgumentNullException("in_o_te1");
        if (in_o_te2 == null) throw new GArgumentNullException("in_o_te2");
        if (in_o_te3 == null) throw new GArgumentNullException("in_o_te3");
        if (in_o_te4 == null) throw new GArgumentNullException("in_o_te4");
        if (in_command == null) throw new GArgumentNullException("in_command");
        if (in_zd == null) throw new GArgumentNullException("in_zd");
        if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");
        if (in_ixs_indir == null) throw new GArgumentNullException("in_ixs_indir");
        if (in_popis == null) throw new GArgumentNullException("in_popis");

        // Writing the a_ fields here overrides the lazy defaults. If the fields are not null after
        // this, the getters return them and never consult SessionInfo or substitute 0. If a field
        // is still IsNull after the assignment, the defaults apply on the next read.
        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
        m_oin_rok.DbValue = in_rok.DbValue;
        m_oin_cfu.DbValue = in_cfu.DbValue;
        m_oin_uea.DbValue = in_uea.DbValue;
        m_oin_ueb.DbValue = in_ueb.DbValue;
        m_oin_uec.DbValue = in_uec.DbValue;
        m_oin_ued.DbValue = in_ued.DbValue;
        m_oin_uee.DbValue = in_uee.DbValue;
        m_oin_uef.DbValue = in_uef.DbValue;
        m_oin_ueg.DbValue = in_ueg.DbValue;
        m_oin_ueh.DbValue = in_ueh.DbValue;
        m_oin_uei.DbValue = in_uei.DbValue;
        m_oin_uej.DbValue = in_uej.DbValue;
        m_oin_te0.DbValue = in_te0.DbValue;
        m_oin_te1.DbValue = in_te1.DbValue;
        m_oin_te2.DbValue = in_te2.DbValue;
        m_oin_te3.DbValue = in_te3.DbValue;
        m_oin_te4.DbValue = in_te4.DbValue;
        m_oin_lic.DbValue = in_lic.DbValue;
        m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue;
        m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue;
        m_oin_zkratka.DbValue = in_zkratka.DbValue;
        m_oin_nazev.DbValue = in_nazev.DbValue;
        m_oin_kod.DbValue = in_kod.DbValue;
        m_oin_dat_od.DbValue = in_dat_od.DbValue;
        m_oin_dat_do.DbValue = in_dat_do.DbValue;
        m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue;
        m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        m_oin_bupsrr.DbValue = in_bupsrr.DbValue;
        m_oin_o_uea.DbValue = in_o_uea.DbValue;
        m_oin_o_ueb.DbValue = in_o_ueb.DbValue;
        m_oin_o_uec.DbValue = in_o_uec.DbValue;
        m_oin_o_ued.DbValue = in_o_ued.DbValue;
        m_oin_o_uee.DbValue = in_o_uee.DbValue;
        m_oin_o_uef.DbValue = in_o_uef.DbValue;
        m_oin_o_ueg.DbValue = in_o_ueg.DbValue;
        m_oin_o_ueh.DbValue = in_o_ueh.DbValue;
        m_oin_o_uei.DbValue = in_o_uei.DbValue;
        m_oin_o_uej.DbValue = in_o_uej.DbValue;
        m_oin_o_te0.DbValue = in_o_te0.DbValue;
        m_oin_o_te1.DbValue = in_o_te1.DbValue;
        m_oin_o_te2.DbValue = in_o_te2.DbValue;
        m_oin_o_te3.DbValue = in_o_te3.DbValue;
        m_oin_o_te4.DbValue = in_o_te4.DbValue;
        m_oin_command.DbValue = in_command.DbValue;
        m_oin_zd.DbValue = in_zd.DbValue;
        m_oin_zd_active.DbValue = in_zd_active.DbValue;
        m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
        m_oin_popis.DbValue = in_popis.DbValue;
    }

    #endregion Public setparams methods definitions

    /// <summary>
    /// Runs the call as a fixed sequence of base calls: prepare with the owner, package and
    /// procedure names, define inputs, define outputs, execute, then check the result. The method
    /// returns nothing. Error values are readable afterwards through the l_ properties, because
    /// they return the same objects passed as outputs.
    /// </summary>
    public void Execute()
    {
        // OwnerName, PackageName and ProcedureName are base members, read here rather than the cs*
        // fields the constructor assigned.
        SpPrepare(OwnerName, PackageName, ProcedureName);

        // define params
        SpDefineInParams(new IGDbType[] {a_log_por_cislo,a_com_mode,in_ixs_roz,in_rok,in_cfu,in_uea,in_ueb,in_uec,in_ued,in_uee,in_uef,in_ueg,in_ueh,in_uei,in_uej,in_te0,in_te1,in_te2,in_te3,in_te4,in_lic,in_aktivita_uct,in_aktivita_roz,in_zkratka,in_nazev,in_kod,in_dat_od,in_dat_do,in_uroven_kon,in_zmenu_prov,in_bupsrr,in_o_uea,in_o_ueb,in_o_uec,in_o_ued,in_o_uee,in_o_uef,in_o_ueg,in_o_ueh,in_o_uei,in_o_uej,in_o_te0,in_o_te1,in_o_te2,in_o_te3,in_o_te4,in_command,in_zd,in_zd_active,in_ixs_indir,in_popis});
        // The output array lists the five base error holders in a fixed order: l_err_code,
        // l_sql_err, l_isam_err, then the two GString texts. Building the input array just above
        // reads every property, and that read is when the a_ defaults are filled in.
        SpDefineOutParams(new IGDbType[] { l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err });

        // execute
        SpExecute();

        // check sp result - throw exceptions in error state
        CheckSpResult();
    }

    #region Gin2 Support

    /// <summary>
    /// Alternative path that passes everything to a single base DbExecute call, together with a
    /// caller-supplied error location code. The two arrays repeat those of Execute entry for entry,
    /// so adding or moving a parameter means editing both places. This method makes no
    /// CheckSpResult call of its own.
    /// </summary>
    public void DbExecute(int a_error_location_code)
    {
        // Reading the properties to build the arrays triggers the same a_ defaults as in Execute.
        // a_error_location_code is passed through unchanged as the first argument.
        base.DbExecute(a_error_location_code,OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo,a_com_mode,in_ixs_roz,in_rok,in_cfu,in_uea,in_ueb,in_uec,in_ued,in_uee,in_uef,in_ueg,in_ueh,in_uei,in_uej,in_te0,in_te1,in_te2,in_te3,in_te4,in_lic,in_aktivita_uct,in_aktivita_roz,in_zkratka,in_nazev,in_kod,in_dat_od,in_dat_do,in_uroven_kon,in_zmenu_prov,in_bupsrr,in_o_uea,in_o_ueb,in_o_uec,in_o_ued,in_o_uee,in_o_uef,in_o_ueg,in_o_ueh,in_o_uei,in_o_uej,in_o_te0,in_o_te1,in_o_te2,in_o_te3,in_o_te4,in_command,in_zd,in_zd_active,in_ixs_indir,in_popis }, new IGDbType[]{l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err});
    }

    /// <summary>
    /// Marked Obsolete. It forwards to Execute, so the parameter lists, the call sequence and the
    /// result check are Execute's. The a_log_por_cislo value sent comes from that property, not
    /// from the LogPorCislo argument.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
        Execute();
    }
    #endregion
}
}
