/*
 * Batch request whose Dokumenty array shares one target (IxsSuDo, IxsFunDo) and one UcelDist;
 * StopDist and Primo are the only members without GRequired.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPridelitHromadneRequestDto : IGDto
  {
    [GRequired(32175044)]
    public GIxpDatZmena[] Dokumenty { get; set; }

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
