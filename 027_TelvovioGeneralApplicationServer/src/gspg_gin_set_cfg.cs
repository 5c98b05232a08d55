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
    /// STORED PROCEDURE Interface class for spg_gin_set_cfg
    /// </summary>
    [SecurityCritical]
    public class gspg_gin_set_cfg : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// The constructor binds each in-parameter to the procedure's column name and fixes the
        /// string length; SourceColumn must match the procedure parameter name or the value will
        /// not bind.
        /// </summary>
        public gspg_gin_set_cfg( GDatabase db ) : base( db )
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
GInt16 col = new GInt16();
col.SourceColumn = "a_uroven_cfg";
m_oa_uroven_cfg = col;
}
{
// Capacity of 40 is the declared length of a_subj_cfg; longer values do not fit the procedure
// parameter.
GString col = new GString( 40 );
col.SourceColumn = "a_subj_cfg";
m_oa_subj_cfg = col;
}
// Owner, empty package name and procedure name together identify the procedure that Execute passes
// to SpPrepare.
csOwnerName = "VAS";
csPackageName = "";
csProcedureName = "SPG_GIN_SET_CFG";
// The error outputs are inherited fields shared with the base class, so only their column names
// are set here; CheckSpResult reads these same objects.
o_gor_err.SourceColumn = "o_gor_err";
o_sql_err.SourceColumn = "o_sql_err";
o_isam_err.SourceColumn = "o_isam_err";
o_txt_err.SourceColumn = "o_txt_err";
o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passing null chains to the database constructor, so the base class decides which
        /// database is used when none is given.
        /// </summary>
        public gspg_gin_set_cfg() : this( null )
        {
        }
#pragma warning restore 1591
        #region Definice atributů

        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GInt16 m_oa_uroven_cfg;
        private GString m_oa_subj_cfg;

        #endregion
        #region Definice parametrů

/// <summary>
/// Datový typ volání: IN
/// </summary>
public GInt32 a_log_por_cislo
{
    // A null log number is filled from the current session on first read, so callers that never
    // set it still send the session's value.
    get
    {
        // Once filled, the field is no longer null, so later changes to the session value are not
        // picked up by this instance.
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
        // A null mode is sent as 0; an explicit value, including 0, is kept as set.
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
public GInt16 a_uroven_cfg
{
    // No default is applied, so an unset level reaches the procedure as null.
    get
    {
        return m_oa_uroven_cfg;
    }

    set
    {
        m_oa_uroven_cfg.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: IN
/// </summary>
public GString a_subj_cfg
{
    get
    {
        return m_oa_subj_cfg;
    }

    set
    {
        m_oa_subj_cfg.DbValue = value.DbValue;
    }
}
/// <summary>
/// Datový typ volání: OUT
/// </summary>
public GInt32 o_gor_err
{
    // The out-parameter properties return the base class error fields themselves, so a value set
    // here is what CheckSpResult inspects.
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
/// <param name="a_uroven_cfg">
/// gspg_gin_set_cfg.a_uroven_cfg
/// </param>
/// <param name="a_subj_cfg">
/// gspg_gin_set_cfg.a_subj_cfg
/// </param>
public void SetInParams( GInt16 a_uroven_cfg, GString a_subj_cfg)
{
    // Both arguments are required; a null wrapper throws before any field changes, so a failed
    // call leaves earlier values intact.
    if (a_uroven_cfg == null)
        throw new GArgumentNullException("a_uroven_cfg");
    if (a_subj_cfg == null)
        throw new GArgumentNullException("a_subj_cfg");
    m_oa_uroven_cfg.DbValue = a_uroven_cfg.DbValue;
    m_oa_subj_cfg.DbValue = a_subj_cfg.DbValue;
}


/// <summary>
/// Sets the PROCEDURE in-parameters values into database objects. Not all procedure parameters need to be specified:
/// procedure parameters with default values already have default arguments set in the declaration of this function
/// and procedure parameters with DEFAULT NULL do not require specification in this function.
/// </summary>
/// <param name="a_log_por_cislo">
/// gspg_gin_set_cfg.a_log_por_cislo
/// </param>
/// <param name="a_com_mode">
/// gspg_gin_set_cfg.a_com_mode
/// </param>
/// <param name="a_uroven_cfg">
/// gspg_gin_set_cfg.a_uroven_cfg
/// </param>
/// <param name="a_subj_cfg">
/// gspg_gin_set_cfg.a_subj_cfg
/// </param>
public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_uroven_cfg, GString a_subj_cfg)
{
    // This overload also overrides the session log number and the mode, which the shorter overload
    // leaves to their getter defaults.
    if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");
    if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");
    if (a_uroven_cfg == null)
        throw new GArgumentNullException("a_uroven_cfg");
    if (a_subj_cfg == null)
        throw new GArgumentNullException("a_subj_cfg");
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_uroven_cfg.DbValue = a_uroven_cfg.DbValue;
    m_oa_subj_cfg.DbValue = a_subj_cfg.DbValue;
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

    // Reading the properties here triggers the log number and mode defaults just before the call;
    // the array order must match the procedure's parameter order.
    SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_uroven_cfg, a_subj_cfg });
    SpDefineOutParams( new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
    SpExecute();
    // Checking runs only after execution has filled the error outputs; it raises the exception
    // when they report a failure.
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
