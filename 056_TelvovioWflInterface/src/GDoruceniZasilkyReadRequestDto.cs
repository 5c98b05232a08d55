/*
 * Reads one delivery record by its required key Sxs, plus an edit-mode flag.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GDoruceniZasilkyReadRequestDto : IGDto
  {
    [GKey, GRequired]
    public GString Sxs { get; set; } = null;

    public GBoolean IsEditMode { get; set; } = null;
  }
}
