using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// The forms of the shared logic's checks that the server classes call through <see cref="GAppLogic.SharedLogic"/>
    /// with a transaction flag or their own database: on the server the shared logic is <see cref="GSharedLogic"/>,
    /// which has them; elsewhere the plain check of the interface runs.
    /// </summary>
    public static class GSharedLogicExtensions
    {
        public static bool StoredProcedureExists(this IGSharedLogic sharedLogic, string name, bool newTransaction)
        {
            return sharedLogic is GSharedLogic server ? server.StoredProcedureExists(name, newTransaction) : sharedLogic.StoredProcedureExists(name);
        }

        public static bool StoredProcedureExists(this IGSharedLogic sharedLogic, string name, GDatabase database, bool newTransaction = false)
        {
            return sharedLogic is GSharedLogic server ? server.StoredProcedureExists(name, database, newTransaction) : sharedLogic.StoredProcedureExists(name);
        }

        public static bool TableColumnExists(this IGSharedLogic sharedLogic, string tableName, string columnName, bool newTransaction)
        {
            return sharedLogic is GSharedLogic server ? server.TableColumnExists(tableName, columnName, newTransaction) : sharedLogic.TableColumnExists(tableName, columnName);
        }

        public static bool EventExists(this IGSharedLogic sharedLogic, string eventId, bool newTransaction)
        {
            return sharedLogic is GSharedLogic server ? server.EventExists(eventId, newTransaction) : sharedLogic.EventExists(eventId);
        }

        public static int RaiseEvent(this IGSharedLogic sharedLogic, string eventId, string eventParameters, bool newTransaction)
        {
            return sharedLogic is GSharedLogic server ? server.RaiseEvent(eventId, eventParameters, newTransaction) : sharedLogic.RaiseEvent(eventId, eventParameters);
        }
    }
}
