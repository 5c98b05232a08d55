/*
 * Response for the VRedistribuci variant; it chains through GDokumentPrevzitHromadneResponseDto to
 * GGroupResultResponseDto, and both constructors forward to the base.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPrevzitVRedistribuciHromadneResponseDto : GDokumentPrevzitHromadneResponseDto
  {
    public GDokumentPrevzitVRedistribuciHromadneResponseDto() : base() { }

    public GDokumentPrevzitVRedistribuciHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
  }
}
