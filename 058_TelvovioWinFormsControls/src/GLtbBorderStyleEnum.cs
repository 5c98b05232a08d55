/*
 * Border looks a control can be drawn with, including a thick red one.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GLtbBorderStyleEnum
    {
        None,
        FixedSingle,
        System,
        Old3D,
        RedThick
    }
}
