/*
 * Records when numbered sessions were last active for each database profile, and writes each
 * profile's recent sessions to vas.gintakt in the background. A write happens only on a call that
 * comes more than 30 seconds after the profile's last write. LogGinisSessionDbActivity updates a
 * shared GGnitaktDto under that record's lock and swaps out the pending batch once the interval
 * has passed. It then hands the batch to a task that opens its own short-lived connection.
 * GetGinisLastSessions returns a copy of a profile's full last-seen map.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer.DbCache;
//using Telvovio.Support.Data;
using Telvovio.Support.Database;
//using Telvovio.Support.Logger;

namespace Telvovio.General.ApplicationServer
{
	public static class GDbGintakt
	{
		internal static readonly IGTracer Tracer = GTelemetry.CurrentClassTracer();

		/// <summary>
		/// Keyed by database profile. GetOrAdd makes concurrent callers for the same profile share
		/// one record, and that record also serves as the lock object.
		/// </summary>
		private static readonly ConcurrentDictionary<string, GGnitaktDto> _Gintakt = new ConcurrentDictionary<string, GGnitaktDto>();

		public static void LogGinisSessionDbActivity(GDatabase database, int log_por_cislo)
		{
			Dictionary<int, DateTime> lastSessions = null;
			GGnitaktDto orAdd = _Gintakt.GetOrAdd(database.Setup.Profile, (string x) => new GGnitaktDto());
			lock (orAdd)
			{
				orAdd.LogGinisSessionActivity(log_por_cislo);
				// The swap happens inside the lock, so no activity is lost between taking the
				// pending map and replacing it. For example, with the last write at 10:00:00, a
				// call at 10:00:31 flushes, while a call at 10:00:20 only records.
				if (DateTime.Now.Subtract(orAdd.last_write_local_time) > new TimeSpan(0, 0, 30))
				{
					lastSessions = orAdd.GinisLastSessions;
					orAdd.GinisLastSessions = new Dictionary<int, DateTime>();
					orAdd.last_write_local_time = DateTime.Now;
				}
			}
			// Null means the interval has not passed yet, so there is nothing to write.
			if (lastSessions == null)
			{
				return;
			}
			try
			{
				GDBSetup dbSetup = database.Setup;
				Tuple<GDBSetup, int, Dictionary<int, DateTime>> state = new Tuple<GDBSetup, int, Dictionary<int, DateTime>>(dbSetup, log_por_cislo, lastSessions);
				// The write runs on a pool task, so the caller never waits on the database. The
				// shared record no longer refers to lastSessions, so the task is its only user.
				Task.Factory.StartNew(delegate(object a_taskParams)
				{
					using (Activity activity = Tracer.StartActivity("GINCAKT.LogActivity"))
					{
						Tuple<GDBSetup, int, Dictionary<int, DateTime>> parameters = (Tuple<GDBSetup, int, Dictionary<int, DateTime>>)a_taskParams;
						string fazeName = parameters.Item1.Faze;
						// Pooling is turned off only when the faze is a Ginis, Windows and
						// non-service one. An empty faze keeps pooling on.
						bool pooling = true;
						if (!string.IsNullOrWhiteSpace(fazeName))
						{
							GFaze faze = new GFaze(fazeName);
							if (faze.IsGinisFaze && faze.IsWinPlatform && !faze.IsSystemService)
							{
								pooling = false;
							}
						}
						Dictionary<int, DateTime> sessions = parameters.Item3;
						try
						{
							// A separate GDatabase is built from a copy of the caller's setup,
							// passing the pooling choice and the literal values 10, 10 and 15, so
							// the task does not work through the caller's database object.
							GDBSetup setup = new GDBSetup(dbSetup);
							setup.ReadParams(dbSetup.ActiveDatabase, dbSetup.ActiveProvider, dbSetup.UseUnicode, dbSetup.IsAzure, dbSetup.User, dbSetup.Password, dbSetup.Database, dbSetup.Server, pooling, 10, 10, dbSetup.ProviderName, dbSetup.Profile, 15);
							using (GDatabase db = new GDatabase(setup))
							{
								try
								{
									db.Connect();
									if (db.SqlEnabled && db.Connected)
									{
										try
										{
											foreach (KeyValuePair<int, DateTime> entry in sessions)
											{
												GInt32 logPorCislo = new GInt32(entry.Key);
												GDateTime datPing = new GDateTime(entry.Value);
												// Each session gets one UPDATE that sets dat_ping to
												// its last activity time. All rows commit together,
												// and a failure rolls back the whole batch, whose
												// times are not written again.
												db.DbCommandQm(21300188, "UPDATE vas.gintakt SET dat_ping = ? WHERE log_por_cislo = ?", datPing, logPorCislo);
											}
											db.Commit();
										}
										catch (Exception)
										{
											try
											{
												db.Rollback();
											}
											catch (Exception)
											{
											}
										}
									}
								}
								catch (Exception)
								{
								}
								finally
								{
									if (db.Connected)
									{
										try
										{
											db.EnforceDisconnect();
										}
										catch (Exception)
										{
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Errors only mark the trace activity. Nothing is rethrown from the
							// task.
							activity.SetStatus(ActivityStatusCode.Error, ex.Message);
						}
					}
				}, state, TaskCreationOptions.DenyChildAttach);
			}
			catch (Exception)
			{
			}
		}

		public static Dictionary<int, DateTime> GetGinisLastSessions(string dbProfil)
		{
			Dictionary<int, DateTime> result = new Dictionary<int, DateTime>();
			if (_Gintakt.TryGetValue(dbProfil, out var value))
			{
				// A new dictionary is returned, so the caller's changes do not reach the shared
				// record. An unknown profile gives an empty map.
				result = new Dictionary<int, DateTime>(value.GinisSessions);
			}
			return result;
		}
	}
}
