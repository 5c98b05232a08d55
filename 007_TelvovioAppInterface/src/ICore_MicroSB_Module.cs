/*
 * A module handles an event and reports back through a Core_MicroSB_EventResult.
 */
namespace Telvovio.App.Interface
{
    public interface ICore_MicroSB_Module
    {
        Core_MicroSB_EventResult OnEvent(CoreMicroSB_Event newEvent);
    }
}
