/*
 * Arrow direction shown on a splitter button.
 */
namespace Telvovio.WinForms.Controls
{
    internal enum SplitterButtonType
    {
        Up,
        Down,
        Left,
        Right
    }
}
