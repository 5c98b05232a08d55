/*
 * Adds Read and List to GSpisovyPlanService as pairs of overloads: the one without a flag forwards
 * with newTransaction true, and the flagged one runs the matching Trans_ method inside
 * InTransaction and returns its response unchanged.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GSpisovyPlanService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GSpisovyPlanService
  {
    public GServiceReadResponse<GSpisovyPlanDto> Read(GServiceReadRequest<GSpisovyPlanReadRequestDto> rq)
    {
      return Read(rq, true);
    }

    /// <summary>
    /// Passing false runs the read inside InTransaction without asking for a new transaction.
    /// </summary>
    public GServiceReadResponse<GSpisovyPlanDto> Read(GServiceReadRequest<GSpisovyPlanReadRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }

    public GServiceListResponse<GSpisovyPlanDto> List(GServiceListRequest<GSpisovyPlanFilter> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GSpisovyPlanDto> List(GServiceListRequest<GSpisovyPlanFilter> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }
  }
}
