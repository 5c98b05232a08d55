using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GElSouboryService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GElSouboryService
  {
    public GServiceReadResponse<ElSouboryExtendedListDto> Read(GServiceReadRequest<GElSouborReadRequestDto> rq)
    {
      return Read(rq, true);
    }

    public GServiceReadResponse<ElSouboryExtendedListDto> Read(GServiceReadRequest<GElSouborReadRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }
  }
}
