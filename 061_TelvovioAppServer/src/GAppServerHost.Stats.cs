using System.Linq;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
	public sealed partial class GAppServerHost
	{
		/// <summary>
		/// Writes to the log, for every application matching the filter ("*" for all), whether it
		/// runs, its domain and when it was created, and how many tickets it holds.
		/// </summary>
		void IGAppServerHost.DumpStats(string appNameFilter)
		{
			foreach (GApplicationHolder appHolder in FindAppHolders(appNameFilter).ToArray())
			{
				Logger.Info("[{app}] running: {running}, appdomain: {domain}, created: {created}, tickets: {tickets}, last error: {error}",
					appHolder.ApplicationName, appHolder.Application != null, GetAppDomainID(appHolder), appHolder.WhenCreated,
					appHolder.Tickets.Count, appHolder.LastError ?? string.Empty);
			}
		}

		/// <summary>Re-applies the current logging configuration (log files stay as set up at start).</summary>
		void IGAppServerHost.ReconfigureLogging()
		{
			ReconfigureLogging(false);
		}
	}
}
