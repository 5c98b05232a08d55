/*
 * Defines the storage contract: fetch a queued event, mark it completed with a success flag, or
 * create a new event.
 */
namespace Telvovio.App.Interface
{
    public interface ICore_MicroSB_Storage
    {
        CoreMicroSB_Event GetQueuedEvent();
        void MarkCompleted(CoreMicroSB_Event loadedEvent, bool successfullyProcessed);
        string CreateEvent(CoreMicroSB_Event newEvent);
    }
}
