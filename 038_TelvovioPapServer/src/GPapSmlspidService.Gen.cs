using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapSmlspidService (v prvnim commitu chybi): volani IGPapSmlouvyHl v nove transakci nad Trans_ metodami.
    partial class GPapSmlspidService
    {
        GServiceListResponse<GSmlspidDto> IGPapSmlouvyHl.List(GServiceListRequest<FilSmlspid> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GSmlspidDto> List(GServiceListRequest<FilSmlspid> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }
    }
}
