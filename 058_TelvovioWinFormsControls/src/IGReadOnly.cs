/*
 * Lets a control's read-only state be read and set through one interface.
 */
namespace Telvovio.WinForms.Controls
{
    public interface IGReadOnly
    {
        bool ReadOnly { get; set; }
    }
}
