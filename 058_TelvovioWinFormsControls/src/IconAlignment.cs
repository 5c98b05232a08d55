/*
 * Where an icon sits next to a control: at an outside corner or side, at an inner edge, or at the
 * edit's top-right corner.
 */
namespace Telvovio.WinForms.Controls
{
    public enum IconAlignment
    {
        BottomLeft,
        BottomRight,
        MiddleLeft,
        MiddleRight,
        TopLeft,
        TopRight,
        InnerLeft,
        InnerRight,
        EditTopRighCorner
    }
}
