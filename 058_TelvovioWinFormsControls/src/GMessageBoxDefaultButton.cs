/*
 * Which message box button is the default; the values equal WinForms MessageBoxDefaultButton.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GMessageBoxDefaultButton
    {
        Button1 = 0,
        Button2 = 256, // 0x00000100
        Button3 = 512, // 0x00000200
    }
}
