/*
 * Defines a contract for queuing an arbitrary event body; the call returns a string.
 */
namespace Telvovio.App.Interface
{
    public interface ICore_MicroSB_EventQueue
    {
        string EnqueueEvent(object eventBody);
    }
}
