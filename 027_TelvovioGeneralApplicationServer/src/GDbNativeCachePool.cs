/*
 * Pools raw native database connections between uses, matched by profile and user.
 * GetRawNativeDatabase scans the Idle map under _lock and drops entries that have been idle longer
 * than expirationTime or are no longer SQL-enabled. It then takes one matching item, moves it to
 * Running, reconnects it if needed and begins a transaction; with no match it creates a new item.
 * ReleaseRawNativeDatabase rolls back open work and returns the item to Idle, or disconnects it
 * when the idle cap is reached or cleanup failed. Expired items are disconnected after _lock is
 * released, so slow disconnects do not hold other callers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Threading;
using System.Web;
using Telvovio.General;
using Telvovio.General.ApplicationServer.DbCache;
//using Telvovio.Src.Sys;
//using Telvovio.Support.Data;
using Telvovio.Support.Database;
//using Telvovio.Support.Logger;

namespace Telvovio.General.ApplicationServer
{
	[SecurityCritical]
	public static class GDbNativeCachePool
	{
		private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

		/// <summary>
		/// Idle lifetime in milliseconds. An idle item older than 30000 ms (30 s) is expired
		/// instead of reused.
		/// </summary>
		private static readonly long expirationTime = 30000L;

		/// <summary>
		/// Cap on the Idle count. SetIsWebPlatform sets it to 0 for a non-web faze, so released
		/// items are then always disconnected.
		/// </summary>
		private static int max_idle_count = 100;

		/// <summary>
		/// Null until the first create call works out the platform. The value is cached afterwards.
		/// </summary>
		private static bool? _IsWebPlatform = null;

		/// <summary>
		/// Passed to the database factories as the shared-connect flag. It becomes true only once
		/// the platform is found to be web.
		/// </summary>
		private static bool _SharedConnect = false;

		/// <summary>
		/// Running and Idle map each item to the Unix milliseconds at which it was handed out or
		/// released. Both are changed only while _lock is held.
		/// </summary>
		[SecurityCritical]
		private static readonly Dictionary<GDbNativeCachePoolItem, long> Running = new Dictionary<GDbNativeCachePoolItem, long>();

		[SecurityCritical]
		private static readonly Dictionary<GDbNativeCachePoolItem, long> Idle = new Dictionary<GDbNativeCachePoolItem, long>();

		private static readonly object _lock = new object();

		private static readonly GDbNativeCacheRegisterObject registerObject = new GDbNativeCacheRegisterObject();

		/// <summary>
		/// Highest counts seen by GetCount. They are updated only when GetCount runs, so they are
		/// sampled peaks.
		/// </summary>
		private static int maxIdle = 0;

		private static int maxRunning = 0;

		/// <summary>
		/// The known host process names count as web. Otherwise the faze decides, whether passed in
		/// or mapped from the exe name, and no usable faze at all defaults to web. For example, a
		/// faze whose IsWebPlatform is false gives false and sets max_idle_count to 0.
		/// </summary>
		private static bool? SetIsWebPlatform(string a_faze)
		{
			lock (_lock)
			{
				if (!_IsWebPlatform.HasValue)
				{
					if (string.IsNullOrWhiteSpace(a_faze))
					{
						string exeName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName).ToUpper();
						if (exeName.In("WEBDEV.WEBSERVER.EXE", "ASPNET_WP.EXE", "W3WP.EXE"))
						{
							_IsWebPlatform = true;
						}
						else
						{
							a_faze = GRevize.GetFazeForExeName(exeName);
						}
					}
					if (!_IsWebPlatform.HasValue && !string.IsNullOrWhiteSpace(a_faze))
					{
						GFaze faze = new GFaze(a_faze);
						if (faze.IsWebPlatform)
						{
							_IsWebPlatform = true;
						}
						else
						{
							_IsWebPlatform = false;
							max_idle_count = 0;
						}
					}
					else
					{
						_IsWebPlatform = true;
					}
				}
				// This runs on every call, including calls where the platform was already cached.
				if (_IsWebPlatform == true)
				{
					_SharedConnect = true;
				}
				return _IsWebPlatform;
			}
		}

		[SecurityCritical]
		public static GDbNativeCachePoolItem create(GServerContext serverContext, string profile, string login, string databaseConnectString, string usingReason)
		{
			// The unlocked HasValue check lets later calls skip the lock. SetIsWebPlatform checks
			// again inside the lock, so racing first calls still settle the value once.
			if (!_IsWebPlatform.HasValue)
			{
				SetIsWebPlatform((string)serverContext.GetApplicationInfo().Faze);
			}
			// _SharedConnect must be settled before this call, which is why the platform check
			// comes first.
			GDatabase rawDatabase = serverContext.GetNewRawNativeDatabase(_SharedConnect);
			_ = rawDatabase.SQL.DatabaseConnectStringHashHexa != databaseConnectString;
			return new GDbNativeCachePoolItem(rawDatabase, profile, login, databaseConnectString, usingReason);
		}

		[SecurityCritical]
		public static GDbNativeCachePoolItem create(GDatabase origDatabase, string profile, string login, string databaseConnectString, string usingReason)
		{
			if (!_IsWebPlatform.HasValue)
			{
				SetIsWebPlatform(origDatabase.Setup.Faze);
			}
			return new GDbNativeCachePoolItem(origDatabase.CloneNativeDatabase(_SharedConnect, null, null, null, null), profile, login, databaseConnectString, usingReason);
		}

		[SecurityCritical]
		public static bool validate(GDbNativeCachePoolItem o)
		{
			// An item counts as valid only while its database reports SqlEnabled. The connection
			// state is not checked here.
			return o.RawNativeDatabase.SqlEnabled;
		}

		[SecurityCritical]
		public static void expire(GDbNativeCachePoolItem o)
		{
			// Disconnects only if connected. Callers run this outside _lock and log any exception.
			if (o.RawNativeDatabase.Connected)
			{
				o.RawNativeDatabase.EnforceDisconnect();
			}
		}

		public static (int, int, int, int) GetCount()
		{
			lock (_lock)
			{
				// Expired idle items are purged first, so the counts leave them out. TryClear
				// enters _lock again on the same thread, which Monitor allows, and its
				// Monitor.Exit undoes only that inner entry.
				TryClear();
				int count = Running.Count;
				int count2 = Idle.Count;
				if (maxIdle < count2)
				{
					maxIdle = count2;
				}
				if (maxRunning < count)
				{
					maxRunning = count;
				}
				// Returns (running, idle, peak running, peak idle).
				return (count, count2, maxRunning, maxIdle);
			}
		}

		[SecurityCritical]
		public static GDbNativeCachePoolItem GetRawNativeDatabase(GServerContext serverContext, string usingReason = null)
		{
			// Items to expire are collected under the lock and disconnected after the lock is
			// released.
			List<GDbNativeCachePoolItem> expired = new List<GDbNativeCachePoolItem>();
			IGLoginInfo loginInfo = serverContext.GetLoginInfo();
			IGSessionInfo sessionInfo = serverContext.GetSessionInfo();
			string databaseConnectStringHashHexa = serverContext.GetDatabaseConnectStringHashHexa();
			string profile = (string)loginInfo.Profile;
			// A null user is matched as an empty string, the same default the item constructor
			// applies.
			string login = (string)(loginInfo.User ?? (GString)"");
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			GDbNativeCachePoolItem gDbNativeCachePoolItem = null;
			lock (_lock)
			{
				if (Idle.Count > 0)
				{
					// Removals wait for the loops below, because a Dictionary cannot change while
					// its keys are enumerated. The first valid match wins, and later valid items
					// stay idle even when they match.
					foreach (GDbNativeCachePoolItem key in Idle.Keys)
					{
						if (now - Idle[key] > expirationTime)
						{
							expired.Add(key);
						}
						else
						{
							bool isValid = validate(key);
							if (isValid && gDbNativeCachePoolItem == null && key.Profile == profile && key.User == login)
							{
								gDbNativeCachePoolItem = key;
							}
							else if (!isValid)
							{
								expired.Add(key);
							}
						}
					}
					foreach (GDbNativeCachePoolItem item in expired)
					{
						Idle.Remove(item);
					}
					if (gDbNativeCachePoolItem != null)
					{
						Idle.Remove(gDbNativeCachePoolItem);
					}
				}
			}
			foreach (GDbNativeCachePoolItem item in expired)
			{
				try
				{
					expire(item);
				}
				catch (Exception ex)
				{
					Log.Debug(">>>Lock-GetRawNativeDatabase-DB-expire;error={0}", ex.Message);
				}
			}
			if (gDbNativeCachePoolItem != null)
			{
				lock (_lock)
				{
					Running[gDbNativeCachePoolItem] = now;
				}
				gDbNativeCachePoolItem.UsingReason = usingReason;
				gDbNativeCachePoolItem.LogPorCislo = (int)sessionInfo.LogPorCislo;
				if (!gDbNativeCachePoolItem.RawNativeDatabase.Connected)
				{
					gDbNativeCachePoolItem.RawNativeDatabase.Connect();
				}
				// A transaction is begun only when none is open, so a returned item is always
				// inside one. If the reused item is not SQL-enabled, control falls through and a
				// new item is created.
				if (gDbNativeCachePoolItem.RawNativeDatabase.SqlEnabled)
				{
					if (!gDbNativeCachePoolItem.RawNativeDatabase.InTransaction)
					{
						gDbNativeCachePoolItem.RawNativeDatabase.SQL.BeginWork();
					}
					return gDbNativeCachePoolItem;
				}
			}
			// Nothing idle matched, so a new item is created and goes straight to Running.
			gDbNativeCachePoolItem = create(serverContext, profile, login, databaseConnectStringHashHexa, usingReason);
			lock (_lock)
			{
				Running[gDbNativeCachePoolItem] = now;
			}
			return gDbNativeCachePoolItem;
		}

		[SecurityCritical]
		public static GDbNativeCachePoolItem GetRawNativeDatabase(GDatabase database, string profile, int? log_por_cislo, string usingReason = null)
		{
			// Same flow as the server-context overload, but the user and connect hash come from
			// the given database and the session number from the caller. New items are cloned from
			// that database.
			string databaseConnectStringHashHexa = database.SQL.DatabaseConnectStringHashHexa;
			string login = database.Setup.User ?? "";
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			GDbNativeCachePoolItem gDbNativeCachePoolItem = null;
			List<GDbNativeCachePoolItem> expired = new List<GDbNativeCachePoolItem>();
			lock (_lock)
			{
				if (Idle.Count > 0)
				{
					foreach (GDbNativeCachePoolItem key in Idle.Keys)
					{
						if (now - Idle[key] > expirationTime)
						{
							expired.Add(key);
						}
						else
						{
							bool isValid = validate(key);
							if (isValid && gDbNativeCachePoolItem == null && key.Profile == profile && key.User == login)
							{
								gDbNativeCachePoolItem = key;
							}
							else if (!isValid)
							{
								expired.Add(key);
							}
						}
					}
					foreach (GDbNativeCachePoolItem item in expired)
					{
						Idle.Remove(item);
					}
					if (gDbNativeCachePoolItem != null)
					{
						Idle.Remove(gDbNativeCachePoolItem);
					}
				}
			}
			foreach (GDbNativeCachePoolItem item in expired)
			{
				try
				{
					expire(item);
				}
				catch (Exception ex)
				{
					Log.Debug(">>>Lock-GetRawDatabase-DB-expire;error={0}", ex.Message);
				}
			}
			if (gDbNativeCachePoolItem != null)
			{
				lock (_lock)
				{
					Running[gDbNativeCachePoolItem] = now;
				}
				gDbNativeCachePoolItem.UsingReason = usingReason;
				gDbNativeCachePoolItem.LogPorCislo = log_por_cislo;
				if (!gDbNativeCachePoolItem.RawNativeDatabase.Connected)
				{
					gDbNativeCachePoolItem.RawNativeDatabase.Connect();
				}
				if (gDbNativeCachePoolItem.RawNativeDatabase.SqlEnabled)
				{
					if (!gDbNativeCachePoolItem.RawNativeDatabase.InTransaction)
					{
						gDbNativeCachePoolItem.RawNativeDatabase.SQL.BeginWork();
					}
					return gDbNativeCachePoolItem;
				}
			}
			gDbNativeCachePoolItem = create(database, profile, login, databaseConnectStringHashHexa, usingReason);
			lock (_lock)
			{
				Running[gDbNativeCachePoolItem] = now;
			}
			return gDbNativeCachePoolItem;
		}

		public static void ReleaseRawNativeDatabase(GDbNativeCachePoolItem t)
		{
			bool disconnect = false;
			// Open work is rolled back so an idle item never carries a transaction into its next
			// use. A failed rollback marks the item for disconnect instead of reuse.
			if (t.RawNativeDatabase != null && t.RawNativeDatabase.SqlEnabled && t.RawNativeDatabase.InTransaction)
			{
				try
				{
					t.RawNativeDatabase.SQL.RollbackWork(21300257);
				}
				catch (Exception ex)
				{
					disconnect = true;
					Log.Debug(">>>Lock-ReleaseRawNativeDatabase-DB-ReleaseRawDatabase-RollbackWork;error={0}", ex.Message);
				}
			}
			try
			{
				if (t.RawNativeDatabase != null && t.RawNativeDatabase.SQL != null)
				{
					t.RawNativeDatabase.SQL.ReleaseDbCommand();
				}
			}
			catch (Exception ex)
			{
				disconnect = true;
				Log.Debug(">>>Lock-GetRawDatabase-DB-ReleaseRawNativeDatabase-ReleaseDbCommand;error={0}", ex.Message);
			}
			lock (_lock)
			{
				Running.Remove(t);
				// Reuse needs room under max_idle_count and no earlier failure; with the cap at
				// 100 and 100 idle items, the item is disconnected. The reason and session number
				// are cleared so no values from this use stay on the idle item.
				if (Idle.Count < max_idle_count && !disconnect)
				{
					t.UsingReason = null;
					t.LogPorCislo = null;
					Idle[t] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
				}
				else
				{
					disconnect = true;
				}
			}
			if (disconnect)
			{
				try
				{
					t.RawNativeDatabase.EnforceDisconnect();
				}
				catch (Exception ex)
				{
					Log.Debug(">>>Lock-ReleaseRawNativeDatabase-DB-ReleaseRawDatabase-EnforceDisconnect;error={0}", ex.Message);
				}
			}
		}

		[SecurityCritical]
		public static void TryClear()
		{
			List<GDbNativeCachePoolItem> expired = new List<GDbNativeCachePoolItem>();
			try
			{
				// Waits up to one second for the lock and skips the purge if it cannot get it. The
				// finally block exits only when this thread holds the lock.
				if (Monitor.TryEnter(_lock, new TimeSpan(0, 0, 1)) && Idle.Count > 0)
				{
					long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
					foreach (GDbNativeCachePoolItem item in Idle.Keys)
					{
						if (now - Idle[item] > expirationTime)
						{
							expired.Add(item);
						}
					}
					foreach (GDbNativeCachePoolItem item in expired)
					{
						Idle.Remove(item);
					}
				}
			}
			finally
			{
				if (Monitor.IsEntered(_lock))
				{
					Monitor.Exit(_lock);
				}
			}
			foreach (GDbNativeCachePoolItem item in expired)
			{
				try
				{
					expire(item);
				}
				catch (Exception ex)
				{
					Log.Debug(">>>Lock-TryClear-expire;error={0}", ex.Message);
				}
			}
		}

		[SecurityCritical]
		public static void ClearAll()
		{
			// Empties Idle regardless of age. Running items are not touched.
			List<GDbNativeCachePoolItem> items = new List<GDbNativeCachePoolItem>();
			lock (_lock)
			{
				foreach (GDbNativeCachePoolItem key in Idle.Keys)
				{
					items.Add(key);
				}
				foreach (GDbNativeCachePoolItem item in items)
				{
					Idle.Remove(item);
				}
			}
			foreach (GDbNativeCachePoolItem item in items)
			{
				try
				{
					expire(item);
				}
				catch (Exception ex)
				{
					Log.Debug(">>>GDbNativeCachePool-ClearAll-expire;error={0}", ex.Message);
				}
			}
		}
	}
}
