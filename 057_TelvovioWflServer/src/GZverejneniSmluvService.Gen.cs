/*
 * Exposes the IGZverejneniSmluvIsl operations by forwarding each explicit interface member to a
 * public overload with newTransaction set to true, while in-process callers get false by default
 * and so run inside the transaction they already hold. Each public overload wraps its Trans_
 * method in InTransaction. The SeznamElPriloh overloads also call Commit, but only when they
 * opened the transaction themselves.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GZverejneniSmluvService (v prvnim commitu chybi, jako GZverejneniSmluvService.Eldenia):
    // volani IGZverejneniSmluvIsl nad Trans_ metodami.
    public partial class GZverejneniSmluvService
    {
        GServiceReadResponse<GZverejneniSmluvSeznamDto> IGZverejneniSmluvIsl.DetailDokumentuZs(GServiceReadRequest<GZverejneniSmluvDetailReqDto> rq)
        {
            // Calls arriving through the interface always open their own transaction, unlike
            // direct calls, which default to joining the caller's transaction.
            return DetailDokumentuZs(rq, true);
        }

        public GServiceReadResponse<GZverejneniSmluvSeznamDto> DetailDokumentuZs(GServiceReadRequest<GZverejneniSmluvDetailReqDto> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_DetailDokumentuZs(rq));
        }

        GServiceListResponse<GZverejneniSmluvSeznamDto> IGZverejneniSmluvIsl.SeznamZverejneniSmluv(GServiceListRequest<FilterSeznamZs> rq)
        {
            return SeznamZverejneniSmluv(rq, true);
        }

        public GServiceListResponse<GZverejneniSmluvSeznamDto> SeznamZverejneniSmluv(GServiceListRequest<FilterSeznamZs> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_SeznamZverejneniSmluv(rq));
        }

        GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> IGZverejneniSmluvIsl.SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq)
        {
            return SeznamElPriloh(rq, true);
        }

        public GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq, bool newTransaction = false)
        {
            // Commit runs only when this call opened the transaction, so an outer caller's
            // transaction is never committed from here.
            return InTransaction(newTransaction, () => { var response = Trans_Commit_SeznamElPriloh(rq); if (newTransaction) Commit(); return response; });
        }

        /// <summary>SeznamElPriloh nad již načteným detailem zveřejnění (dto).</summary>
        public GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq, GZverejneniSmluvSeznamDto dto, bool newTransaction = false)
        {
            // Same commit rule as the other SeznamElPriloh overload, but this one hands over an
            // already loaded detail dto.
            return InTransaction(newTransaction, () => { var response = Trans_Commit_SeznamElPriloh(rq, dto); if (newTransaction) Commit(); return response; });
        }
    }
}
