namespace Telvovio.General.ApplicationInterface
{
	using System;

	/// <summary>
	/// Task helper (interval for async task and timition, ...)
	/// </summary>
	public static class GAsyncTaskHelper
	{
		/// <summary>
		/// Gets current time.
		/// </summary>
		public static DateTime CurrentTime
		{
			// UTC #A2-T20-630 #62417 #62412
			get
			{
				// UTC keeps LastSync comparisons free of local clock and daylight saving changes.
				return DateTime.UtcNow;
			}
		}

		/// <summary>
		/// Async job in GASyncTaskMonitor tasks inactivitaty check interval.
		/// </summary>
		public static int CheckInactivityIntervalMilliseconds
		{
			get
			{
				// 300000 ms, which is every 5 minutes, shorter than the default 11 minute task
				// timeout.
				return 5 * 60 * 1000; // 5 min. timer inactivity
			}
		}
	}
}
