/*
 * Why a wizard leaves its current tab: next, back, finish or cancel.
 */
namespace Telvovio.WinForms.Controls
{
    public enum GWizardTabReason
    {
        Next = 0,
        Back = 1,
        Finish = 2,
        Cancel = 3
    }
}
