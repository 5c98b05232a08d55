using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Application pool of connected GDatabase instances, keyed by GDatabase.InstanceId. A
	/// Disconnect without enforce parks a connected instance here instead of closing it; its next
	/// Connect takes it back out. Instances parked longer than Expiration seconds are closed when
	/// the pool is next used. Off until UsePool is set.
	/// </summary>
	public static class GDbPool
	{
		private static readonly ConcurrentDictionary<string, KeyValuePair<GDatabase, DateTime>> m_pool = new ConcurrentDictionary<string, KeyValuePair<GDatabase, DateTime>>();

		public static bool UsePool { get; set; }

		/// <summary>Seconds an instance may stay parked.</summary>
		public static int Expiration { get; set; } = 300;

		public static int Count
		{
			get { return m_pool.Count; }
		}

		/// <summary>
		/// Parks a connected instance. False when the pool is off or the instance is not
		/// connected; the caller then closes it itself.
		/// </summary>
		public static bool Put(GDatabase a_database)
		{
			RemoveExpired();
			if (!UsePool || a_database == null || !a_database.Connected)
			{
				return false;
			}
			m_pool[a_database.InstanceId] = new KeyValuePair<GDatabase, DateTime>(a_database, DateTime.UtcNow);
			return true;
		}

		/// <summary>Takes an instance out of the pool; true when it was parked.</summary>
		public static bool Remove(string a_instance_id)
		{
			KeyValuePair<GDatabase, DateTime> entry;
			return a_instance_id != null && m_pool.TryRemove(a_instance_id, out entry);
		}

		/// <summary>Closes the instances parked longer than Expiration.</summary>
		public static void RemoveExpired()
		{
			DateTime limit = DateTime.UtcNow.AddSeconds(-Expiration);
			foreach (var item in m_pool)
			{
				KeyValuePair<GDatabase, DateTime> entry;
				if (item.Value.Value < limit && m_pool.TryRemove(item.Key, out entry))
				{
					try
					{
						entry.Key.Disconnect(true);
					}
					catch
					{
					}
				}
			}
		}
	}
}
