/*
 * Response for the batch request, deriving from GGroupResultResponseDto and forwarding an optional
 * IGGroupResult to its base.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitHromadneResponseDto : GGroupResultResponseDto
  {
    public GDokumentPrevzitHromadneResponseDto() : base() { }

    public GDokumentPrevzitHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
  }
}
