using System;
using Telvovio.General;
using Telvovio.Support.Database;
using System.Security;

/// <summary>
/// AppSrv_GenStoredProc-ClassGenerator.General-4.7.0 - niskourovňová třída pro pohodlnou práci z C# se STORED PROCEDURE
/// </summary>

namespace Telvovio.General.ApplicationServer
{
#pragma warning disable 1591
    /// <summary>
    /// STORED PROCEDURE Interface class for spg_login_next
    /// </summary>
    [SecurityCritical]
    public class gspg_login_next : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// The constructor binds each in-parameter to its procedure column; the string capacities
        /// of 12, 30 and 12 are the declared lengths of a_ixs_lpc, a_revize and a_ixs_aus.
        /// </summary>
        public gspg_login_next( GDatabase db ) : base( db )
        {
            {
GInt32 col = new GInt32();
col.SourceColumn = "a_log_por_cislo";
m_oa_log_por_cislo = col;
}
{
GInt16 col = new GInt16();
col.SourceColumn = "a_com_mode";
m_oa_com_mode = col;
}
{
GString col = new GString( 12 );
col.SourceColumn = "a_ixs_lpc";
m_oa_ixs_lpc = col;
}
{
GString col = new GString( 30 );
col.SourceColumn = "a_revize";
m_oa_revize = col;
}
{
GString col = new GString( 12 );
col.SourceColumn = "a_ixs_aus";
m_oa_ixs_aus = col;
}
// Owner, empty package name and procedure name together identify the procedure prepared in
// Execute.
csOwnerName = "VAS";
csPackageName = "";
csProcedureName = "SPG_LOGIN_NEXT";
// The error outputs are inherited shared fields, so only their column names are set; CheckSpResult
// reads these same objects.
o_gor_err.SourceColumn = "o_gor_err";
o_sql_err.SourceColumn = "o_sql_err";
o_isam_err.SourceColumn = "o_isam_err";
o_txt_err.SourceColumn = "o_txt_err";
o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passing null chains to the database constructor, leaving the choice of database to the
        /// base class.
        /// </summary>
        public gspg_login_next() : this( null )
        {
        }
#pragma warning restore 1591
        #region Definice atributů

        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_lpc;
        private GString m_oa_revize;
        private GString m_oa_ixs_aus;

        #endregion
        #region Definice parametrů

/// <summary>
/// Datový typ volání: IN
/// </summary>
public GInt32 a_log_por_cislo
{
    // A null log number is taken from the current session on first read, so callers that never set
    // it still send the session's value.
    get
    {
        // After the first fill the field stays set, so a later session change is not reflected by
        // this instance.
        if( m_oa_log_por_cislo.IsNull )
            m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
    }

    set
    {
        m_oa_log_por_cislo.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GInt16 a_com_mode
{
    get
    {
        // A null mode is sent as 0; any explicitly set value is kept.
        if( m_oa_com_mode.IsNull )
            m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
    }

    set
    {
        m_oa_com_mode.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GString a_ixs_lpc
{
    // No default is applied here, so an unset value is sent as null.
    get
    {
        return m_oa_ixs_lpc;
    }

    set
    {
        m_oa_ixs_lpc.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GString a_revize
{
    get
    {
        return m_oa_revize;
    }

    set
    {
        m_oa_revize.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GString a_ixs_aus
{
    get
    {
        return m_oa_ixs_aus;
    }

    set
    {
        m_oa_ixs_aus.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_gor_err
{
    // Returning the base class field means values written by the call are visible to CheckSpResult
    // without copying.
    get
    {
        return GinErrCode;
    }

    set
    {
        GinErrCode.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: OUT
/// </summary>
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
/// <summary>
/// Datový typ volání: OUT
/// </summary>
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
/// Datový typ volání: OUT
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
/// <summary>
/// Datový typ volání: OUT
/// </summary>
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

        #endregion
        #region Definice IN parametrů

/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_ixs_lpc">
/// gspg_login_next.a_ixs_lpc
/// </param>
/// <param name="a_revize">
/// gspg_login_next.a_revize
/// </param>
/// <param name="a_ixs_aus">
/// gspg_login_next.a_ixs_aus
/// </param>
public void SetInParams( GString a_ixs_lpc, GString a_revize, GString a_ixs_aus)
{
    // All three arguments are required; a null one throws before any field is changed, keeping
    // earlier values.
    if (a_ixs_lpc == null)
        throw new GArgumentNullException("a_ixs_lpc");
    if (a_revize == null)
        throw new GArgumentNullException("a_revize");
    if (a_ixs_aus == null)
        throw new GArgumentNullException("a_ixs_aus");
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_revize.DbValue = a_revize.DbValue;
    m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
}


/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_log_por_cislo">
/// gspg_login_next.a_log_por_cislo
/// </param>
/// <param name="a_com_mode">
/// gspg_login_next.a_com_mode
/// </param>
/// <param name="a_ixs_lpc">
/// gspg_login_next.a_ixs_lpc
/// </param>
/// <param name="a_revize">
/// gspg_login_next.a_revize
/// </param>
/// <param name="a_ixs_aus">
/// gspg_login_next.a_ixs_aus
/// </param>
public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_lpc, GString a_revize, GString a_ixs_aus)
{
    // This overload also sets the log number and mode, bypassing the session and zero defaults
    // used by the shorter overload.
    if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
    if (a_ixs_lpc == null)
        throw new GArgumentNullException("a_ixs_lpc");
    if (a_revize == null)
        throw new GArgumentNullException("a_revize");
    if (a_ixs_aus == null)
        throw new GArgumentNullException("a_ixs_aus");
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_revize.DbValue = a_revize.DbValue;
    m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
}


        #endregion
        #region Definice výstupních proměnných



        #endregion
        #region Execute-rutiny

/// <summary>
/// Executes PROCEDURE and parses the values of output parameters into outparam fields.
/// In the case of error the procedure raises a GiNException.
/// </summary>
public void Execute()
{
    SpPrepare( OwnerName, PackageName, ProcedureName );

    // The property getters apply their defaults at this point; array order must follow the
    // procedure's parameter order.
    SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_lpc, a_revize, a_ixs_aus });
    SpDefineOutParams( new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
    SpExecute();
    // The check runs after execution so the error outputs are already filled; a reported failure
    // raises the exception.
    CheckSpResult();
}

/// <summary>
/// Executes PROCEDURE and parses the values of output parameters into outparam fields.
/// In the case of error the procedure raises a GiNException.
/// </summary>
/// <param name="AutoLog">Zda uzavírat db.Log.EndFunction() a provádět trigger LOGICLOG.EndLog </param>
/// <param name="AutoEndTrans">Zda dělat EndTrans</param>
/// <param name="LogPorCislo">Předávaný log por číslo</param>
[Obsolete]
public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
{
    // All arguments are ignored; the call is equivalent to Execute.
    Execute();
}

        #endregion

    }
#pragma warning restore 1591
}
