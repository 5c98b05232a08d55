/*
 * Exposes four GDksService operations, each passing its request unchanged to the matching Trans_
 * method through InTransaction with newTransaction fixed to true. No overload lets a caller join
 * an existing transaction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GDksService (v prvnim commitu chybi): metody IGDks nad Trans_ metodami,
  // s newTransaction v nove transakci.
  public partial class GDksService
  {
    public GServiceReadResponse<GDksValidatePdfAOutputDto> IsValidPdfA(GServiceReadRequest<GDksValidatePdfAInputDto> rq)
    {
      return InTransaction(true, () => Trans_IsValidPdfA(rq));
    }

    /// <summary>
    /// Upload, status and download take the same input DTO type and differ only in which Trans_
    /// method runs.
    /// </summary>
    public string WSUploadDoc(GDksConvertInputDto Input)
    {
      return InTransaction(true, () => Trans_WSUploadDoc(Input));
    }

    public GDksConvertDto WSConvertedStatus(GDksConvertInputDto Input)
    {
      return InTransaction(true, () => Trans_WSConvertedStatus(Input));
    }

    public GDksConvertDto WSDownloadDoc(GDksConvertInputDto Input)
    {
      return InTransaction(true, () => Trans_WSDownloadDoc(Input));
    }
  }
}
