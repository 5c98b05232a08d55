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
    /// STORED PROCEDURE Interface class for spg_raise_event
    /// </summary>
    [SecurityCritical]
    public class gspg_raise_event : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// The constructor binds parameters to procedure columns; a_id_uda holds up to 15
        /// characters and a_cfg_uda up to 1270.
        /// </summary>
        public gspg_raise_event( GDatabase db ) : base( db )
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
GString col = new GString( 15 );
col.SourceColumn = "a_id_uda";
m_oa_id_uda = col;
}
{
GString col = new GString( 1270 );
col.SourceColumn = "a_cfg_uda";
m_oa_cfg_uda = col;
}
{
// Unlike the error outputs, this out-parameter is owned by this class, so it gets its own field.
GInt32 col = new GInt32();
col.SourceColumn = "o_por_cis_uda";
m_oo_por_cis_uda = col;
}
// Owner, empty package name and procedure name identify the procedure prepared in Execute.
csOwnerName = "VAS";
csPackageName = "";
csProcedureName = "SPG_RAISE_EVENT";
o_gor_err.SourceColumn = "o_gor_err";
// This procedure names its outputs o_db_err and o_err_txt, yet they map to the same base fields
// GinSqlErr and GinTxtErr, so CheckSpResult still sees them.
o_db_err.SourceColumn = "o_db_err";
o_isam_err.SourceColumn = "o_isam_err";
o_err_txt.SourceColumn = "o_err_txt";
o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passing null chains to the database constructor, so the base class chooses the database.
        /// </summary>
        public gspg_raise_event() : this( null )
        {
        }
#pragma warning restore 1591
        #region Definice atributů

        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_id_uda;
        private GString m_oa_cfg_uda;
        private GInt32 m_oo_por_cis_uda;

        #endregion
        #region Definice parametrů

/// <summary>
/// Datový typ volání: IN
/// </summary>
public GInt32 a_log_por_cislo
{
    get
    {
        // A null log number is filled from the current session on first read and then kept for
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
        // A null mode is sent as 0; an explicit value is kept.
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
public GString a_id_uda
{
    // No default is applied, so an unset event value is sent as null.
    get
    {
        return m_oa_id_uda;
    }

    set
    {
        m_oa_id_uda.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GString a_cfg_uda
{
    get
    {
        return m_oa_cfg_uda;
    }

    set
    {
        m_oa_cfg_uda.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_gor_err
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
/// <summary>
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_db_err
{
    // Property name follows the procedure column, but it reads and writes the shared GinSqlErr
    // field.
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
public GString o_err_txt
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
/// <summary>
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_por_cis_uda
{
    // Holds the value the procedure returns after Execute; before that it has not been filled by
    // the call.
    get
    {
        return m_oo_por_cis_uda;
    }

    set
    {
        m_oo_por_cis_uda.DbValue = value.DbValue;
    }
}

        #endregion
        #region Definice IN parametrů

/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_id_uda">
/// gspg_raise_event.a_id_uda
/// </param>
/// <param name="a_cfg_uda">
/// gspg_raise_event.a_cfg_uda
/// </param>
public void SetInParams( GString a_id_uda, GString a_cfg_uda)
{
    // Both arguments are required; a null throws before either field changes.
    if (a_id_uda == null)
        throw new GArgumentNullException("a_id_uda");
    if (a_cfg_uda == null)
        throw new GArgumentNullException("a_cfg_uda");
    m_oa_id_uda.DbValue = a_id_uda.DbValue;
    m_oa_cfg_uda.DbValue = a_cfg_uda.DbValue;
}


/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_log_por_cislo">
/// gspg_raise_event.a_log_por_cislo
/// </param>
/// <param name="a_com_mode">
/// gspg_raise_event.a_com_mode
/// </param>
/// <param name="a_id_uda">
/// gspg_raise_event.a_id_uda
/// </param>
/// <param name="a_cfg_uda">
/// gspg_raise_event.a_cfg_uda
/// </param>
public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_uda, GString a_cfg_uda)
{
    // This overload also replaces the session log number and the zero mode default.
    if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
    if (a_id_uda == null)
        throw new GArgumentNullException("a_id_uda");
    if (a_cfg_uda == null)
        throw new GArgumentNullException("a_cfg_uda");
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_id_uda.DbValue = a_id_uda.DbValue;
    m_oa_cfg_uda.DbValue = a_cfg_uda.DbValue;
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
    SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_id_uda, a_cfg_uda });
    // The extra sixth output must stay last to match the procedure's parameter order.
    SpDefineOutParams( new IGDbType[] { o_gor_err, o_db_err, o_isam_err, o_err_txt, o_lok_err, o_por_cis_uda });
    SpExecute();
    // Runs after execution, so a reported failure raises the exception before callers read
    // o_por_cis_uda.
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
    // The flags and log number are ignored; this only forwards to Execute.
    Execute();
}

        #endregion

    }
#pragma warning restore 1591
}
