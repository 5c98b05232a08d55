using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapTiskService (v prvnim commitu chybi): volani IGPapTisk v nove transakci nad Trans_ metodami.
    partial class GPapTiskService
    {
        GServiceListResponse<GEkosdenDto> IGPapTisk.List(GServiceListRequest<FilterEkosden> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosden> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }
    }
}
