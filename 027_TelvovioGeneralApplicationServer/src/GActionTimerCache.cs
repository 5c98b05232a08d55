using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// The action times of the server process, by action id: while switched on, every duration
	/// added counts into its action's totals; a list is a copy of the totals at that moment.
	/// </summary>
	public static class GActionTimerCache
	{
		private static readonly object _lock = new object();
		private static readonly Dictionary<string, GActionTimerDto> _timers = new Dictionary<string, GActionTimerDto>();
		private static bool _enabled;

		public static bool GetActionTimersEnabled()
		{
			return _enabled;
		}

		/// <summary>Switches the measuring on or off; returns the new state.</summary>
		public static bool SetActionTimersEnabled(bool enabled)
		{
			_enabled = enabled;
			return _enabled;
		}

		public static void ClearActionTimers()
		{
			lock (_lock)
				_timers.Clear();
		}

		public static Dictionary<string, GActionTimerDto> GetActionTimers()
		{
			lock (_lock)
			{
				Dictionary<string, GActionTimerDto> copy = new Dictionary<string, GActionTimerDto>();
				foreach (KeyValuePair<string, GActionTimerDto> kv in _timers)
					copy.Add(kv.Key, new GActionTimerDto { ActionName = kv.Value.ActionName, Count = kv.Value.Count, TotalSeconds = kv.Value.TotalSeconds, MinDuration = kv.Value.MinDuration, MaxDuration = kv.Value.MaxDuration });
				return copy;
			}
		}

		/// <summary>Counts one run of the action into its totals (nothing while switched off).</summary>
		public static void AddToTimer(string actionId, string actionName, TimeSpan duration)
		{
			if (!_enabled)
				return;
			lock (_lock)
			{
				GActionTimerDto t;
				if (!_timers.TryGetValue(actionId, out t))
				{
					t = new GActionTimerDto { ActionName = actionName, MinDuration = duration, MaxDuration = duration };
					_timers.Add(actionId, t);
				}
				t.Count++;
				t.TotalSeconds += duration.TotalSeconds;
				if (duration < t.MinDuration)
					t.MinDuration = duration;
				if (duration > t.MaxDuration)
					t.MaxDuration = duration;
			}
		}
	}
}
