/*
 * Broadcasts application-wide change notifications that carry an application name and a group id.
 * SignalEvent raises the static OnChange event while holding a static lock, so concurrent signals
 * reach handlers one at a time.
 */
using System;
using Telvovio.General;

namespace Telvovio.App.Interface
{
    public class GApgAsyncTaskNotifier : IGObject
    {
        public class GApgAsyncTaskNotificationDto : IGDto
        {
            public string ApplicationName { get; set; }
            public string GroupId { get; set; }
        }

        private static object _lock = new object();

        public static event EventHandler<GApgAsyncTaskNotificationDto> OnChange;

        public static void SignalEvent(GApgAsyncTaskNotificationDto not)
        {
            lock (_lock)
            {
                // The null-conditional skips the call when no handler is subscribed. The sender is
                // null because the event is static.
                OnChange?.Invoke(null, not);
            }
        }
    }
}
