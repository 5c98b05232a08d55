/*
 * Runs a unit of database work either inside the caller's transaction or, with newTransaction,
 * inside its own. In its own, the server context is reinitialized first, the work is committed on
 * success and rolled back on any exception, and the connection is conditionally released in every
 * case. Update builds a single-key WHERE for such work.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Společný zápis tříd spisové služby: UPDATE/INSERT v transakci volajícího, nebo s newTransaction ve vlastní
    /// (znovu připojený kontext, commit, při chybě rollback).
    /// </summary>
    internal static class GSslUpdate
    {
        internal static T Run<T>(GAppLogic logic, bool newTransaction, Func<T> work)
        {
            try
            {
                if (newTransaction)
                    logic.ReinitServerContext();
                T result = work();
                if (newTransaction)
                    logic.Commit();
                return result;
            }
            catch
            {
                if (newTransaction)
                    logic.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                    logic.CondDbDisconnect();
            }
        }

        internal static int Update(GDatabase database, string table, string keyColumn, GString key, GInsertUpdateBuilder qb)
        {
            // An empty key is refused with the key column's name, so the update never runs without
            // a WHERE on that column.
            if (key == null || key.IsNullOrEmpty)
                throw new GArgumentNullException(23300903, keyColumn);
            GWhereBuilder where = new GWhereBuilder();
            where.Add(keyColumn, OperatorEnum.Equals, key);
            return qb.RunUpdateWhere(database, table, where);
        }
    }
}
