/*
 * Scroll bar parts: the arrows use 0 to 3, and the thumbs use the separate bits 0x1000 and 0x2000.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GScrollButtonType
    {
        Up = 0,
        Down = 1,
        ThumbVertical = 4096, // 0x00001000
        Left = 2,
        Right = 3,
        ThumbHorizontal = 8192, // 0x00002000
    }
}
