/*
 * Workflow variant of GDokumentPrevzitHromadneRequestDto, inheriting every field and adding none.
 */
namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitHromadneWflRequestDto : GDokumentPrevzitHromadneRequestDto
  {
  }
}
