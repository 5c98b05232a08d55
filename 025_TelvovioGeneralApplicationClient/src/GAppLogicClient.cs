/*
 * Serves as a base for client-side logic classes that are bound to one GUserProcess, which the
 * constructor requires and every context property reads through. Static helpers pass cloning,
 * value copying, filter joining, packing and view conversion on to shared utility classes. The
 * caching members all work on the process-wide MemoryCache.Default, so entries are shared across
 * every instance and subclass, and keys must be distinct across all callers.
 */
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Caching;

namespace Telvovio.General.ApplicationClient
{
	public abstract class GAppLogicClient : IGObject
	{
		#region Properties
		GUserProcess m_oUserProcess;
		protected GUserProcess UserProcess
		{
			get { return m_oUserProcess; }
		}

		protected virtual GEkoParams EkoParams { get { return UserProcess.EkoParams; } }
		public GEkoParams EkoParamsOrNull { get { return UserProcess.EkoParamsOrNull; } }
		protected virtual bool IsEkoInitialized { get { return UserProcess.IsEkoInitialized; } }
		#endregion

		#region Con/Destructors
		protected GAppLogicClient(GUserProcess userProcess)
		{
			// Rejecting null here means the delegating properties can read UserProcess without a
			// null check.
			if (userProcess == null)
			{
				throw new GArgumentNullException(21000005);
			}

			m_oUserProcess = userProcess;
		}
		#endregion

		#region Common Tools
		protected static TCloned Clone<TCloned>(TCloned orig)
			where TCloned : IGDbType
		{
			return GDbType.Clone<TCloned>(orig);
		}

		protected static void CopyGValue<GType>(GType dst, GType src)
		   where GType : IGDbType
		{
			GDbType.CopyValue(dst, src);
		}

		protected static void SetToUnchanged(IGDbType par)
		{
			if (par.IsNull)
			{
				par.IsNull = true;
			}
			par.AcceptChanges();
		}

		protected virtual IGServerContext ServerContext { get { return this.UserProcess.ServerContext; } }
		protected virtual IGSessionInfo SessionInfo { get { return this.UserProcess.SessionInfo; } }
		protected virtual IGConfiguration Configuration { get { return this.UserProcess.Configuration; } }
		protected virtual IGLoginInfo LoginInfo { get { return this.UserProcess.LoginInfo; } }
		protected virtual IGApplicationInfo ApplicationInfo { get { return this.UserProcess.ApplicationInfo; } }

		protected GFilter<TFilterId, TValue>[] JoinFilters<TFilterId, TValue>(GFilter<TFilterId, TValue>[] filterArray, params GFilter<TFilterId, TValue>[] addFilters)
			where TValue : IGDbType, ICloneable, IGObject
			where TFilterId : Enum
		{
			return GFilter<TFilterId, TValue>.JoinFilters(filterArray, addFilters);
		}

		protected GFilter<TFilterId>[] JoinFilters<TFilterId>(GFilter<TFilterId>[] filterArray, params GFilter<TFilterId>[] addFilters)
			where TFilterId : Enum
		{
			return GFilter<TFilterId>.JoinFilters(filterArray, addFilters);
		}

		/// <summary>
		/// Both overloads turn a null filter into a new empty filter, so callers can use the result
		/// without a null check; a non-null filter is returned as is.
		/// </summary>
		protected static GBaseFilter<TValue> CheckNullFilter<TValue>(GBaseFilter<TValue> src)
			where TValue : ICloneable, IGObject, IGDbType
		{
			if ((object)src == null)
			{
				return (new GBaseFilter<TValue>());
			}

			return (src);
		}

		protected static GValueFilter<TValue> CheckNullFilter<TValue>(GValueFilter<TValue> src)
			where TValue : ICloneable, IGObject, IGDbType
		{
			if ((object)src == null)
			{
				return (new GValueFilter<TValue>());
			}

			return (src);
		}

		protected static TP[] Pack<TP>(params TP[] toBePacked)
		{
			return ELDENIAUtils.Pack<TP>(toBePacked);
		}

		protected static DataTable ViewToTable(DataView view)
		{
			return ELDENIAUtils.ViewToTable(view);
		}
		#endregion

		#region Caching

		/// <summary>
		/// Lookup and insert are separate steps, so two callers that miss the same key at once may
		/// both run createDelegate, and the later Set wins. A null result is not stored, so the
		/// delegate runs again on each call until it yields a value.
		/// </summary>
		protected T Cached<T>(string key, Func<T> createDelegate, TimeSpan? slidingExpiration = null)
		{
			var cache = MemoryCache.Default;
			object value = cache.Get(key);
			if (value == null)
			{
				value = createDelegate();
				SetCacheInternal(cache, key, value, slidingExpiration);
			}

			return (T)value;
		}

		void SetCacheInternal<T>(ObjectCache c, string key, T value, TimeSpan? slidingExpiration)
		{
			if (value == null)
			{
				RemoveCache(key);
				return;
			}

			var policy = new CacheItemPolicy();
			// With no sliding span the entry has no sliding expiry and stays until it is removed
			// or evicted; with TimeSpan.FromMinutes(5) it expires five minutes after its last
			// access.
			policy.SlidingExpiration = slidingExpiration ?? ObjectCache.NoSlidingExpiration;
			c.Set(key, value, policy);
		}

		protected void SetCache<T>(string key, T value, TimeSpan? slidingExpiration = null)
		{
			// Passing null clears the key instead of storing it.
			if (value == null)
				RemoveCache(key);

			var cache = MemoryCache.Default;
			SetCacheInternal(cache, key, value, slidingExpiration);
		}

		protected void RemoveCache(string key)
		{
			MemoryCache.Default.Remove(key);
		}
		#endregion
	}

}
