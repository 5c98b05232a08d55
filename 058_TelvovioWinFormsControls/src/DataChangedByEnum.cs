/*
 * Says whether a data change came from program code or from the user.
 */
namespace Telvovio.WinForms.Controls
{
    public enum DataChangedByEnum
    {
        Program,
        User
    }
}
