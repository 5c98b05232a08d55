using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWflhtopService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GWflhtopService
  {
    public GServiceListResponse<GWflstopDto> List(GServiceListRequest<GWflstopFilter> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GWflstopDto> List(GServiceListRequest<GWflstopFilter> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }
  }
}
