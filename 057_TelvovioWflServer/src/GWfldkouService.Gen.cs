using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWfldkouService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GWfldkouService
  {
    public GServiceListResponse<GWfldkouDto> List(GServiceListRequest<GWfldkouFilter> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GWfldkouDto> List(GServiceListRequest<GWfldkouFilter> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }
  }
}
