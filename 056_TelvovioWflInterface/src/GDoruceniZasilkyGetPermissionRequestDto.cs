/*
 * Request carrying a required delivery record plus an edit-mode flag for a permission query.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GDoruceniZasilkyGetPermissionRequestDto : IGDto
  {
    /// Memento dokument doručení zásilky
    [GRequired]
    public GDoruceniZasilkyDto DoruceniZasilky { get; set; } = null;

    public GBoolean IsEditMode { get; set; } = null;
  }
}
