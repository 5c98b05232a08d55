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
    /// STORED PROCEDURE Interface class for spg_login_refresh
    /// </summary>
    [SecurityCritical]
    public class gspg_login_refresh : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// The constructor binds in-parameters to procedure columns; a_ixs_lpc holds up to 12
        /// characters and a_revize up to 30.
        /// </summary>
        public gspg_login_refresh( GDatabase db ) : base( db )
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
// Owner, empty package name and procedure name identify the procedure prepared in Execute.
csOwnerName = "VAS";
csPackageName = "";
csProcedureName = "SPG_LOGIN_REFRESH";
// The error outputs are inherited fields, so only their column names are assigned; CheckSpResult
// reads the same objects.
o_gor_err.SourceColumn = "o_gor_err";
o_sql_err.SourceColumn = "o_sql_err";
o_isam_err.SourceColumn = "o_isam_err";
o_txt_err.SourceColumn = "o_txt_err";
o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passing null chains to the database constructor, so the base class chooses the database.
        /// </summary>
        public gspg_login_refresh() : this( null )
        {
        }
#pragma warning restore 1591
        #region Definice atributů

        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_lpc;
        private GString m_oa_revize;

        #endregion
        #region Definice parametrů

/// <summary>
/// Datový typ volání: IN
/// </summary>
public GInt32 a_log_por_cislo
{
    get
    {
        // A null log number is filled from the current session when first read, then stays fixed
        // for this instance.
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
        // A null mode defaults to 0; an explicitly set value is left unchanged.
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
    // No default is applied, so an unset value goes to the procedure as null.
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
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_gor_err
{
    // Returns the base class error field itself, so the value written by the call is the one
    // CheckSpResult checks.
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
/// gspg_login_refresh.a_ixs_lpc
/// </param>
/// <param name="a_revize">
/// gspg_login_refresh.a_revize
/// </param>
public void SetInParams( GString a_ixs_lpc, GString a_revize)
{
    // Both arguments are required; a null throws before either field is changed.
    if (a_ixs_lpc == null)
        throw new GArgumentNullException("a_ixs_lpc");
    if (a_revize == null)
        throw new GArgumentNullException("a_revize");
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_revize.DbValue = a_revize.DbValue;
}


/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_log_por_cislo">
/// gspg_login_refresh.a_log_por_cislo
/// </param>
/// <param name="a_com_mode">
/// gspg_login_refresh.a_com_mode
/// </param>
/// <param name="a_ixs_lpc">
/// gspg_login_refresh.a_ixs_lpc
/// </param>
/// <param name="a_revize">
/// gspg_login_refresh.a_revize
/// </param>
public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_lpc, GString a_revize)
{
    // This overload overrides the session log number and the zero mode default as well.
    if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
    if (a_ixs_lpc == null)
        throw new GArgumentNullException("a_ixs_lpc");
    if (a_revize == null)
        throw new GArgumentNullException("a_revize");
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    m_oa_revize.DbValue = a_revize.DbValue;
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

    // The getters apply their defaults here; the array order must match the procedure's
    // parameters.
    SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_lpc, a_revize });
    SpDefineOutParams( new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
    SpExecute();
    // Runs after execution so the error outputs are filled; a reported failure raises the
    // exception.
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
    // The flags and log number are ignored; this only calls Execute.
    Execute();
}

        #endregion

    }
#pragma warning restore 1591
}
