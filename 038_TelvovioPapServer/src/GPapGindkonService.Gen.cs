using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapGindkonService (v prvnim commitu chybi): volani IGPapZpravyDSG v nove transakci nad Trans_ metodami.
    partial class GPapGindkonService
    {
        GServiceListResponse<GGindkonDto> IGPapZpravyDSG.List(GServiceListRequest<FilGindkon> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GGindkonDto> List(GServiceListRequest<FilGindkon> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }
    }
}
