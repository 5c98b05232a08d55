/*
 * Workflow response deriving from GDokumentPrevzitHromadneResponseDto, so it also extends
 * GGroupResultResponseDto; its constructors just forward to the base.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitHromadneWflResponseDto : GDokumentPrevzitHromadneResponseDto
  {
    public GDokumentPrevzitHromadneWflResponseDto() : base() { }

    public GDokumentPrevzitHromadneWflResponseDto(IGGroupResult groupResult) : base(groupResult) { }
  }
}
