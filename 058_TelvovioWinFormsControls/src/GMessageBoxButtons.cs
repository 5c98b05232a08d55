/*
 * Button sets for a message box, numbered the same as WinForms MessageBoxButtons.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GMessageBoxButtons
    {
        AbortRetryIgnore = 2,
        OK = 0,
        OKCancel = 1,
        RetryCancel = 5,
        YesNo = 4,
        YesNoCancel = 3,
    }
}
