/*
 * Numbers the error conditions of a server context: process and parent lookup, context objects,
 * database and connection pool, login and session refresh. The values are implicit and
 * consecutive, so the position of a member fixes its number.
 */
namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Kódy chyb kontextu serveru (GServerContext): uživatelský proces, objekty kontextu,
    /// databáze a pool spojení, přihlášení a sezení Ginis. Hodnoty po sobě v pořadí použití.
    /// </summary>
    internal enum EErrorCode
    {
        /// <summary>
        /// Numbering starts at 1, so no member has the value 0. Each later member is one higher,
        /// e.g. InitProcessIdIsMissing is 2.
        /// </summary>
        IxsAusIsTooLong = 1,
        InitProcessIdIsMissing,
        PoolNotReleased,
        IdParentProcessIsMissing,
        ParentDoesNotExist,
        ContextExists,
        UnableToInitFromProcessId,
        ObjectToGetNotFound,
        ContextExistenceNeeded,
        ObjectNotFound,
        ContextNotFound,
        ObjectIdIsMissing,
        ObjectToReleaseNotFound,
        DatabaseNotAvailable,
        DatabaseNotConfigured,
        NativeDatabaseNotAvailable,
        DatabaseNotConnected,
        UnableToCloneDatabase,
        UnableToCreateContextClone,
        UnableToRunLoginInfo,
        InvalidLoginInfoResult,
        UnableToValidateConnection,
        DatabaseSessionNotLogged,
        DatabaseSessionEndNotLogged,
        DuplicitContextExists,
        DuplicitPoolExists,
        UnableToCreateContext,
        UnableToCreatePool,
        ObjectContextNotFound,
        NewObjectIdIsMissing,
        SharedObjectNotFound,
        ConfigurationNotInitialized,
        UnableToRefreshGinisSession,
        ApplicationDatabaseError,
        /// <summary>
        /// As the last of 35 members, its value is 35. Inserting a member anywhere above this line
        /// renumbers every member after the insertion point.
        /// </summary>
        GinisSessionNotRefreshed
    }
}
