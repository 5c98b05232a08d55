using System;
using System.Diagnostics;
using System.Globalization;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Measures one database action for the debug log: started when created, stopped when
	/// disposed. ToString gives the elapsed seconds, which the log lines print as "[sec]".
	/// </summary>
	public class GDbActionTimer : IDisposable, IGObject
	{
		private readonly Stopwatch m_stopwatch = Stopwatch.StartNew();
		private readonly IGLogger m_logger;

		public GDbActionTimer(string a_action_id)
			: this(null, a_action_id)
		{
		}

		/// <summary>
		/// With a logger, the action and its duration are written to it at debug level when the
		/// timer is disposed.
		/// </summary>
		public GDbActionTimer(IGLogger a_logger, string a_action_id)
		{
			m_logger = a_logger;
			ActionId = a_action_id;
		}

		public string ActionId { get; }

		public TimeSpan Elapsed
		{
			get { return m_stopwatch.Elapsed; }
		}

		public double TotalSeconds
		{
			get { return m_stopwatch.Elapsed.TotalSeconds; }
		}

		public void Dispose()
		{
			if (m_stopwatch.IsRunning)
			{
				m_stopwatch.Stop();
				if (m_logger != null && m_logger.IsDebugEnabled)
				{
					m_logger.Debug("{0}: {1} [sec]", ActionId, this);
				}
			}
		}

		public override string ToString()
		{
			return m_stopwatch.Elapsed.TotalSeconds.ToString("0.000", CultureInfo.InvariantCulture);
		}
	}
}
