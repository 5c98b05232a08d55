/*
 * Request carrying a batch of documents as a GIxpDatZmena array, plus one set of fields held once
 * for the whole batch: DatZmena, TypVlast, the Od and Do references, UcelDist and two flags.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitHromadneRequestDto : IGDto
  {
    [GRequired(32175044)]
    public GIxpDatZmena[] Dokumenty { get; set; }

    [GRequired(32175026)]
    public GDateTime DatZmena { get; set; }

    [GRequired(32175027)]
    public GInt16 TypVlast { get; set; }

    /// <summary>
    /// IxsRefOd, IxsRefDo, ZapisHist and StopDist are the only members here without a GRequired
    /// attribute.
    /// </summary>
    public GString IxsRefOd { get; set; }

    [GRequired(32175028)]
    public GString IxsSuOd { get; set; }

    [GRequired(32175029)]
    public GString IxsFunOd { get; set; }

    public GString IxsRefDo { get; set; }

    [GRequired(32175024)]
    public GString UcelDist { get; set; }

    public GBoolean ZapisHist { get; set; }

    public GBoolean StopDist { get; set; }
  }
}
