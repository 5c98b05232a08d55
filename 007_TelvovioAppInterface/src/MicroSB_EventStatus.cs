/*
 * Lists two event states; WAITING is zero, so it is the default.
 */
namespace Telvovio.App.Interface
{
    public enum MicroSB_EventStatus
    {
        WAITING,
        COMPLETED
    }
}
