/*
 * Reuses the GDokumentPrevzitHromadne request fields unchanged for the VRedistribuci variant.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitVRedistribuciHromadneRequestDto : GDokumentPrevzitHromadneRequestDto
  {
  }
}
