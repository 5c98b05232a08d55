/*
 * Single-document counterpart of GDokumentPridelitHromadneRequestDto: one Ixp with its DatZmena
 * replaces the Dokumenty array, while the target, UcelDist and flags stay the same.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPridelitRequestDto : IGDto
  {
    [GRequired(32175045)]
    [GIxs(true, 0)]
    public GString Ixp { get; set; }

    [GRequired(32175046)]
    public GDateTime DatZmena { get; set; }

    /// <summary>
    /// IxsSuDo, IxsFunDo and UcelDist use the same GRequired codes as in the batch request.
    /// </summary>
    [GRequired(32175047)]
    public GString IxsSuDo { get; set; }

    [GRequired(32175048)]
    public GString IxsFunDo { get; set; }

    [GRequired(32175049)]
    public GString UcelDist { get; set; }

    public GBoolean StopDist { get; set; }

    public GBoolean Primo { get; set; }
  }
}
