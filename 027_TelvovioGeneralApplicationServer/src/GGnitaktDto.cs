/*
 * Tracks when each session number was last active. GinisSessions keeps every session seen, while
 * GinisLastSessions holds only those since the last flush and is swapped out by GDbGintakt.
 * GDbGintakt calls LogGinisSessionActivity under the instance lock, since Dictionary is not
 * thread-safe.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	public class GGnitaktDto
	{
		public Dictionary<int, DateTime> GinisSessions = new Dictionary<int, DateTime>();

		public Dictionary<int, DateTime> GinisLastSessions = new Dictionary<int, DateTime>();

		public DateTime last_write_local_time = DateTime.Now;

		public void LogGinisSessionActivity(int sessionId)
		{
			if (GinisSessions.ContainsKey(sessionId))
			{
				GinisSessions[sessionId] = DateTime.Now;
			}
			else
			{
				GinisSessions.Add(sessionId, DateTime.Now);
			}
			if (GinisLastSessions.ContainsKey(sessionId))
			{
				GinisLastSessions[sessionId] = DateTime.Now;
			}
			else
			{
				GinisLastSessions.Add(sessionId, DateTime.Now);
			}
		}
	}
}
