/*
 * Exposes Read and ListWflvsou for GWflvsouService. The short overloads pass newTransaction true.
 * The long ones run Trans_Read or Trans_ListWflvsou through InTransaction, so a caller already in
 * a transaction can pass false. Neither method commits.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWflvsouService (v prvnim commitu chybi): metody IGWflvsouService nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GWflvsouService
  {
    public GServiceReadResponse<GWflvsouDto> Read(GServiceReadRequest<GWflvsouReadListRequestDto> rq)
    {
      return Read(rq, true);
    }

    public GServiceReadResponse<GWflvsouDto> Read(GServiceReadRequest<GWflvsouReadListRequestDto> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_Read(rq));
    }

    public GServiceListResponse<GWflvsouDto> ListWflvsou(GServiceListRequest<FilterWflvsou> rq)
    {
      return ListWflvsou(rq, true);
    }

    public GServiceListResponse<GWflvsouDto> ListWflvsou(GServiceListRequest<FilterWflvsou> rq, bool newTransaction)
    {
      return InTransaction(newTransaction, () => Trans_ListWflvsou(rq));
    }
  }
}
