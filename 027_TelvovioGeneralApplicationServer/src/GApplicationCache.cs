/*
 * Gives callers one cache API with four scopes: global, user, session and Gpc. Every operation
 * builds a key with a GCache helper and passes it, with any expiration policy, to the matching
 * GCache static method. The key is made from the scope's identity, read at call time from a new
 * GServerContext, plus the caller's ixx and optional additionalKey. Level-taking methods switch on
 * CacheLevel and forward to the per-scope methods, which all follow the same key-then-forward
 * pattern. The instance holds no fields, so no state is kept between calls. Single-item calls in
 * the user, session and Gpc scopes throw GException when the scope identity is missing, while the
 * bulk Remove*Items calls return 0.
 */
#pragma warning disable CS0169, CS1591
namespace Telvovio.General.ApplicationServer
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Caching;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Support.Database;


    /// <summary>
    /// Marked security-safe-critical so that security-transparent code can call its members.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    public class GApplicationCache : MarshalByRefObject, IGApplicationCache, IGObject
    {
        /// <summary>
        /// Login user name used in user-scope keys. GetUser returns null when there is no login
        /// info, no user or an empty name, and this property turns that null into a GException with
        /// code 23200710. Any user-scope operation except RemoveUserItems therefore fails before
        /// touching the cache when no one is logged in.
        /// </summary>
        private string User
        {
            get
            {
                return this.GetUser() ?? throw new GException(23200710, ThisAssembly);
            }
        }


        /// <summary>
        /// Session number used in session-scope keys. GetLogPorCislo gives null when the server
        /// context is not initialized or the value is blank, and that null becomes a GException
        /// with code 23200711.
        /// </summary>
        private int LogPorCislo
        {
            get
            {
                return this.GetLogPorCislo() ?? throw new GException(23200711, ThisAssembly);
            }
        }


        /// <summary>
        /// Content hash of the Gpc dictionary, used in Gpc-scope keys. A null or empty dictionary
        /// gives null from GetGpcHash, which this property turns into a GException with code
        /// 23200712.
        /// </summary>
        private ulong GpcHash
        {
            get
            {
                return this.GetGpcHash() ?? throw new GException(23200712, ThisAssembly);
            }
        }


        /// <summary>
        /// Assembly passed with each error code to GException, next to the numeric code.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GApplicationCache).Assembly;
            }
        }


        /// <summary>
        /// Needs no setup: every dependency is reached through static GCache methods or a new
        /// GServerContext created per call.
        /// </summary>
        public GApplicationCache()
        {
        }


        /// <summary>
        /// Returning null gives this remoted object an infinite lease. Without it, the default
        /// remoting lease would let the infrastructure disconnect the object after an idle period,
        /// and client proxies would then fail.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }


        /// <summary>
        /// Adds without expiration at the chosen scope and returns GCache.AddItem's result for the
        /// built key. A CacheLevel value outside the four handled cases, such as an integer cast to
        /// the enum, throws GNotImplementedException. Each dispatcher uses its own code, here
        /// 23200713, so the failing overload can be told apart.
        /// </summary>
        public bool AddItem(CacheLevel level, string ixx, object item, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddGlobalItem(ixx, item, additionalKey);
                case CacheLevel.User:
                    return this.AddUserItem(ixx, item, additionalKey);
                case CacheLevel.Session:
                    return this.AddSessionItem(ixx, item, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddGpcItem(ixx, item, additionalKey);
                default:
                    throw new GNotImplementedException(23200713);
            }
        }


        /// <summary>
        /// Same dispatch as the plain AddItem, but the per-scope methods wrap absoluteExpiration in
        /// a CacheItemPolicy. The entry then expires at that fixed moment whether or not it is
        /// read.
        /// </summary>
        public bool AddItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddGlobalItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.User:
                    return this.AddUserItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.Session:
                    return this.AddSessionItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddGpcItem(ixx, item, absoluteExpiration, additionalKey);
                default:
                    throw new GNotImplementedException(23200714);
            }
        }


        /// <summary>
        /// Sliding-expiration variant. The per-scope methods put slidingExpiration into the policy,
        /// so each access pushes expiry back by that span.
        /// </summary>
        public bool AddItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddGlobalItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.User:
                    return this.AddUserItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.Session:
                    return this.AddSessionItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddGpcItem(ixx, item, slidingExpiration, additionalKey);
                default:
                    throw new GNotImplementedException(23200715);
            }
        }


        /// <summary>
        /// Unlike AddItem, returns nothing. Each case needs its own break because C# does not allow
        /// falling through from one non-empty case to the next.
        /// </summary>
        public void SetItem(CacheLevel level, string ixx, object item, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    this.SetGlobalItem(ixx, item, additionalKey);
                    break;
                case CacheLevel.User:
                    this.SetUserItem(ixx, item, additionalKey);
                    break;
                case CacheLevel.Session:
                    this.SetSessionItem(ixx, item, additionalKey);
                    break;
                case CacheLevel.Gpc:
                    this.SetGpcItem(ixx, item, additionalKey);
                    break;
                default:
                    throw new GNotImplementedException(23200716);
            }
        }


        /// <summary>
        /// Absolute-expiration form of SetItem; unknown levels throw with code 23200717.
        /// </summary>
        public void SetItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    this.SetGlobalItem(ixx, item, absoluteExpiration, additionalKey);
                    break;
                case CacheLevel.User:
                    this.SetUserItem(ixx, item, absoluteExpiration, additionalKey);
                    break;
                case CacheLevel.Session:
                    this.SetSessionItem(ixx, item, absoluteExpiration, additionalKey);
                    break;
                case CacheLevel.Gpc:
                    this.SetGpcItem(ixx, item, absoluteExpiration, additionalKey);
                    break;
                default:
                    throw new GNotImplementedException(23200717);
            }
        }


        /// <summary>
        /// Sliding-expiration form of SetItem; unknown levels throw with code 23200718.
        /// </summary>
        public void SetItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    this.SetGlobalItem(ixx, item, slidingExpiration, additionalKey);
                    break;
                case CacheLevel.User:
                    this.SetUserItem(ixx, item, slidingExpiration, additionalKey);
                    break;
                case CacheLevel.Session:
                    this.SetSessionItem(ixx, item, slidingExpiration, additionalKey);
                    break;
                case CacheLevel.Gpc:
                    this.SetGpcItem(ixx, item, slidingExpiration, additionalKey);
                    break;
                default:
                    throw new GNotImplementedException(23200718);
            }
        }


        /// <summary>
        /// Returns whatever GCache.AddOrGetExistingItem returns for the scoped key. Callers receive
        /// it as plain object and must cast it themselves.
        /// </summary>
        public object AddOrGetExistingItem(CacheLevel level, string ixx, object item, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddOrGetExistingGlobalItem(ixx, item, additionalKey);
                case CacheLevel.User:
                    return this.AddOrGetExistingUserItem(ixx, item, additionalKey);
                case CacheLevel.Session:
                    return this.AddOrGetExistingSessionItem(ixx, item, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddOrGetExistingGpcItem(ixx, item, additionalKey);
                default:
                    throw new GNotImplementedException(23200719);
            }
        }


        /// <summary>
        /// Absolute-expiration form; the policy goes only to GCache, and the result is passed back
        /// unchanged.
        /// </summary>
        public object AddOrGetExistingItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddOrGetExistingGlobalItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.User:
                    return this.AddOrGetExistingUserItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.Session:
                    return this.AddOrGetExistingSessionItem(ixx, item, absoluteExpiration, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddOrGetExistingGpcItem(ixx, item, absoluteExpiration, additionalKey);
                default:
                    throw new GNotImplementedException(23200720);
            }
        }


        /// <summary>
        /// Sliding-expiration form; unknown levels throw with code 23200721.
        /// </summary>
        public object AddOrGetExistingItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.AddOrGetExistingGlobalItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.User:
                    return this.AddOrGetExistingUserItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.Session:
                    return this.AddOrGetExistingSessionItem(ixx, item, slidingExpiration, additionalKey);
                case CacheLevel.Gpc:
                    return this.AddOrGetExistingGpcItem(ixx, item, slidingExpiration, additionalKey);
                default:
                    throw new GNotImplementedException(23200721);
            }
        }


        /// <summary>
        /// Reference-type read. defaultValue defaults to null and is handed to GCache.GetItem
        /// together with the scoped key.
        /// </summary>
        public T GetItem<T>(CacheLevel level, string ixx, string additionalKey = null, T defaultValue = null) where T : class
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.GetGlobalItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.User:
                    return this.GetUserItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.Session:
                    return this.GetSessionItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.Gpc:
                    return this.GetGpcItem<T>(ixx, additionalKey, defaultValue);
                default:
                    throw new GNotImplementedException(23200722);
            }
        }


        /// <summary>
        /// Nullable value-type read. It takes the same arguments as the reference-type overload,
        /// and the struct constraint separates the two, so GetItem&lt;int&gt;(level, "k") lands
        /// here and returns int?.
        /// </summary>
        public T? GetItem<T>(CacheLevel level, string ixx, string additionalKey = null, T? defaultValue = null) where T : struct
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.GetGlobalItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.User:
                    return this.GetUserItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.Session:
                    return this.GetSessionItem<T>(ixx, additionalKey, defaultValue);
                case CacheLevel.Gpc:
                    return this.GetGpcItem<T>(ixx, additionalKey, defaultValue);
                default:
                    throw new GNotImplementedException(23200723);
            }
        }


        /// <summary>
        /// Non-nullable value-type read. Because defaultValue is the required third parameter,
        /// GetItem&lt;int&gt;(level, "k", 0) binds here and returns a plain int. It routes to
        /// GCache.GetValue instead of GCache.GetItem.
        /// </summary>
        public T GetItem<T>(CacheLevel level, string ixx, T defaultValue, string additionalKey = null) where T : struct
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.GetGlobalItem<T>(ixx, defaultValue, additionalKey);
                case CacheLevel.User:
                    return this.GetUserItem<T>(ixx, defaultValue, additionalKey);
                case CacheLevel.Session:
                    return this.GetSessionItem<T>(ixx, defaultValue, additionalKey);
                case CacheLevel.Gpc:
                    return this.GetGpcItem<T>(ixx, defaultValue, additionalKey);
                default:
                    throw new GNotImplementedException(23200724);
            }
        }


        /// <summary>
        /// Returns the object GCache.RemoveItem gives back for the single scoped key.
        /// </summary>
        public object RemoveItem(CacheLevel level, string ixx, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.RemoveGlobalItem(ixx, additionalKey);
                case CacheLevel.User:
                    return this.RemoveUserItem(ixx, additionalKey);
                case CacheLevel.Session:
                    return this.RemoveSessionItem(ixx, additionalKey);
                case CacheLevel.Gpc:
                    return this.RemoveGpcItem(ixx, additionalKey);
                default:
                    throw new GNotImplementedException(23200725);
            }
        }


        /// <summary>
        /// Bulk removal by key prefix in one scope. ixx and additionalKey are both optional, and
        /// the prefix builder receives them as given, including null. The returned count comes from
        /// GCache.RemoveItems.
        /// </summary>
        public int RemoveItems(CacheLevel level, string ixx = null, string additionalKey = null)
        {
            switch (level)
            {
                case CacheLevel.Global:
                    return this.RemoveGlobalItems(ixx, additionalKey);
                case CacheLevel.User:
                    return this.RemoveUserItems(ixx, additionalKey);
                case CacheLevel.Session:
                    return this.RemoveSessionItems(ixx, additionalKey);
                case CacheLevel.Gpc:
                    return this.RemoveGpcItems(ixx, additionalKey);
                default:
                    throw new GNotImplementedException(23200726);
            }
        }


        /// <summary>
        /// Clears matching entries from all four scopes and adds up the counts. The user, session
        /// and Gpc parts return 0 instead of throwing when their identity is missing. With 2 global
        /// matches, no login, 3 session matches and an empty Gpc, the result is 2 + 0 + 3 + 0 = 5.
        /// The global part runs first and throws nothing of its own.
        /// </summary>
        public int RemoveItems(string ixx = null, string additionalKey = null)
        {
            return this.RemoveGlobalItems(ixx, additionalKey)
                + this.RemoveUserItems(ixx, additionalKey)
                + this.RemoveSessionItems(ixx, additionalKey)
                + this.RemoveGpcItems(ixx, additionalKey);
        }


        /// <summary>
        /// The global key is built only from ixx and additionalKey, so the same arguments address
        /// the same entry whatever the caller's user, session or Gpc.
        /// </summary>
        public bool AddGlobalItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddItem(key, item);
        }


        /// <summary>
        /// The policy sets only AbsoluteExpiration, leaving SlidingExpiration unset.
        /// MemoryCache-style policies reject having both set at once.
        /// </summary>
        public bool AddGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// The policy sets only SlidingExpiration; the absolute expiration keeps its default.
        /// </summary>
        public bool AddGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Calls GCache.SetItem with no policy, so how long the entry lives is up to GCache.
        /// </summary>
        public void SetGlobalItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            GCache.SetItem(key, item);
        }


        /// <summary>
        /// Builds an absolute-expiry policy before the key; building the key needs no context
        /// lookup in the global scope.
        /// </summary>
        public void SetGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the global set.
        /// </summary>
        public void SetGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// The scoped key is computed the same way as in AddGlobalItem, so an entry stored by
        /// either method is found by the other.
        /// </summary>
        public object AddOrGetExistingGlobalItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the global add-or-get.
        /// </summary>
        public object AddOrGetExistingGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the global add-or-get.
        /// </summary>
        public object AddOrGetExistingGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Reads with the global key; when GCache does not supply a stored value, defaultValue
        /// decides what the caller gets.
        /// </summary>
        public T GetGlobalItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }
        
        
        /// <summary>
        /// Nullable struct read with the global key.
        /// </summary>
        public T? GetGlobalItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }


        /// <summary>
        /// Uses GCache.GetValue, the non-nullable path, so defaultValue has to be supplied.
        /// </summary>
        public T GetGlobalItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.GetValue<T>(key, defaultValue);
        }


        /// <summary>
        /// Single global entry removal through GCache.RemoveItem.
        /// </summary>
        public object RemoveGlobalItem(string ixx, string additionalKey = null)
        {
            string key = GCache.GetGlobalKey(ixx, additionalKey);
            return GCache.RemoveItem(key);
        }


        /// <summary>
        /// Builds a global prefix rather than a full key. Which entries match depends on the prefix
        /// GCache.GetGlobalKeyPrefix returns for the given ixx and additionalKey.
        /// </summary>
        public int RemoveGlobalItems(string ixx = null, string additionalKey = null)
        {
            string keyPrefix = GCache.GetGlobalKeyPrefix(ixx, additionalKey);
            return GCache.RemoveItems(keyPrefix);
        }


        /// <summary>
        /// Reading User comes first, so with no login a GException is thrown and GCache.AddItem is
        /// never reached.
        /// </summary>
        public bool AddUserItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddItem(key, item);
        }


        /// <summary>
        /// The policy object is created before User is read, so a missing login throws only after
        /// the policy exists; nothing is written in that case.
        /// </summary>
        public bool AddUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the user add.
        /// </summary>
        public bool AddUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// User-scope set; the key changes with the login name, so two users with the same ixx do
        /// not overwrite each other.
        /// </summary>
        public void SetUserItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            GCache.SetItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the user set.
        /// </summary>
        public void SetUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the user set.
        /// </summary>
        public void SetUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// User-scope add-or-get; throws when there is no login, like every single-item user call.
        /// </summary>
        public object AddOrGetExistingUserItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the user add-or-get.
        /// </summary>
        public object AddOrGetExistingUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the user add-or-get.
        /// </summary>
        public object AddOrGetExistingUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Reference-type read under the current user's key.
        /// </summary>
        public T GetUserItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }
        
        
        /// <summary>
        /// Nullable struct read under the current user's key.
        /// </summary>
        public T? GetUserItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }


        /// <summary>
        /// Non-nullable struct read through GCache.GetValue under the user key.
        /// </summary>
        public T GetUserItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.GetValue<T>(key, defaultValue);
        }


        /// <summary>
        /// Removes one entry under the current user's key; needs a login.
        /// </summary>
        public object RemoveUserItem(string ixx, string additionalKey = null)
        {
            string key = GCache.GetUserKey(this.User, ixx, additionalKey);
            return GCache.RemoveItem(key);
        }


        /// <summary>
        /// Calls GetUser directly first, so no login gives 0 instead of an exception. The prefix is
        /// then built from the User property, which queries a new server context a second time.
        /// </summary>
        public int RemoveUserItems(string ixx = null, string additionalKey = null)
        {
            string user = this.GetUser();
            return user != null ? GCache.RemoveItems(GCache.GetUserKeyPrefix(this.User, ixx, additionalKey)) : 0;
        }


        /// <summary>
        /// Session keys carry LogPorCislo, so entries are kept apart for each session number.
        /// Without an initialized context or session number this throws before touching the cache.
        /// </summary>
        public bool AddSessionItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the session add.
        /// </summary>
        public bool AddSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the session add.
        /// </summary>
        public bool AddSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Session-scope set without a policy.
        /// </summary>
        public void SetSessionItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            GCache.SetItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the session set.
        /// </summary>
        public void SetSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the session set.
        /// </summary>
        public void SetSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Session-scope add-or-get with the key built from the current session number.
        /// </summary>
        public object AddOrGetExistingSessionItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the session add-or-get.
        /// </summary>
        public object AddOrGetExistingSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the session add-or-get.
        /// </summary>
        public object AddOrGetExistingSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Reference-type read under the current session's key.
        /// </summary>
        public T GetSessionItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }
        
        
        /// <summary>
        /// Nullable struct read under the current session's key.
        /// </summary>
        public T? GetSessionItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }


        /// <summary>
        /// Non-nullable struct read through GCache.GetValue under the session key.
        /// </summary>
        public T GetSessionItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.GetValue<T>(key, defaultValue);
        }


        /// <summary>
        /// Removes one entry under the current session's key; throws when the session number is
        /// missing.
        /// </summary>
        public object RemoveSessionItem(string ixx, string additionalKey = null)
        {
            string key = GCache.GetSessionKey(this.LogPorCislo, ixx, additionalKey);
            return GCache.RemoveItem(key);
        }


        /// <summary>
        /// Reads the nullable session number once and reuses its Value for the prefix. A missing or
        /// blank session therefore gives 0 instead of the exception the LogPorCislo property would
        /// raise.
        /// </summary>
        public int RemoveSessionItems(string ixx = null, string additionalKey = null)
        {
            int? logPorCislo = this.GetLogPorCislo();
            return logPorCislo != null ? GCache.RemoveItems(GCache.GetSessionKeyPrefix(logPorCislo.Value, ixx, additionalKey)) : 0;
        }


        /// <summary>
        /// Gpc keys carry the content hash of the Gpc dictionary, so callers whose dictionaries
        /// hash to the same value share entries.
        /// </summary>
        public bool AddGpcItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the Gpc add.
        /// </summary>
        public bool AddGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the Gpc add.
        /// </summary>
        public bool AddGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Gpc-scope set; throws when the dictionary is null or empty.
        /// </summary>
        public void SetGpcItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            GCache.SetItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the Gpc set.
        /// </summary>
        public void SetGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the Gpc set.
        /// </summary>
        public void SetGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            GCache.SetItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Gpc-scope add-or-get under the hashed key.
        /// </summary>
        public object AddOrGetExistingGpcItem(string ixx, object item, string additionalKey = null)
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item);
        }


        /// <summary>
        /// Absolute-expiry form of the Gpc add-or-get.
        /// </summary>
        public object AddOrGetExistingGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Sliding-expiry form of the Gpc add-or-get.
        /// </summary>
        public object AddOrGetExistingGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null)
        {
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy() { SlidingExpiration = slidingExpiration };
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.AddOrGetExistingItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Reference-type read under the Gpc hash key.
        /// </summary>
        public T GetGpcItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }
        
        
        /// <summary>
        /// Nullable struct read under the Gpc hash key.
        /// </summary>
        public T? GetGpcItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.GetItem<T>(key, defaultValue);
        }


        /// <summary>
        /// Non-nullable struct read through GCache.GetValue under the Gpc key.
        /// </summary>
        public T GetGpcItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.GetValue<T>(key, defaultValue);
        }


        /// <summary>
        /// Removes one entry under the Gpc hash key.
        /// </summary>
        public object RemoveGpcItem(string ixx, string additionalKey = null)
        {
            string key = GCache.GetGpcKey(this.GpcHash, ixx, additionalKey);
            return GCache.RemoveItem(key);
        }


        /// <summary>
        /// Computes the hash once and uses it for the prefix. A null or empty Gpc dictionary gives
        /// 0 instead of the exception the GpcHash property would throw.
        /// </summary>
        public int RemoveGpcItems(string ixx = null, string additionalKey = null)
        {
            ulong? gpcHash = this.GetGpcHash();
            return gpcHash != null ? GCache.RemoveItems(GCache.GetGpcKeyPrefix(gpcHash.Value, ixx, additionalKey)) : 0;
        }


        /// <summary>
        /// Creates a new GServerContext on each call. The null-conditional chain turns missing
        /// login info or a missing user into null. An empty string is also turned into null, so
        /// callers only have to test for null.
        /// </summary>
        private string GetUser()
        {
            GServerContext serverContext = new GServerContext();
            string user = serverContext.GetLoginInfo()?.User?.BaseValueTrimmed;
            return !string.IsNullOrEmpty(user) ? user : null;
        }


        /// <summary>
        /// Starts from null and asks for session info only when the context reports it is
        /// initialized. An uninitialized context, missing session info or a blank value all end as
        /// null. That null makes LogPorCislo throw and makes RemoveSessionItems return 0.
        /// </summary>
        private int? GetLogPorCislo()
        {
            GInt32 logPorCislo = null;
            GServerContext serverContext = new GServerContext();
            if (serverContext.IsInitialized)
            {
                logPorCislo = serverContext.GetSessionInfo()?.LogPorCislo;
            }

            // Returns BaseValue only after IsBlank has ruled the value not blank; otherwise it
            // returns an explicit null int?.
            return !GExtensionMethods.IsBlank((IGDbType)logPorCislo, true) ? logPorCislo.BaseValue : (int?)null;
        }


        /// <summary>
        /// Also reads a new context. The null check comes before Count, so a null dictionary is
        /// never dereferenced. A dictionary with at least one entry is hashed by
        /// GCommon.GetContentHash, while null or empty gives null.
        /// </summary>
        private ulong? GetGpcHash()
        {
            GServerContext serverContext = new GServerContext();
            IDictionary<string, string> gpc = serverContext.GetGpc();
            return gpc != null && gpc.Count >= 1 ? GCommon.GetContentHash(gpc) : (ulong?)null;
        }
    }
}
