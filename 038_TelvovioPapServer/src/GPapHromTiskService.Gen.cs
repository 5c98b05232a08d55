/*
 * Runs two operations through one shared wrapper, InCommit, either inside the caller's transaction
 * or in a fresh one. With newTransaction true, the wrapper resets the server context, runs the
 * work, commits on success, rolls back on any exception and always disconnects. With false, it
 * only runs the work and converts unexpected exceptions.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapHromTiskService (v prvnim commitu chybi): volani Trans_Commit_ metod, s newTransaction v nove transakci s potvrzenim.
    partial class GPapHromTiskService
    {
        public void AddIxpForPreevidence(List<GPapStruDto> ixpList, GIkc ikc, bool newTransaction = false)
        {
            // Unlike the other operation, the flag is also passed into the worker itself.
            InCommit(newTransaction, () => Trans_Commit_AddIxpForPreevidence(ixpList, ikc, newTransaction));
        }

        public void RemoveEntriesWithCurrentLogPorCislo(GIkc ikc, bool newTransaction = false)
        {
            InCommit(newTransaction, () => Trans_Commit_RemoveEntriesWithCurrentLogPorCislo(ikc));
        }

        private void InCommit(bool newTransaction, Action work)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                work();
                // Commit runs only when the work returned without throwing.
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                // GException propagates unchanged; any other exception is wrapped by
                // GetUnexpectedException below.
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Runs after either commit or rollback, including when an exception is being
                // rethrown.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
