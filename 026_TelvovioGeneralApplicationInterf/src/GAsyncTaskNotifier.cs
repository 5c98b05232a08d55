/*
 * Raises a static event carrying a group name to all subscribers, one signal at a time under a
 * shared lock.
 */
namespace Telvovio.General.ApplicationInterface
{
	using System;

	public class GAsyncTaskNotifier : IGObject
	{
		public static event EventHandler<string> OnChange;

		private static object _lock = new object();

		public static void SignalEvent(string group)
		{
			lock (_lock)
			{
				// Sender is null because the event is static; with no subscribers nothing is
				// raised.
				OnChange?.Invoke(null, group);
			}
		}
	}
}
