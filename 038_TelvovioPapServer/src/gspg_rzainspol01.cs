/*
 * Wraps one call to the database procedure spg_rzainspol01. It holds forty-four input values and
 * five error outputs as typed wrapper slots, each tagged with an a_ or o_ SourceColumn name.
 * Callers fill the inputs through the properties or one of the two SetInParams overloads, then run
 * Execute or DbExecute. Both read every input through its property, so the defaults for
 * a_log_por_cislo (SessionInfo.LogPorCislo) and a_com_mode (0) are settled at that moment. The
 * outputs forward to inherited Gin error members. Setters copy DbValue into the existing slots, so
 * each SourceColumn set at field initialisation stays attached.
 */
namespace Telvovio.Pap.Server 
{
#line hidden

using System;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

/// <summary>
/// GSP logic - spg_rzainspol01
/// </summary>
[System.Security.SecurityCritical]
public class gspg_rzainspol01 : GSpgLogicGinBase, GSPGenerator470
{
    #region State variables

    /// <summary>
    /// Backing slot for a_log_por_cislo. It starts empty, and its property getter fills it from
    /// SessionInfo.LogPorCislo on first read, so a caller that never sets it still sends the
    /// session's value. This initialiser is the only place the slot gets its SourceColumn, and
    /// every setter keeps this object, so the name survives every assignment.
    /// </summary>
    GInt32 m_oa_log_por_cislo = new GInt32{ SourceColumn = "a_log_por_cislo" };
    /// <summary>
    /// Backing slot for a_com_mode. It is left empty here, and its getter substitutes 0 the first
    /// time it is read while still null, so Execute and DbExecute send 0 unless a caller stored
    /// another value.
    /// </summary>
    GInt16 m_oa_com_mode = new GInt16{ SourceColumn = "a_com_mode" };
    /// <summary>
    /// From here on, slots have no getter default: a slot never assigned stays as initialised here
    /// and is passed on that way. The number given to each GString constructor varies by slot (12
    /// here, 50 for a_popis, 3 for a_uea), so a new slot of the same kind should copy the exact
    /// constructor call of its model.
    /// </summary>
    GString m_oa_ixs_zak = new GString(12) { SourceColumn = "a_ixs_zak" };
    /// <summary>
    /// a_por_cis is a GInt32 slot, while the similarly named a_por_cislo_nab further down is a
    /// GInt16. The SetInParams overloads and the SerialNumber property use the same types, so
    /// changing one type means changing the matching parameter and property as well.
    /// </summary>
    GInt32 m_oa_por_cis = new GInt32{ SourceColumn = "a_por_cis" };
    GInt16 m_oa_up_stav = new GInt16{ SourceColumn = "a_up_stav" };
    GString m_oa_popis = new GString(50) { SourceColumn = "a_popis" };
    GString m_oa_pra_zad = new GString(30) { SourceColumn = "a_pra_zad" };
    /// <summary>
    /// a_c is the first of four GDecimal slots; a_c_poz, a_c_vaz and a_c_fak follow later and are
    /// exposed as PositiveAmount, BindingAmount and InvoiceAmount.
    /// </summary>
    GDecimal m_oa_c = new GDecimal{ SourceColumn = "a_c" };
    /// <summary>
    /// Exposed as Year. The public name and the SourceColumn differ here and for most slots, so the
    /// field, not the property name, is what carries the a_ name into the call.
    /// </summary>
    GInt16 m_oa_rok = new GInt16{ SourceColumn = "a_rok" };
    GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
    GString m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
    GString m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
    /// <summary>
    /// a_uea through a_uej are ten GString slots built with mixed numbers, exposed as UnitCodeA to
    /// UnitCodeJ. Their order here is the order used in both SetInParams overloads and both execute
    /// methods.
    /// </summary>
    GString m_oa_uea = new GString(3) { SourceColumn = "a_uea" };
    GString m_oa_ueb = new GString(4) { SourceColumn = "a_ueb" };
    GString m_oa_uec = new GString(12) { SourceColumn = "a_uec" };
    GString m_oa_ued = new GString(12) { SourceColumn = "a_ued" };
    GString m_oa_uee = new GString(12) { SourceColumn = "a_uee" };
    GString m_oa_uef = new GString(3) { SourceColumn = "a_uef" };
    GString m_oa_ueg = new GString(16) { SourceColumn = "a_ueg" };
    GString m_oa_ueh = new GString(4) { SourceColumn = "a_ueh" };
    GString m_oa_uei = new GString(4) { SourceColumn = "a_uei" };
    GString m_oa_uej = new GString(12) { SourceColumn = "a_uej" };
    /// <summary>
    /// a_te0 to a_te4 are five GString slots exposed as TextField0 to TextField4; the first three
    /// are built with 16, a_te3 with 6 and a_te4 with 12.
    /// </summary>
    GString m_oa_te0 = new GString(16) { SourceColumn = "a_te0" };
    GString m_oa_te1 = new GString(16) { SourceColumn = "a_te1" };
    GString m_oa_te2 = new GString(16) { SourceColumn = "a_te2" };
    GString m_oa_te3 = new GString(6) { SourceColumn = "a_te3" };
    GString m_oa_te4 = new GString(12) { SourceColumn = "a_te4" };
    GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
    /// <summary>
    /// a_por_cislo_nab keeps its a_ name as a public property, as do a_up_stav, a_popis, a_ico and
    /// a_flag; the other inputs are exposed under different names.
    /// </summary>
    GInt16 m_oa_por_cislo_nab = new GInt16{ SourceColumn = "a_por_cislo_nab" };
    GString m_oa_ixp_nab = new GString(12) { SourceColumn = "a_ixp_nab" };
    GString m_oa_cis_pol_pla = new GString(16) { SourceColumn = "a_cis_pol_pla" };
    /// <summary>
    /// a_uea_uc and a_ueb_uc are built with the same numbers (3 and 4) as a_uea and a_ueb, and are
    /// exposed as AccountUnitA and AccountUnitB.
    /// </summary>
    GString m_oa_uea_uc = new GString(3) { SourceColumn = "a_uea_uc" };
    GString m_oa_ueb_uc = new GString(4) { SourceColumn = "a_ueb_uc" };
    GString m_oa_sk_vl = new GString(11) { SourceColumn = "a_sk_vl" };
    GString m_oa_bu_vl = new GString(34) { SourceColumn = "a_bu_vl" };
    GDecimal m_oa_c_poz = new GDecimal{ SourceColumn = "a_c_poz" };
    GDecimal m_oa_c_vaz = new GDecimal{ SourceColumn = "a_c_vaz" };
    GDecimal m_oa_c_fak = new GDecimal{ SourceColumn = "a_c_fak" };
    /// <summary>
    /// a_flag is a GInt16 slot with no getter default, so whatever the caller leaves in it is sent
    /// unchanged.
    /// </summary>
    GInt16 m_oa_flag = new GInt16{ SourceColumn = "a_flag" };
    GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
    /// <summary>
    /// a_ikc is the only GInt64 slot; the matching SetInParams parameters and the CounterIndex
    /// property are GInt64 too.
    /// </summary>
    GInt64 m_oa_ikc = new GInt64{ SourceColumn = "a_ikc" };
    GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
    GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
    /// <summary>
    /// a_ixs_zmp is the last slot and closes every input list in the class. A new input placed
    /// after it belongs at the end of both SetInParams overloads and of both execute lists, to keep
    /// all four in step.
    /// </summary>
    GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };

    #endregion

    #region Constructors

    /// <summary>
    /// Defaultni konstruktor.
    /// </summary>
    /// <param name="db">Objekt databaze</param>
    public gspg_rzainspol01( GDatabase db) : base(db)
    {
        // Names the stored procedure for this wrapper: owner "vas", procedure spg_rzainspol01,
        // package left empty. Execute and DbExecute pass OwnerName, PackageName and ProcedureName
        // rather than these fields directly. When the parameterless constructor is used, db
        // reaches the base constructor as null, and nothing in this class checks it.
        csOwnerName     = "vas";
        csPackageName   = "";
        csProcedureName = "spg_rzainspol01";
        // The five output wrappers are inherited and are the same objects the o_ properties
        // return. They get their SourceColumn names here, after the base constructor has run, so
        // each carries its o_ name before any call.
        o_err_code.SourceColumn = "o_err_code";
        o_sql_err.SourceColumn = "o_sql_err";
        o_isam_err.SourceColumn = "o_isam_err";
        o_txt_err.SourceColumn = "o_txt_err";
        o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Defaultni konstruktor.
    /// </summary>
    public gspg_rzainspol01() : this(null) {}
    #endregion

    #region Data properties

    /// <summary>
    /// Parametr a_log_por_cislo.
    /// </summary>
    public GInt32 a_log_por_cislo
    {
        // Reads fall back to the session: while the slot IsNull, the getter copies
        // SessionInfo.LogPorCislo into it before returning the slot.
        get
        {
            if (m_oa_log_por_cislo.IsNull)
            {
                // The copied value is kept in the slot. After the first read, a later change to
                // SessionInfo.LogPorCislo is no longer picked up by this instance unless the slot
                // becomes null again.
                m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }
            // Returns the slot after any fallback, so a caller reading the property sees the value
            // Execute or DbExecute will send.
            return m_oa_log_por_cislo;
        }
        set
        {
            // Copies only DbValue into the existing slot, so its SourceColumn is kept. Unlike
            // SetInParams, the setter makes no null check of its own.
            m_oa_log_por_cislo.DbValue = value.DbValue;
        }
    }

    /// <summary>
    /// Parametr a_com_mode.
    /// </summary>
    public GInt16 a_com_mode
    {
        // While the slot IsNull, reading it stores and returns 0, so a_com_mode is sent as 0
        // unless a caller set another value.
        get
        {
            if (m_oa_com_mode.IsNull)
            {
                // The 0 is written into the slot itself, so later reads find it set and skip this
                // branch.
                m_oa_com_mode.DbValue = 0;
            }
            return m_oa_com_mode;
        }
        set
        {
            // Same copy-into-slot rule as a_log_por_cislo: the object and its SourceColumn stay,
            // and only the value changes.
            m_oa_com_mode.DbValue = value.DbValue;
        }
    }

    /// <summary>
    /// Parametr a_ixs_zak.
    /// </summary>
    public GString OrderIndex
    {
        // The public name differs from the slot's SourceColumn, a_ixs_zak. The getter applies no
        // default, so an unassigned slot is sent as initialised.
        get { return m_oa_ixs_zak; }
        // This setter and every setter below copy DbValue into the slot instead of replacing the
        // object, which keeps the SourceColumn attached.
        set { m_oa_ixs_zak.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_por_cis.
    /// </summary>
    public GInt32 SerialNumber
    {
        // Returns the GInt32 slot for a_por_cis with no fallback.
        get { return m_oa_por_cis; }
        set { m_oa_por_cis.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_up_stav.
    /// </summary>
    public GInt16 a_up_stav
    {
        get { return m_oa_up_stav; }
        set { m_oa_up_stav.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_popis.
    /// </summary>
    public GString a_popis
    {
        // a_popis is the slot built with 50, the largest GString number in the class.
        get { return m_oa_popis; }
        set { m_oa_popis.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_pra_zad.
    /// </summary>
    public GString WorkAssignment
    {
        get { return m_oa_pra_zad; }
        set { m_oa_pra_zad.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_c.
    /// </summary>
    public GDecimal Amount
    {
        // GDecimal slot a_c. Both execute methods read it through this property, in the eighth
        // input position.
        get { return m_oa_c; }
        set { m_oa_c.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_rok.
    /// </summary>
    public GInt16 Year
    {
        get { return m_oa_rok; }
        set { m_oa_rok.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ico.
    /// </summary>
    public GString a_ico
    {
        get { return m_oa_ico; }
        set { m_oa_ico.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ucs.
    /// </summary>
    public GString AccountCode
    {
        // AccountCode is bound to a_ucs; only the field initialiser links the two names.
        get { return m_oa_ucs; }
        set { m_oa_ucs.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_nks.
    /// </summary>
    public GString ContractKey
    {
        get { return m_oa_nks; }
        set { m_oa_nks.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uea.
    /// </summary>
    public GString UnitCodeA
    {
        // UnitCodeA to UnitCodeJ each map one to one onto a_uea to a_uej in alphabetical order.
        get { return m_oa_uea; }
        set { m_oa_uea.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ueb.
    /// </summary>
    public GString UnitCodeB
    {
        get { return m_oa_ueb; }
        set { m_oa_ueb.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uec.
    /// </summary>
    public GString UnitCodeC
    {
        get { return m_oa_uec; }
        set { m_oa_uec.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ued.
    /// </summary>
    public GString UnitCodeD
    {
        get { return m_oa_ued; }
        set { m_oa_ued.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uee.
    /// </summary>
    public GString UnitCodeE
    {
        get { return m_oa_uee; }
        set { m_oa_uee.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uef.
    /// </summary>
    public GString UnitCodeF
    {
        get { return m_oa_uef; }
        set { m_oa_uef.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ueg.
    /// </summary>
    public GString UnitCodeG
    {
        get { return m_oa_ueg; }
        set { m_oa_ueg.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ueh.
    /// </summary>
    public GString UnitCodeH
    {
        get { return m_oa_ueh; }
        set { m_oa_ueh.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uei.
    /// </summary>
    public GString UnitCodeI
    {
        get { return m_oa_uei; }
        set { m_oa_uei.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uej.
    /// </summary>
    public GString UnitCodeJ
    {
        get { return m_oa_uej; }
        set { m_oa_uej.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_te0.
    /// </summary>
    public GString TextField0
    {
        get { return m_oa_te0; }
        set { m_oa_te0.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_te1.
    /// </summary>
    public GString TextField1
    {
        get { return m_oa_te1; }
        set { m_oa_te1.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_te2.
    /// </summary>
    public GString TextField2
    {
        get { return m_oa_te2; }
        set { m_oa_te2.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_te3.
    /// </summary>
    public GString TextField3
    {
        get { return m_oa_te3; }
        set { m_oa_te3.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_te4.
    /// </summary>
    public GString TextField4
    {
        get { return m_oa_te4; }
        set { m_oa_te4.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ixs_esu.
    /// </summary>
    public GString ExternalIndex
    {
        get { return m_oa_ixs_esu; }
        set { m_oa_ixs_esu.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_por_cislo_nab.
    /// </summary>
    public GInt16 a_por_cislo_nab
    {
        get { return m_oa_por_cislo_nab; }
        set { m_oa_por_cislo_nab.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ixp_nab.
    /// </summary>
    public GString SupplyIndex
    {
        get { return m_oa_ixp_nab; }
        set { m_oa_ixp_nab.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_cis_pol_pla.
    /// </summary>
    public GString PaymentPolicyNumber
    {
        // PaymentPolicyNumber is bound to a_cis_pol_pla, a slot built with 16.
        get { return m_oa_cis_pol_pla; }
        set { m_oa_cis_pol_pla.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_uea_uc.
    /// </summary>
    public GString AccountUnitA
    {
        get { return m_oa_uea_uc; }
        set { m_oa_uea_uc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ueb_uc.
    /// </summary>
    public GString AccountUnitB
    {
        get { return m_oa_ueb_uc; }
        set { m_oa_ueb_uc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_sk_vl.
    /// </summary>
    public GString GroupCode
    {
        get { return m_oa_sk_vl; }
        set { m_oa_sk_vl.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_bu_vl.
    /// </summary>
    public GString BudgetCode
    {
        get { return m_oa_bu_vl; }
        set { m_oa_bu_vl.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_c_poz.
    /// </summary>
    public GDecimal PositiveAmount
    {
        // PositiveAmount, BindingAmount and InvoiceAmount map to a_c_poz, a_c_vaz and a_c_fak and
        // sit together in every input list.
        get { return m_oa_c_poz; }
        set { m_oa_c_poz.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_c_vaz.
    /// </summary>
    public GDecimal BindingAmount
    {
        get { return m_oa_c_vaz; }
        set { m_oa_c_vaz.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_c_fak.
    /// </summary>
    public GDecimal InvoiceAmount
    {
        get { return m_oa_c_fak; }
        set { m_oa_c_fak.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_flag.
    /// </summary>
    public GInt16 a_flag
    {
        get { return m_oa_flag; }
        set { m_oa_flag.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_lic.
    /// </summary>
    public GString LicenseCode
    {
        get { return m_oa_lic; }
        set { m_oa_lic.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ikc.
    /// </summary>
    public GInt64 CounterIndex
    {
        // CounterIndex is bound to the GInt64 slot a_ikc, the only 64-bit input.
        get { return m_oa_ikc; }
        set { m_oa_ikc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ixs_lpc.
    /// </summary>
    public GString LpcIndex
    {
        get { return m_oa_ixs_lpc; }
        set { m_oa_ixs_lpc.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ixs_fun.
    /// </summary>
    public GString FunctionIndex
    {
        get { return m_oa_ixs_fun; }
        set { m_oa_ixs_fun.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr a_ixs_zmp.
    /// </summary>
    public GString ExchangeIndex
    {
        // ExchangeIndex is bound to a_ixs_zmp, the last input in every list.
        get { return m_oa_ixs_zmp; }
        set { m_oa_ixs_zmp.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr o_err_code.
    /// </summary>
    public GInt32 o_err_code
    {
        // The output properties have no slots of their own. They forward to the inherited
        // GinErrCode and its siblings, so reading o_err_code after a call shows what that
        // inherited wrapper holds.
        get { return GinErrCode; }
        // Setting an output copies into the inherited wrapper, which is the same object Execute
        // later registers as an output.
        set { GinErrCode.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr o_sql_err.
    /// </summary>
    public GInt32 o_sql_err
    {
        // Forwards to GinSqlErr, the second of the five outputs in both execute methods.
        get { return GinSqlErr; }
        set { GinSqlErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr o_isam_err.
    /// </summary>
    public GInt32 o_isam_err
    {
        // Forwards to GinIsamErr, the third output.
        get { return GinIsamErr; }
        set { GinIsamErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr o_txt_err.
    /// </summary>
    public GString o_txt_err
    {
        // o_txt_err and o_lok_err are GString outputs; the other three are GInt32.
        get { return GinTxtErr; }
        set { GinTxtErr.DbValue = value.DbValue; }
    }

    /// <summary>
    /// Parametr o_lok_err.
    /// </summary>
    public GString o_lok_err
    {
        // Forwards to GinLokErr, the fifth and last output.
        get { return GinLokErr; }
        set { GinLokErr.DbValue = value.DbValue; }
    }

    #endregion
    #region Methods

    /// <summary>
    /// Nastavi vstupni promenne
    /// </summary>
    /// <param name="a_ixs_zak">Parametr a_ixs_zak</param>
    /// <param name="a_por_cis">Parametr a_por_cis</param>
    /// <param name="a_up_stav">Parametr a_up_stav</param>
    /// <param name="a_popis">Parametr a_popis</param>
    /// <param name="a_pra_zad">Parametr a_pra_zad</param>
    /// <param name="a_c">Parametr a_c</param>
    /// <param name="a_rok">Parametr a_rok</param>
    /// <param name="a_ico">Parametr a_ico</param>
    /// <param name="a_ucs">Parametr a_ucs</param>
    /// <param name="a_nks">Parametr a_nks</param>
    /// <param name="a_uea">Parametr a_uea</param>
    /// <param name="a_ueb">Parametr a_ueb</param>
    /// <param name="a_uec">Parametr a_uec</param>
    /// <param name="a_ued">Parametr a_ued</param>
    /// <param name="a_uee">Parametr a_uee</param>
    /// <param name="a_uef">Parametr a_uef</param>
    /// <param name="a_ueg">Parametr a_ueg</param>
    /// <param name="a_ueh">Parametr a_ueh</param>
    /// <param name="a_uei">Parametr a_uei</param>
    /// <param name="a_uej">Parametr a_uej</param>
    /// <param name="a_te0">Parametr a_te0</param>
    /// <param name="a_te1">Parametr a_te1</param>
    /// <param name="a_te2">Parametr a_te2</param>
    /// <param name="a_te3">Parametr a_te3</param>
    /// <param name="a_te4">Parametr a_te4</param>
    /// <param name="a_ixs_esu">Parametr a_ixs_esu</param>
    /// <param name="a_por_cislo_nab">Parametr a_por_cislo_nab</param>
    /// <param name="a_ixp_nab">Parametr a_ixp_nab</param>
    /// <param name="a_cis_pol_pla">Parametr a_cis_pol_pla</param>
    /// <param name="a_uea_uc">Parametr a_uea_uc</param>
    /// <param name="a_ueb_uc">Parametr a_ueb_uc</param>
    /// <param name="a_sk_vl">Parametr a_sk_vl</param>
    /// <param name="a_bu_vl">Parametr a_bu_vl</param>
    /// <param name="a_c_poz">Parametr a_c_poz</param>
    /// <param name="a_c_vaz">Parametr a_c_vaz</param>
    /// <param name="a_c_fak">Parametr a_c_fak</param>
    /// <param name="a_flag">Parametr a_flag</param>
    /// <param name="a_lic">Parametr a_lic</param>
    /// <param name="a_ikc">Parametr a_ikc</param>
    /// <param name="a_ixs_lpc">Parametr a_ixs_lpc</param>
    /// <param name="a_ixs_fun">Parametr a_ixs_fun</param>
    /// <param name="a_ixs_zmp">Parametr a_ixs_zmp</param>
    public void SetInParams(
        GString a_ixs_zak
       ,GInt32 a_por_cis
       ,GInt16 a_up_stav
       ,GString a_popis
       ,GString a_pra_zad
       ,GDecimal a_c
       ,GInt16 a_rok
       ,GString a_ico
       ,GString a_ucs
       ,GString a_nks
       ,GString a_uea
       ,GString a_ueb
       ,GString a_uec
       ,GString a_ued
       ,GString a_uee
       ,GString a_uef
       ,GString a_ueg
       ,GString a_ueh
       ,GString a_uei
       ,GString a_uej
       ,GString a_te0
       ,GString a_te1
       ,GString a_te2
       ,GString a_te3
       ,GString a_te4
       ,GString a_ixs_esu
       ,GInt16 a_por_cislo_nab
       ,GString a_ixp_nab
       ,GString a_cis_pol_pla
       ,GString a_uea_uc
       ,GString a_ueb_uc
       ,GString a_sk_vl
       ,GString a_bu_vl
       ,GDecimal a_c_poz
       ,GDecimal a_c_vaz
       ,GDecimal a_c_fak
       ,GInt16 a_flag
       ,GString a_lic
       ,GInt64 a_ikc
       ,GString a_ixs_lpc
       ,GString a_ixs_fun
       ,GString a_ixs_zmp
    )
    {
        //Kontrola vstupu
        if (a_ixs_zak == null)
        {
            // Every one of the 42 arguments is checked before any slot is written. A null in any
            // position throws GArgumentNullException naming that argument and leaves all slots as
            // they were.
            throw new GArgumentNullException("a_ixs_zak");
        }
        if (a_por_cis == null)
        {
            throw new GArgumentNullException("a_por_cis");
        }
        if (a_up_stav == null)
        {
            throw new GArgumentNullException("a_up_stav");
        }
        if (a_popis == null)
        {
            throw new GArgumentNullException("a_popis");
        }
        if (a_pra_zad == null)
        {
            throw new GArgumentNullException("a_pra_zad");
        }
        if (a_c == null)
        {
            throw new GArgumentNullException("a_c");
        }
        if (a_rok == null)
        {
            throw new GArgumentNullException("a_rok");
        }
        if (a_ico == null)
        {
            throw new GArgumentNullException("a_ico");
        }
        if (a_ucs == null)
        {
            throw new GArgumentNullException("a_ucs");
        }
        if (a_nks == null)
        {
            throw new GArgumentNullException("a_nks");
        }
        if (a_uea == null)
        {
            throw new GArgumentNullException("a_uea");
        }
        if (a_ueb == null)
        {
            throw new GArgumentNullException("a_ueb");
        }
        if (a_uec == null)
        {
            throw new GArgumentNullException("a_uec");
        }
        if (a_ued == null)
        {
            throw new GArgumentNullException("a_ued");
        }
        if (a_uee == null)
        {
            throw new GArgumentNullException("a_uee");
        }
        if (a_uef == null)
        {
            throw new GArgumentNullException("a_uef");
        }
        if (a_ueg == null)
        {
            throw new GArgumentNullException("a_ueg");
        }
        if (a_ueh == null)
        {
            throw new GArgumentNullException("a_ueh");
        }
        if (a_uei == null)
        {
            throw new GArgumentNullException("a_uei");
        }
        if (a_uej == null)
        {
            throw new GArgumentNullException("a_uej");
        }
        if (a_te0 == null)
        {
            throw new GArgumentNullException("a_te0");
        }
        if (a_te1 == null)
        {
            throw new GArgumentNullException("a_te1");
        }
        if (a_te2 == null)
        {
            throw new GArgumentNullException("a_te2");
        }
        if (a_te3 == null)
        {
            throw new GArgumentNullException("a_te3");
        }
        if (a_te4 == null)
        {
            throw new GArgumentNullException("a_te4");
        }
        if (a_ixs_esu == null)
        {
            throw new GArgumentNullException("a_ixs_esu");
        }
        if (a_por_cislo_nab == null)
        {
            // a_por_cislo_nab is checked like the rest; this overload has no optional argument.
            throw new GArgumentNullException("a_por_cislo_nab");
        }
        if (a_ixp_nab == null)
        {
            throw new GArgumentNullException("a_ixp_nab");
        }
        if (a_cis_pol_pla == null)
        {
            throw new GArgumentNullException("a_cis_pol_pla");
        }
        if (a_uea_uc == null)
        {
            throw new GArgumentNullException("a_uea_uc");
        }
        if (a_ueb_uc == null)
        {
            throw new GArgumentNullException("a_ueb_uc");
        }
        if (a_sk_vl == null)
        {
            throw new GArgumentNullException("a_sk_vl");
        }
        if (a_bu_vl == null)
        {
            throw new GArgumentNullException("a_bu_vl");
        }
        if (a_c_poz == null)
        {
            throw new GArgumentNullException("a_c_poz");
        }
        if (a_c_vaz == null)
        {
            throw new GArgumentNullException("a_c_vaz");
        }
        if (a_c_fak == null)
        {
            throw new GArgumentNullException("a_c_fak");
        }
        if (a_flag == null)
        {
            throw new GArgumentNullException("a_flag");
        }
        if (a_lic == null)
        {
            throw new GArgumentNullException("a_lic");
        }
        if (a_ikc == null)
        {
            throw new GArgumentNullException("a_ikc");
        }
        if (a_ixs_lpc == null)
        {
            throw new GArgumentNullException("a_ixs_lpc");
        }
        if (a_ixs_fun == null)
        {
            throw new GArgumentNullException("a_ixs_fun");
        }
        if (a_ixs_zmp == null)
        {
            // This is the last check; assignment starts only after all 42 have passed.
            throw new GArgumentNullException("a_ixs_zmp");
        }

        //Prirazeni hodnot
        m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
        // Assignments copy DbValue into the existing slots in declaration order. a_log_por_cislo
        // and a_com_mode are not touched, so they keep earlier values or fall back to
        // SessionInfo.LogPorCislo and 0 when read.
        m_oa_por_cis.DbValue = a_por_cis.DbValue;
        m_oa_up_stav.DbValue = a_up_stav.DbValue;
        m_oa_popis.DbValue = a_popis.DbValue;
        m_oa_pra_zad.DbValue = a_pra_zad.DbValue;
        m_oa_c.DbValue = a_c.DbValue;
        m_oa_rok.DbValue = a_rok.DbValue;
        m_oa_ico.DbValue = a_ico.DbValue;
        m_oa_ucs.DbValue = a_ucs.DbValue;
        m_oa_nks.DbValue = a_nks.DbValue;
        m_oa_uea.DbValue = a_uea.DbValue;
        m_oa_ueb.DbValue = a_ueb.DbValue;
        m_oa_uec.DbValue = a_uec.DbValue;
        m_oa_ued.DbValue = a_ued.DbValue;
        m_oa_uee.DbValue = a_uee.DbValue;
        m_oa_uef.DbValue = a_uef.DbValue;
        m_oa_ueg.DbValue = a_ueg.DbValue;
        m_oa_ueh.DbValue = a_ueh.DbValue;
        m_oa_uei.DbValue = a_uei.DbValue;
        m_oa_uej.DbValue = a_uej.DbValue;
        m_oa_te0.DbValue = a_te0.DbValue;
        m_oa_te1.DbValue = a_te1.DbValue;
        m_oa_te2.DbValue = a_te2.DbValue;
        m_oa_te3.DbValue = a_te3.DbValue;
        m_oa_te4.DbValue = a_te4.DbValue;
        m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
        m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
        m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
        m_oa_uea_uc.DbValue = a_uea_uc.DbValue;
        m_oa_ueb_uc.DbValue = a_ueb_uc.DbValue;
        m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
        m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
        m_oa_c_poz.DbValue = a_c_poz.DbValue;
        m_oa_c_vaz.DbValue = a_c_vaz.DbValue;
        m_oa_c_fak.DbValue = a_c_fak.DbValue;
        m_oa_flag.DbValue = a_flag.DbValue;
        m_oa_lic.DbValue = a_lic.DbValue;
        m_oa_ikc.DbValue = a_ikc.DbValue;
        m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
        // After this the instance is ready for Execute or DbExecute. Calling the overload again
        // replaces all 42 values, while the two untouched slots keep theirs.
        m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }

    /// <summary>
    /// Nastavi vstupni promenne
    /// </summary>
    /// <param name="a_log_por_cislo">Parametr a_log_por_cislo</param>
    /// <param name="a_com_mode">Parametr a_com_mode</param>
    /// <param name="a_ixs_zak">Parametr a_ixs_zak</param>
    /// <param name="a_por_cis">Parametr a_por_cis</param>
    /// <param name="a_up_stav">Parametr a_up_stav</param>
    /// <param name="a_popis">Parametr a_popis</param>
    /// <param name="a_pra_zad">Parametr a_pra_zad</param>
    /// <param name="a_c">Parametr a_c</param>
    /// <param name="a_rok">Parametr a_rok</param>
    /// <param name="a_ico">Parametr a_ico</param>
    /// <param name="a_ucs">Parametr a_ucs</param>
    /// <param name="a_nks">Parametr a_nks</param>
    /// <param name="a_uea">Parametr a_uea</param>
    /// <param name="a_ueb">Parametr a_ueb</param>
    /// <param name="a_uec">Parametr a_uec</param>
    /// <param name="a_ued">Parametr a_ued</param>
    /// <param name="a_uee">Parametr a_uee</param>
    /// <param name="a_uef">Parametr a_uef</param>
    /// <param name="a_ueg">Parametr a_ueg</param>
    /// <param name="a_ueh">Parametr a_ueh</param>
    /// <param name="a_uei">Parametr a_uei</param>
    /// <param name="a_uej">Parametr a_uej</param>
    /// <param name="a_te0">Parametr a_te0</param>
    /// <param name="a_te1">Parametr a_te1</param>
    /// <param name="a_te2">Parametr a_te2</param>
    /// <param name="a_te3">Parametr a_te3</param>
    /// <param name="a_te4">Parametr a_te4</param>
    /// <param name="a_ixs_esu">Parametr a_ixs_esu</param>
    /// <param name="a_por_cislo_nab">Parametr a_por_cislo_nab</param>
    /// <param name="a_ixp_nab">Parametr a_ixp_nab</param>
    /// <param name="a_cis_pol_pla">Parametr a_cis_pol_pla</param>
    /// <param name="a_uea_uc">Parametr a_uea_uc</param>
    /// <param name="a_ueb_uc">Parametr a_ueb_uc</param>
    /// <param name="a_sk_vl">Parametr a_sk_vl</param>
    /// <param name="a_bu_vl">Parametr a_bu_vl</param>
    /// <param name="a_c_poz">Parametr a_c_poz</param>
    /// <param name="a_c_vaz">Parametr a_c_vaz</param>
    /// <param name="a_c_fak">Parametr a_c_fak</param>
    /// <param name="a_flag">Parametr a_flag</param>
    /// <param name="a_lic">Parametr a_lic</param>
    /// <param name="a_ikc">Parametr a_ikc</param>
    /// <param name="a_ixs_lpc">Parametr a_ixs_lpc</param>
    /// <param name="a_ixs_fun">Parametr a_ixs_fun</param>
    /// <param name="a_ixs_zmp">Parametr a_ixs_zmp</param>
    public void SetInParams(
        GInt32 a_log_por_cislo
       ,GInt16 a_com_mode
       ,GString a_ixs_zak
       ,GInt32 a_por_cis
       ,GInt16 a_up_stav
       ,GString a_popis
       ,GString a_pra_zad
       ,GDecimal a_c
       ,GInt16 a_rok
       ,GString a_ico
       ,GString a_ucs
       ,GString a_nks
       ,GString a_uea
       ,GString a_ueb
       ,GString a_uec
       ,GString a_ued
       ,GString a_uee
       ,GString a_uef
       ,GString a_ueg
       ,GString a_ueh
       ,GString a_uei
       ,GString a_uej
       ,GString a_te0
       ,GString a_te1
       ,GString a_te2
       ,GString a_te3
       ,GString a_te4
       ,GString a_ixs_esu
       ,GInt16 a_por_cislo_nab
       ,GString a_ixp_nab
       ,GString a_cis_pol_pla
       ,GString a_uea_uc
       ,GString a_ueb_uc
       ,GString a_sk_vl
       ,GString a_bu_vl
       ,GDecimal a_c_poz
       ,GDecimal a_c_vaz
       ,GDecimal a_c_fak
       ,GInt16 a_flag
       ,GString a_lic
       ,GInt64 a_ikc
       ,GString a_ixs_lpc
       ,GString a_ixs_fun
       ,GString a_ixs_zmp
    )
    {
        //Kontrola vstupu
        if (a_log_por_cislo == null)
        {
            // This overload puts a_log_por_cislo and a_com_mode in front of the other 42, so all
            // 44 inputs are set. A null in any of them throws before anything is written.
            throw new GArgumentNullException("a_log_por_cislo");
        }
        if (a_com_mode == null)
        {
            // A null a_com_mode wrapper is rejected here; the getter's default of 0 applies only
            // to a slot that IsNull, not to a null argument.
            throw new GArgumentNullException("a_com_mode");
        }
        if (a_ixs_zak == null)
        {
            throw new GArgumentNullException("a_ixs_zak");
        }
        if (a_por_cis == null)
        {
            throw new GArgumentNullException("a_por_cis");
        }
        if (a_up_stav == null)
        {
            throw new GArgumentNullException("a_up_stav");
        }
        if (a_popis == null)
        {
            throw new GArgumentNullException("a_popis");
        }
        if (a_pra_zad == null)
        {
            throw new GArgumentNullException("a_pra_zad");
        }
        if (a_c == null)
        {
            throw new GArgumentNullException("a_c");
        }
        if (a_rok == null)
        {
            throw new GArgumentNullException("a_rok");
        }
        if (a_ico == null)
        {
            throw new GArgumentNullException("a_ico");
        }
        if (a_ucs == null)
        {
            throw new GArgumentNullException("a_ucs");
        }
        if (a_nks == null)
        {
            throw new GArgumentNullException("a_nks");
        }
        if (a_uea == null)
        {
            throw new GArgumentNullException("a_uea");
        }
        if (a_ueb == null)
        {
            throw new GArgumentNullException("a_ueb");
        }
        if (a_uec == null)
        {
            throw new GArgumentNullException("a_uec");
        }
        if (a_ued == null)
        {
            throw new GArgumentNullException("a_ued");
        }
        if (a_uee == null)
        {
            throw new GArgumentNullException("a_uee");
        }
        if (a_uef == null)
        {
            throw new GArgumentNullException("a_uef");
        }
        if (a_ueg == null)
        {
            throw new GArgumentNullException("a_ueg");
        }
        if (a_ueh == null)
        {
            throw new GArgumentNullException("a_ueh");
        }
        if (a_uei == null)
        {
            throw new GArgumentNullException("a_uei");
        }
        if (a_uej == null)
        {
            throw new GArgumentNullException("a_uej");
        }
        if (a_te0 == null)
        {
            throw new GArgumentNullException("a_te0");
        }
        if (a_te1 == null)
        {
            throw new GArgumentNullException("a_te1");
        }
        if (a_te2 == null)
        {
            throw new GArgumentNullException("a_te2");
        }
        if (a_te3 == null)
        {
            throw new GArgumentNullException("a_te3");
        }
        if (a_te4 == null)
        {
            throw new GArgumentNullException("a_te4");
        }
        if (a_ixs_esu == null)
        {
            throw new GArgumentNullException("a_ixs_esu");
        }
        if (a_por_cislo_nab == null)
        {
            throw new GArgumentNullException("a_por_cislo_nab");
        }
        if (a_ixp_nab == null)
        {
            throw new GArgumentNullException("a_ixp_nab");
        }
        if (a_cis_pol_pla == null)
        {
            throw new GArgumentNullException("a_cis_pol_pla");
        }
        if (a_uea_uc == null)
        {
            throw new GArgumentNullException("a_uea_uc");
        }
        if (a_ueb_uc == null)
        {
            throw new GArgumentNullException("a_ueb_uc");
        }
        if (a_sk_vl == null)
        {
            throw new GArgumentNullException("a_sk_vl");
        }
        if (a_bu_vl == null)
        {
            throw new GArgumentNullException("a_bu_vl");
        }
        if (a_c_poz == null)
        {
            throw new GArgumentNullException("a_c_poz");
        }
        if (a_c_vaz == null)
        {
            throw new GArgumentNullException("a_c_vaz");
        }
        if (a_c_fak == null)
        {
            throw new GArgumentNullException("a_c_fak");
        }
        if (a_flag == null)
        {
            throw new GArgumentNullException("a_flag");
        }
        if (a_lic == null)
        {
            throw new GArgumentNullException("a_lic");
        }
        if (a_ikc == null)
        {
            throw new GArgumentNullException("a_ikc");
        }
        if (a_ixs_lpc == null)
        {
            throw new GArgumentNullException("a_ixs_lpc");
        }
        if (a_ixs_fun == null)
        {
            throw new GArgumentNullException("a_ixs_fun");
        }
        if (a_ixs_zmp == null)
        {
            // This is the last of the 44 checks.
            throw new GArgumentNullException("a_ixs_zmp");
        }

        //Prirazeni hodnot
        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        // a_log_por_cislo has just been copied. If the slot IsNull after that copy, the getter
        // still fills it from SessionInfo.LogPorCislo on the next read, and the same holds for
        // a_com_mode with 0.
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
        m_oa_por_cis.DbValue = a_por_cis.DbValue;
        m_oa_up_stav.DbValue = a_up_stav.DbValue;
        m_oa_popis.DbValue = a_popis.DbValue;
        m_oa_pra_zad.DbValue = a_pra_zad.DbValue;
        m_oa_c.DbValue = a_c.DbValue;
        m_oa_rok.DbValue = a_rok.DbValue;
        m_oa_ico.DbValue = a_ico.DbValue;
        m_oa_ucs.DbValue = a_ucs.DbValue;
        m_oa_nks.DbValue = a_nks.DbValue;
        m_oa_uea.DbValue = a_uea.DbValue;
        m_oa_ueb.DbValue = a_ueb.DbValue;
        m_oa_uec.DbValue = a_uec.DbValue;
        m_oa_ued.DbValue = a_ued.DbValue;
        m_oa_uee.DbValue = a_uee.DbValue;
        m_oa_uef.DbValue = a_uef.DbValue;
        m_oa_ueg.DbValue = a_ueg.DbValue;
        m_oa_ueh.DbValue = a_ueh.DbValue;
        m_oa_uei.DbValue = a_uei.DbValue;
        m_oa_uej.DbValue = a_uej.DbValue;
        m_oa_te0.DbValue = a_te0.DbValue;
        m_oa_te1.DbValue = a_te1.DbValue;
        m_oa_te2.DbValue = a_te2.DbValue;
        m_oa_te3.DbValue = a_te3.DbValue;
        m_oa_te4.DbValue = a_te4.DbValue;
        m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
        m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
        m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
        m_oa_uea_uc.DbValue = a_uea_uc.DbValue;
        m_oa_ueb_uc.DbValue = a_ueb_uc.DbValue;
        m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
        m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
        m_oa_c_poz.DbValue = a_c_poz.DbValue;
        m_oa_c_vaz.DbValue = a_c_vaz.DbValue;
        m_oa_c_fak.DbValue = a_c_fak.DbValue;
        m_oa_flag.DbValue = a_flag.DbValue;
        m_oa_lic.DbValue = a_lic.DbValue;
        m_oa_ikc.DbValue = a_ikc.DbValue;
        m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
        // Ends the copy in the same order as the parameter list. Nothing is sent until Execute or
        // DbExecute runs.
        m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }

    /// <summary>
    /// Provedeni procedury spg_rzainspol01
    /// </summary>
    public void Execute()
    {
        // Pripravime proceduru            
        SpPrepare( OwnerName, PackageName, ProcedureName );

        //Definice vstupnich parametru.
        SpDefineInParams(
            a_log_por_cislo
            ,a_com_mode
            ,OrderIndex
            ,SerialNumber
            ,a_up_stav
            ,a_popis
            ,WorkAssignment
            ,Amount
            ,Year
            ,a_ico
            ,AccountCode
            ,ContractKey
            ,UnitCodeA
            ,UnitCodeB
            ,UnitCodeC
            ,UnitCodeD
            ,UnitCodeE
            ,UnitCodeF
            ,UnitCodeG
            ,UnitCodeH
            ,UnitCodeI
            ,UnitCodeJ
            ,TextField0
            ,TextField1
            ,TextField2
            ,TextField3
            ,TextField4
            ,ExternalIndex
            ,a_por_cislo_nab
            ,SupplyIndex
            ,PaymentPolicyNumber
            ,AccountUnitA
            ,AccountUnitB
            ,GroupCode
            ,BudgetCode
            ,PositiveAmount
            ,BindingAmount
            ,InvoiceAmount
            ,a_flag
            ,LicenseCode
            ,CounterIndex
            ,LpcIndex
            ,FunctionIndex
            ,ExchangeIndex
            );

        //Definice vystupnich parametru
        SpDefineOutParams(
            o_err_code
            ,o_sql_err
            ,o_isam_err
            ,o_txt_err
            ,o_lok_err
        );

        //Vykonani procedury
        SpExecute();

        //Vyhodnoceni chyby.
        CheckSpResult();
    }

    /// <summary>
    /// Provedeni procedury spg_rzainspol01
    /// </summary>
    /// <param name="a_error_location_code">Cislo umisteni kodu pro *_GHIS_PRD</param>
    public void DbExecute(int a_error_location_code)
    {
        // This is an alternative to Execute. In one call it hands the location code, the three
        // procedure names and two arrays to the inherited DbExecute overload, instead of running
        // Execute's separate prepare, define, execute and check steps. The arrays are built from
        // the properties, so the a_log_por_cislo and a_com_mode defaults apply here too. The
        // inputs match Execute's SpDefineInParams list entry for entry, and the outputs are the
        // same five o_ properties.
        DbExecute(
            a_error_location_code,
            OwnerName,
            PackageName,
            ProcedureName,
            new IGDbType[] {
            a_log_por_cislo
            ,a_com_mode
            ,OrderIndex
            ,SerialNumber
            ,a_up_stav
            ,a_popis
            ,WorkAssignment
            ,Amount
            ,Year
            ,a_ico
            ,AccountCode
            ,ContractKey
            ,UnitCodeA
            ,UnitCodeB
            ,UnitCodeC
            ,UnitCodeD
            ,UnitCodeE
            ,UnitCodeF
            ,UnitCodeG
            ,UnitCodeH
            ,UnitCodeI
            ,UnitCodeJ
            ,TextField0
            ,TextField1
            ,TextField2
            ,TextField3
            ,TextField4
            ,ExternalIndex
            ,a_por_cislo_nab
            ,SupplyIndex
            ,PaymentPolicyNumber
            ,AccountUnitA
            ,AccountUnitB
            ,GroupCode
            ,BudgetCode
            ,PositiveAmount
            ,BindingAmount
            ,InvoiceAmount
            ,a_flag
            ,LicenseCode
            ,CounterIndex
            ,LpcIndex
            ,FunctionIndex
            ,ExchangeIndex
            },
            new IGDbType[] {
            o_err_code
            ,o_sql_err
            ,o_isam_err
            ,o_txt_err
            ,o_lok_err
            }
        );
    }

    /// <summary>
    /// Provedeni procedury spg_rzainspol01
    /// </summary>
    /// <param name="AutoLog">TRUE po vykonani na wrapperu se provede uzavreni logu, automaticky se u db. gin metod predpoklada TRUE </param>
    /// <param name="AutoEndTrans">TRUE po vykonani na wrapperu se provede uzavreni transakce, automaticky se u db. gin metod predpoklada TRUE </param>
    /// <param name="LogPorCislo">Logovaci cislo, povine automaticky se u db. gin metod predpoklada GTask.TAY.SessionInfo.LogPorCislo </param>
    [Obsolete]
    public void ExecuteGin( Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
    {
        // Marked Obsolete. AutoLog, AutoEndTrans and LogPorCislo are ignored, and the call goes
        // straight to Execute. Execute prepares the procedure from OwnerName, PackageName and
        // ProcedureName, defines the 44 inputs through their properties and the five outputs, runs
        // the procedure, then calls CheckSpResult. A log number for the call must be set through
        // a_log_por_cislo, because the argument here is not used.
        Execute();
    }

#endregion
}

#line default
}
