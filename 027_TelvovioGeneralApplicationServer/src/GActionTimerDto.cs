using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// The times measured for one action in <see cref="GActionTimerCache"/>: how often it ran, the
	/// total, shortest and longest duration.
	/// </summary>
	[Serializable]
	public class GActionTimerDto
	{
		public string ActionName { get; set; }

		public int Count { get; set; }

		public double TotalSeconds { get; set; }

		public TimeSpan MinDuration { get; set; }

		public TimeSpan MaxDuration { get; set; }

		public double AverageSeconds
		{
			get { return Count == 0 ? 0 : TotalSeconds / Count; }
		}
	}
}
