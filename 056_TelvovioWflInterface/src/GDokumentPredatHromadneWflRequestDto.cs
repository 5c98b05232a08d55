/*
 * Declares the workflow request for GDokumentPredatHromadne; it adds no members to its base.
 */
namespace Telvovio.Wfl.Interface
{
  public class GDokumentPredatHromadneWflRequestDto : GDokumentPredatHromadneRequestDto
  {
  }
}
