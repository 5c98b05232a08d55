/*
 * Implements IGEvzKategorie by forwarding each explicit interface call to its public overload with
 * newTransaction set to true. Each overload hands its Trans_ method to InTransaction along with
 * that flag. Update and Insert call Commit only when the flag is true, while List never commits.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    // Generovana cast GKategorieService (v prvnim commitu chybi): volani IGEvzKategorie v nove transakci nad Trans_ metodami.
    partial class GKategorieService
    {
        GServiceListResponse<GEvzvkdnDto> IGEvzKategorie.List(GServiceListRequest<FilEvzvkdn> rq)
        {
            // Interface callers always ask for a new transaction, while server code calling the
            // public overload directly gets false by default.
            return List(rq, true);
        }

        public GServiceListResponse<GEvzvkdnDto> List(GServiceListRequest<FilEvzvkdn> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzKategorie.Update(GServiceSaveRequest<GEvzvkdnDto> rq)
        {
            return Update(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvkdnDto> rq, bool newTransaction = false)
        {
            // Commit runs only after Trans_Commit_Update has returned, so an exception thrown
            // inside it skips the commit.
            return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(rq); if (newTransaction) Commit(); return result; });
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzKategorie.Insert(GServiceSaveRequest<GEvzvkdnDto> rq)
        {
            return Insert(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvkdnDto> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { var result = Trans_Commit_Insert(rq); if (newTransaction) Commit(); return result; });
        }
    }
}
