using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapSmlspolService (v prvnim commitu chybi): volani IGPapSmlouvyPol v nove transakci nad Trans_ metodami.
    partial class GPapSmlspolService
    {
        GServiceListResponse<GSmlspolPapDto> IGPapSmlouvyPol.List(GServiceListRequest<FilSmlspol> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GSmlspolPapDto> List(GServiceListRequest<FilSmlspol> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }
    }
}
