/*
 * Exposes category list, insert, update and delete operations. Explicit interface members always
 * ask for a new transaction, and public overloads let in-process callers join the current one.
 * Each public overload hands its Trans_ method to InTransaction. The write paths commit only when
 * they opened the transaction themselves, so a caller already inside a transaction still decides
 * when to commit.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    // Generovana cast GAddUpdKategorieService (v prvnim commitu chybi): volani IGEvzAddUpdKategorie v nove transakci nad Trans_ metodami.
    partial class GAddUpdKategorieService
    {
        /// <summary>
        /// Remote callers through the interface always get their own transaction, because true is
        /// passed.
        /// </summary>
        GServiceListResponse<GEvzskdnDto> IGEvzAddUpdKategorie.List(GServiceListRequest<FilEvzvkdn> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GEvzskdnDto> List(GServiceListRequest<FilEvzvkdn> rq, bool newTransaction = false)
        {
            // No Commit here, since listing only reads.
            return InTransaction(newTransaction, () => Trans_List(rq));
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKategorie.Insert(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            return Insert(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzskdnDto> rq, bool newTransaction = false)
        {
            // Commit runs after Trans_Commit_Insert returns; with newTransaction false, committing
            // is left to the enclosing transaction.
            return InTransaction(newTransaction, () => { var result = Trans_Commit_Insert(rq); if (newTransaction) Commit(); return result; });
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKategorie.Update(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            return Update(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzskdnDto> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(rq); if (newTransaction) Commit(); return result; });
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKategorie.Delete(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            return Delete(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Delete(GServiceSaveRequest<GEvzskdnDto> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { var result = Trans_Commit_Delete(rq); if (newTransaction) Commit(); return result; });
        }
    }
}
