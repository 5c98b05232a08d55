/*
 * Exposes Read and List for GWflszne. Each one-argument overload forwards with newTransaction
 * true. The two-argument overload runs the matching Trans_ method through InTransaction, so a
 * caller already inside a transaction can pass false to reuse it. Neither path calls Commit.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWflszneService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GWflszneService
  {
    public GServiceReadResponse<GWflszneDto> Read(GServiceReadRequest<GWflszneReadRequestDto> rq)
    {
      return Read(rq, true);
    }

    public GServiceReadResponse<GWflszneDto> Read(GServiceReadRequest<GWflszneReadRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }

    public GServiceListResponse<GWflszneDto> List(GServiceListRequest<GWflszneFilter> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GWflszneDto> List(GServiceListRequest<GWflszneFilter> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }
  }
}
