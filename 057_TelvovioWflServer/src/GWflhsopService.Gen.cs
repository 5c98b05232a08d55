/*
 * Exposes Read and ListWflhsop. Each short overload forwards to its long overload with
 * newTransaction set to true, and the long overload passes the matching Trans_ method to
 * InTransaction as a lambda.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWflhsopService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GWflhsopService
  {
    public GServiceReadResponse<GWflhsopDto> Read(GServiceReadRequest<GWflhsopReadListRequestDto> rq)
    {
      return Read(rq, true);
    }

    public GServiceReadResponse<GWflhsopDto> Read(GServiceReadRequest<GWflhsopReadListRequestDto> rq, bool newTransaction)
    {
      // The lambda delays the call to Trans_Read, so InTransaction decides when it runs.
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }

    public GServiceListResponse<GWflhsopDto> ListWflhsop(GServiceListRequest<FilterWflhsop> rq)
    {
      // As with Read, callers of the short form always request a new transaction.
      return ListWflhsop(rq, true);
    }

    public GServiceListResponse<GWflhsopDto> ListWflhsop(GServiceListRequest<FilterWflhsop> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_ListWflhsop(rq));
    }
  }
}
