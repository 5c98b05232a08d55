/*
 * Calls the stored procedure SPG_WFLSDVAZBA4 under owner VAS and holds its seventeen input values
 * and five error outputs. A caller fills the inputs through the properties or one of the two
 * SetInParams overloads, then calls Execute. Execute prepares the call, binds the inputs and
 * outputs in a fixed order, runs it and then calls CheckSpResult. Two inputs fill themselves when
 * read while unset: the log number is copied from SessionInfo and the mode becomes 0. The five
 * outputs are backed by the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
 * GinLokErr holders.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;
using Telvovio.Ginis.DbModel;
using System.Security;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
/// <summary>
/// Automaticky generovaná třída pro volání procedury SPG_WFLSDVAZBA4.
/// </summary>
/// <exception cref="GArgumentNullException">
/// Při volání některé z metod SetInParams() vyhodí výjimku při předání null hodnoty
/// jako argumentu
/// </exception>
/// <seealso cref="GSpgLogicGinBase"/>
[System.Security.SecurityCritical]
public class gspg_wflsdvazba4: GSpgLogicGinBase, GSPGenerator470
{
// Internal datové typy.
private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" }; // NUMBER (10,0)
/// <summary>
/// Like the log-number field above, each wrapper is created once and is never replaced: setters and
/// SetInParams copy DbValue into it. A reference returned by a getter therefore keeps showing later
/// changes to that parameter. SourceColumn carries the procedure parameter name for the value.
/// </summary>
private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" }; // NUMBER (1,0)
private GInt16 m_oa_typ = new GInt16 { SourceColumn = "a_typ" }; // NUMBER (2,0)
private GInt16 m_oa_typ_vpp = new GInt16 { SourceColumn = "a_typ_vpp" }; // NUMBER (2,0)
/// <summary>
/// The capacity passed to GString matches the 12-byte VARCHAR2 width noted beside it; the 50- and
/// 80-byte fields below follow the same rule.
/// </summary>
private GString m_oa_ixp_1 = new GString(12) { SourceColumn = "a_ixp_1" }; // VARCHAR2 (12 BYTE)
private GString m_oa_ixp_2 = new GString(12) { SourceColumn = "a_ixp_2" }; // VARCHAR2 (12 BYTE)
private GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" }; // NUMBER (1,0)
private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" }; // NUMBER (2,0)
private GString m_oa_poznamka = new GString(50) { SourceColumn = "a_poznamka" }; // VARCHAR2 (50 BYTE)
private GInt16 m_oa_zmena_io = new GInt16 { SourceColumn = "a_zmena_io" }; // NUMBER (1,0)
private GInt16 m_oa_pevne_ixp = new GInt16 { SourceColumn = "a_pevne_ixp" }; // NUMBER (1,0)
private GInt16 m_oa_priz_kriz = new GInt16 { SourceColumn = "a_priz_kriz" }; // NUMBER (1,0)
private GInt16 m_oa_priz_vazma = new GInt16 { SourceColumn = "a_priz_vazma" }; // NUMBER (1,0)
private GString m_oa_duvod = new GString(80) { SourceColumn = "a_duvod" }; // VARCHAR2 (80 BYTE)
private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" }; // VARCHAR2 (12 BYTE)
private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" }; // VARCHAR2 (12 BYTE)
private GInt16 m_oa_typ_vpp_new = new GInt16 { SourceColumn = "a_typ_vpp_new" }; // NUMBER (2,0)

/// <summary>
/// Konstruktor, který je nutné použít pro použití objektu v Ginisu.
/// </summary>
public gspg_wflsdvazba4(Telvovio.Support.Database.GDatabase db) : base(db)
    {
    // These are the owner, package and procedure names for the procedure this object calls. The
    // package name is set to an empty string.
    csOwnerName = "VAS";
    csPackageName = "";
    csProcedureName = "SPG_WFLSDVAZBA4";
    // err_code and the other four names here are properties of this class that return the
    // base-class holders, so this sets SourceColumn on GinErrCode, GinSqlErr, GinIsamErr,
    // GinTxtErr and GinLokErr themselves.
    err_code.SourceColumn = "err_code"; // NUMBER (10,0)
    sql_err.SourceColumn = "sql_err"; // NUMBER (10,0)
    isam_err.SourceColumn = "isam_err"; // NUMBER (10,0)
    txt_err.SourceColumn = "txt_err"; // VARCHAR2 (200 BYTE)
    o_lok_err.SourceColumn = "o_lok_err"; // VARCHAR2 (200 BYTE)
    }

/// <summary>
/// Konstruktor generované procedury, který nepředává objekt GDatabase.
/// </summary>
public gspg_wflsdvazba4() : this(null)
    {
    }

/// <summary>
/// Reading this property while the value is null stores the current SessionInfo log number in the
/// field and returns it. Execute reads it, so an unset value is filled at call time. After that
/// first read the stored value is kept, even if SessionInfo changes later.
/// </summary>
public GInt32 a_log_por_cislo // NUMBER (10,0)
    {
    get
        {
        // Doplní hodnotu automaticky ze SessionInfo, pokud není nastavena.
        if (m_oa_log_por_cislo.IsNull) 
            {
            // Only the DbValue is copied, so the field stays independent of the SessionInfo
            // object.
            m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }

        return m_oa_log_por_cislo;
        }
    set
        {
        // The setter copies value.DbValue into the existing wrapper. A wrapper holding a null
        // DbValue therefore clears the field, and the getter supplies the SessionInfo default
        // again on its next read.
        m_oa_log_por_cislo.DbValue = value.DbValue;
        }
    }
/// <summary>
/// Works like the log number, but the default is the constant 0. For example, after new
/// gspg_wflsdvazba4(db).Execute() with this property never set, 0 is bound as the mode.
/// </summary>
public GInt16 a_com_mode // NUMBER (1,0)
    {
    get
        {
        if (m_oa_com_mode.IsNull) 
            {
            m_oa_com_mode.DbValue = (object)0;
            }
        return m_oa_com_mode;
        }
    set
        {
        m_oa_com_mode.DbValue = value.DbValue;
        }
    }
/// <summary>
/// This and the remaining inputs have no default: if nothing was assigned, Execute binds whatever
/// null the wrapper holds.
/// </summary>
public GInt16 a_typ // NUMBER (2,0)
    {
    get
        {
        return m_oa_typ;
        }
    set
        {
        m_oa_typ.DbValue = value.DbValue;
        }
    }
public GInt16 a_typ_vpp // NUMBER (2,0)
    {
    get
        {
        return m_oa_typ_vpp;
        }
    set
        {
        m_oa_typ_vpp.DbValue = value.DbValue;
        }
    }
public GString a_ixp_1 // VARCHAR2 (12 BYTE)
    {
    get
        {
        return m_oa_ixp_1;
        }
    set
        {
        m_oa_ixp_1.DbValue = value.DbValue;
        }
    }
public GString a_ixp_2 // VARCHAR2 (12 BYTE)
    {
    get
        {
        return m_oa_ixp_2;
        }
    set
        {
        m_oa_ixp_2.DbValue = value.DbValue;
        }
    }
public GInt16 a_aktivita // NUMBER (1,0)
    {
    get
        {
        return m_oa_aktivita;
        }
    set
        {
        m_oa_aktivita.DbValue = value.DbValue;
        }
    }
public GInt16 a_typ_ag // NUMBER (2,0)
    {
    get
        {
        return m_oa_typ_ag;
        }
    set
        {
        m_oa_typ_ag.DbValue = value.DbValue;
        }
    }
public GString a_poznamka // VARCHAR2 (50 BYTE)
    {
    get
        {
        return m_oa_poznamka;
        }
    set
        {
        m_oa_poznamka.DbValue = value.DbValue;
        }
    }
public GInt16 a_zmena_io // NUMBER (1,0)
    {
    get
        {
        return m_oa_zmena_io;
        }
    set
        {
        m_oa_zmena_io.DbValue = value.DbValue;
        }
    }
public GInt16 a_pevne_ixp // NUMBER (1,0)
    {
    get
        {
        return m_oa_pevne_ixp;
        }
    set
        {
        m_oa_pevne_ixp.DbValue = value.DbValue;
        }
    }
public GInt16 a_priz_kriz // NUMBER (1,0)
    {
    get
        {
        return m_oa_priz_kriz;
        }
    set
        {
        m_oa_priz_kriz.DbValue = value.DbValue;
        }
    }
public GInt16 a_priz_vazma // NUMBER (1,0)
    {
    get
        {
        return m_oa_priz_vazma;
        }
    set
        {
        m_oa_priz_vazma.DbValue = value.DbValue;
        }
    }
public GString a_duvod // VARCHAR2 (80 BYTE)
    {
    get
        {
        return m_oa_duvod;
        }
    set
        {
        m_oa_duvod.DbValue = value.DbValue;
        }
    }
public GString a_zmenu_prov // VARCHAR2 (12 BYTE)
    {
    get
        {
        return m_oa_zmenu_prov;
        }
    set
        {
        m_oa_zmenu_prov.DbValue = value.DbValue;
        }
    }
public GString a_ixs_lpc // VARCHAR2 (12 BYTE)
    {
    get
        {
        return m_oa_ixs_lpc;
        }
    set
        {
        m_oa_ixs_lpc.DbValue = value.DbValue;
        }
    }
public GInt16 a_typ_vpp_new // NUMBER (2,0)
    {
    get
        {
        return m_oa_typ_vpp_new;
        }
    set
        {
        m_oa_typ_vpp_new.DbValue = value.DbValue;
        }
    }
/// <summary>
/// The five output properties expose the base-class holders rather than their own fields, so after
/// Execute they read what the procedure returned. Setting one copies only DbValue into the shared
/// holder.
/// </summary>
public GInt32 err_code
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
public GInt32 sql_err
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
public GInt32 isam_err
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
public GString txt_err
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
/// This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep any earlier value or
/// fall back to their getter defaults at Execute. Every argument is checked before any field is
/// written, so a null argument throws and leaves all fields unchanged.
/// </summary>
public void SetInParams(GInt16 a_typ, GInt16 a_typ_vpp, GString a_ixp_1, GString a_ixp_2, GInt16 a_aktivita, GInt16 a_typ_ag, GString a_poznamka, GInt16 a_zmena_io, GInt16 a_pevne_ixp, GInt16 a_priz_kriz, GInt16 a_priz_vazma, GString a_duvod, GString a_zmenu_prov, GString a_ixs_lpc, GInt16 a_typ_vpp_new)
    {
    // The checks reject a null wrapper reference only. A wrapper whose DbValue is database null
    // passes and is copied as null.
    if (a_typ == null) throw new GArgumentNullException("a_typ");
    if (a_typ_vpp == null) throw new GArgumentNullException("a_typ_vpp");
    if (a_ixp_1 == null) throw new GArgumentNullException("a_ixp_1");
    if (a_ixp_2 == null) throw new GArgumentNullException("a_ixp_2");
    if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
    if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
    if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
    if (a_zmena_io == null) throw new GArgumentNullException("a_zmena_io");
    if (a_pevne_ixp == null) throw new GArgumentNullException("a_pevne_ixp");
    if (a_priz_kriz == null) throw new GArgumentNullException("a_priz_kriz");
    if (a_priz_vazma == null) throw new GArgumentNullException("a_priz_vazma");
    if (a_duvod == null) throw new GArgumentNullException("a_duvod");
    if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
    if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
    if (a_typ_vpp_new == null) throw new GArgumentNullException("a_typ_vpp_new");

    // Each copy moves the value into the existing field wrapper, so the caller's wrappers can be
    // reused or changed afterwards without affecting this object.
    m_oa_typ.DbValue = a_typ.DbValue;
    m_oa_typ_vpp.DbValue = a_typ_vpp.DbValue;
    m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
    m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
    m_oa_aktivita.DbValue = a_aktivita.DbValue;
    m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
    m_oa_poznamka.DbValue = a_poznamka.DbValue;
    m_oa_zmena_io.DbValue = a_zmena_io.DbValue;
    m_oa_pevne_ixp.DbValue = a_pevne_ixp.DbValue;
    m_oa_priz_kriz.DbValue = a_priz_kriz.DbValue;
    m_oa_priz_vazma.DbValue = a_priz_vazma.DbValue;
    m_oa_duvod.DbValue = a_duvod.DbValue;
    m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_typ_vpp_new.DbValue = a_typ_vpp_new.DbValue;
    }

// Metoda pro vstupní parametry.
public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ, GInt16 a_typ_vpp, GString a_ixp_1, GString a_ixp_2, GInt16 a_aktivita, GInt16 a_typ_ag, GString a_poznamka, GInt16 a_zmena_io, GInt16 a_pevne_ixp, GInt16 a_priz_kriz, GInt16 a_priz_vazma, GString a_duvod, GString a_zmenu_prov, GString a_ixs_lpc, GInt16 a_typ_vpp_new)
    {
    // Same checks as the shorter overload plus the two leading parameters. If a_log_por_cislo or
    // a_com_mode carries a null DbValue, the null is stored and the getter replaces it with its
    // default when Execute reads it.
    if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
    if (a_typ == null) throw new GArgumentNullException("a_typ");
    if (a_typ_vpp == null) throw new GArgumentNullException("a_typ_vpp");
    if (a_ixp_1 == null) throw new GArgumentNullException("a_ixp_1");
    if (a_ixp_2 == null) throw new GArgumentNullException("a_ixp_2");
    if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
    if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
    if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
    if (a_zmena_io == null) throw new GArgumentNullException("a_zmena_io");
    if (a_pevne_ixp == null) throw new GArgumentNullException("a_pevne_ixp");
    if (a_priz_kriz == null) throw new GArgumentNullException("a_priz_kriz");
    if (a_priz_vazma == null) throw new GArgumentNullException("a_priz_vazma");
    if (a_duvod == null) throw new GArgumentNullException("a_duvod");
    if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
    if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
    if (a_typ_vpp_new == null) throw new GArgumentNullException("a_typ_vpp_new");

    // The explicit log number and mode are written here, so the SessionInfo and 0 defaults do not
    // apply when these wrappers carry values.
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_typ.DbValue = a_typ.DbValue;
    m_oa_typ_vpp.DbValue = a_typ_vpp.DbValue;
    m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
    m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
    m_oa_aktivita.DbValue = a_aktivita.DbValue;
    m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
    m_oa_poznamka.DbValue = a_poznamka.DbValue;
    m_oa_zmena_io.DbValue = a_zmena_io.DbValue;
    m_oa_pevne_ixp.DbValue = a_pevne_ixp.DbValue;
    m_oa_priz_kriz.DbValue = a_priz_kriz.DbValue;
    m_oa_priz_vazma.DbValue = a_priz_vazma.DbValue;
    m_oa_duvod.DbValue = a_duvod.DbValue;
    m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_typ_vpp_new.DbValue = a_typ_vpp_new.DbValue;
    }
/// <summary>
/// Výchozí metoda pro volání procedury.
/// </summary>
public void Execute()
    {
    // The call is prepared first, then the inputs and outputs are defined on it, then it runs, and
    // CheckSpResult is called only after SpExecute returns.
    SpPrepare(OwnerName, PackageName, ProcedureName);
    // Passing a_log_por_cislo and a_com_mode through their getters is what applies their defaults.
    // Inputs are listed in the same order as the SetInParams parameters, preceded by those two.
    SpDefineInParams(a_log_por_cislo, a_com_mode, a_typ, a_typ_vpp, a_ixp_1, a_ixp_2, a_aktivita, a_typ_ag, a_poznamka, a_zmena_io, a_pevne_ixp, a_priz_kriz, a_priz_vazma, a_duvod, a_zmenu_prov, a_ixs_lpc, a_typ_vpp_new);
    // The output holders belong to the base class, so after this call their values stay readable
    // through err_code, sql_err, isam_err, txt_err and o_lok_err until the next execution.
    SpDefineOutParams(err_code, sql_err, isam_err, txt_err, o_lok_err);
    SpExecute();
    CheckSpResult();
    }

/// <summary>
/// Obsolete metoda, ale potřebná pro kompatibilitu. Nově používat Execute().
/// </summary>
/// <param name="AutoLog">Parameter AutoLog není implementován a neměl by se používat.</param>
/// <param name="AutoEndTrans">Parameter AutoEndTrans není implementován a neměl by se používat.</param>
/// <param name="LogPorCislo">Parameter LogPorCislo není implementován a neměl by se používat.</param>
[Obsolete()]
public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
    {
        // All three arguments are ignored, so this behaves exactly like Execute, including the
        // SessionInfo log number rather than LogPorCislo.
        Execute();
    }
} // EndOfClass
} // Namespace
