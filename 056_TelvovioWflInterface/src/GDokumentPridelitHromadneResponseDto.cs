/*
 * Response for the batch request, built on GGroupResultResponseDto, with an optional IGGroupResult
 * passed to the base.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPridelitHromadneResponseDto : GGroupResultResponseDto
  {
    public GDokumentPridelitHromadneResponseDto() : base() { }

    public GDokumentPridelitHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
  }
}
