/*
 * Message box options with the same values as WinForms MessageBoxOptions. The enum is not marked
 * Flags, so a combined value prints as a number.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GMessageBoxOptions
    {
        DefaultDesktopOnly = 0x00020000, // 0x00020000
        RightAlign = 0x00080000, // 0x00080000
        RtlReading = 0x00100000, // 0x00100000
        ServiceNotification = 0x00200000, // 0x00200000
    }
}
