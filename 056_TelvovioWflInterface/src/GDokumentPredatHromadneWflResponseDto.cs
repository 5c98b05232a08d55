/*
 * Workflow response for GDokumentPredatHromadne. Both constructors only forward to the base; the
 * second passes its IGGroupResult straight through.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPredatHromadneWflResponseDto : GDokumentPredatHromadneResponseDto
  {
    public GDokumentPredatHromadneWflResponseDto() : base() { }

    public GDokumentPredatHromadneWflResponseDto(IGGroupResult groupResult) : base(groupResult) { }
  }
}
