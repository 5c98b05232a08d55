/*
 * Adds Read, List and Upsert to GUzivatelskaPoznamkaService as pairs of overloads: the one without
 * a flag forwards with newTransaction true, and the flagged one runs the matching Trans_ method
 * inside InTransaction and returns its response unchanged.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GUzivatelskaPoznamkaService (v prvnim commitu chybi): metody rozhrani nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GUzivatelskaPoznamkaService
  {
    public GServiceReadResponse<GUzivatelskaPoznamkaDto> Read(GServiceReadRequest<GUzivatelskaPoznamkaReadRequestDto> rq)
    {
      return Read(rq, true);
    }

    public GServiceReadResponse<GUzivatelskaPoznamkaDto> Read(GServiceReadRequest<GUzivatelskaPoznamkaReadRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }

    public GServiceListResponse<GUzivatelskaPoznamkaDto> List(GServiceListRequest<GUzivatelskaPoznamkaFilter> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GUzivatelskaPoznamkaDto> List(GServiceListRequest<GUzivatelskaPoznamkaFilter> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }

    public GServiceSaveResponse<GUzivatelskaPoznamkaDto> Upsert(GServiceSaveRequest<GUzivatelskaPoznamkaUpsertRequestDto> rq)
    {
      return Upsert(rq, true);
    }

    /// <summary>
    /// Upsert is the only method here routed to a Trans_Commit_ method, while Read and List call
    /// plain Trans_ methods; unlike ZpracujInterniVypraveni, this wrapper calls no Commit of its
    /// own.
    /// </summary>
    public GServiceSaveResponse<GUzivatelskaPoznamkaDto> Upsert(GServiceSaveRequest<GUzivatelskaPoznamkaUpsertRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Commit_Upsert(rq));
    }
  }
}
