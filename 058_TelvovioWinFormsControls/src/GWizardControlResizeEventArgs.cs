/*
 * Callback signature that passes a new size for a wizard control.
 */
namespace Telvovio.WinForms.Controls
{
    public delegate void GWizardControlResizeDelegate(object sender, System.Drawing.Size newSize);
}
