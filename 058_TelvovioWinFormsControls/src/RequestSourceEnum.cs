/*
 * What triggered a request: the F4 key, a button, the mouse, the Enter key or validation.
 */
namespace Telvovio.WinForms.Controls
{
    public enum RequestSourceEnum
    {
        F4,
        Button,
        Mouse,
        Enter,
        Validate,
    }
}
