using System;
using System.Diagnostics;
using Telvovio.General;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Measures one action of a client process: started when made, its duration is written into
	/// the timers log when it is disposed (using).
	/// </summary>
	public class GAppClientActionTimer : IDisposable
	{
		private static readonly IGLogger Log = GLogManager.GetLogger("Telvovio.Timers.Client");

		private readonly string m_sActionName;
		private readonly Stopwatch m_oStopwatch;
		private bool m_bDisposed;

		public GAppClientActionTimer(string actionName)
		{
			m_sActionName = actionName;
			m_oStopwatch = Stopwatch.StartNew();
			Log.Trace("START Action: {0} From: {1}", m_sActionName, DateTime.Now);
		}

		public string ActionName
		{
			get { return m_sActionName; }
		}

		public TimeSpan Duration
		{
			get { return m_oStopwatch.Elapsed; }
		}

		public void Dispose()
		{
			if (m_bDisposed)
			{
				return;
			}
			m_bDisposed = true;
			m_oStopwatch.Stop();
			Log.Trace("END Action: {0} Duration: {1} ms", m_sActionName, m_oStopwatch.ElapsedMilliseconds);
		}
	}
}
