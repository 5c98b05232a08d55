/*
 * Callback signature for a wizard control's close notice, which carries only the sender.
 */
namespace Telvovio.WinForms.Controls
{
    public delegate void GWizardControlCloseDelegate(object sender);
}
