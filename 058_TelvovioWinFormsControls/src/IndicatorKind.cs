/*
 * Indicator mark to draw: none, or a red or green triangle.
 */
namespace Telvovio.WinForms.Controls
{
    public enum IndicatorKind
    {
        None = 0,
        RedTriangle = 1,
        GreenTriangle = 2
    }
}
