/*
 * Exposes list, insert, update and delete of GSrvdixpDto records for IGPapPozadavky by wrapping
 * the Trans_ methods in transaction handling. Every interface call goes through a public overload
 * with newTransaction set to true. The public overloads default to false, so other server code can
 * call them inside its own unit of work. Reads pass through InTransaction. The three writes pass
 * through InCommit, which resets the server context, runs the work, commits, rolls back on any
 * exception and finally calls CondDbDisconnect, but only when the flag is true.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapPozadavkyService (v prvnim commitu chybi): volani IGPapPozadavky v nove transakci nad Trans_ metodami.
    partial class GPapPozadavkyService
    {
        /// <summary>
        /// Interface entry point: it always asks for its own transaction by passing true.
        /// </summary>
        GServiceListResponse<GSrvdixpDto> IGPapPozadavky.List(GServiceListRequest<FilPozadavky> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GSrvdixpDto> List(GServiceListRequest<FilPozadavky> rq, bool newTransaction = false)
        {
            // The flag and the query delegate are handed to InTransaction, and Trans_List runs
            // only inside that delegate.
            return InTransaction(newTransaction, () => Trans_List(rq));
        }

        GServiceSaveResponse<GSrvdixpDto> IGPapPozadavky.Update(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            return Update(rq, true);
        }

        /// <summary>
        /// Update, Insert and Delete share one shape: the matching Trans_Commit_ method runs as the
        /// delegate of InCommit, so with true the write is committed before the response is
        /// returned.
        /// </summary>
        public GServiceSaveResponse<GSrvdixpDto> Update(GServiceSaveRequest<GSrvdixpDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_Update(rq));
        }

        GServiceSaveResponse<GSrvdixpDto> IGPapPozadavky.Insert(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            return Insert(rq, true);
        }

        public GServiceSaveResponse<GSrvdixpDto> Insert(GServiceSaveRequest<GSrvdixpDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_Insert(rq));
        }

        GServiceSaveResponse<GSrvdixpDto> IGPapPozadavky.Delete(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            return Delete(rq, true);
        }

        public GServiceSaveResponse<GSrvdixpDto> Delete(GServiceSaveRequest<GSrvdixpDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_Delete(rq));
        }

        /// <summary>
        /// Runs work and returns its result. With newTransaction false it adds no context reset,
        /// commit, rollback or disconnect, and only converts exceptions.
        /// </summary>
        private T InCommit<T>(bool newTransaction, Func<T> work)
        {
            try
            {
                // The reset comes before the work so that the work runs in the reinitialised
                // context.
                if (newTransaction)
                    ReinitServerContext();
                T response = work();
                // Commit stays inside the try, so if it throws, the catch blocks below roll back
                // and the exception leaves the same way as a failed work call.
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                // A GException is rethrown with a bare throw, so its type and stack trace reach
                // the caller unchanged.
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                // Any other exception is replaced by what GetUnexpectedException returns, whether
                // or not a transaction was opened. For example, a NullReferenceException from work
                // reaches the caller only in that converted form.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Runs on success and failure alike, after Commit or Rollback, so every path that
                // began with ReinitServerContext ends with CondDbDisconnect.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
