namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Whether an asynchronous task is kept in the database beyond the run (filter GAsyncTaskFilter.PersistenceType).
    /// </summary>
    public enum GAsyncTaskPersistenceType
    {
        None = 0,
        Persistent = 1
    }
}
