using Telvovio.App.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Caching;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Static facade over MemoryCache.Default. Every key starts with "GCache#" followed by a level
    /// code (0 global, 1 user, 2 session, 3 gpc), then the scope, ixx and additionalKey. The parts
    /// are joined by '#' and the key ends with '#'.
    /// </summary>
    [SecuritySafeCritical]
    public static class GCache
    {
        /// <summary>
        /// This is the process-wide default cache, so other code using MemoryCache.Default sees and
        /// can remove these entries.
        /// </summary>
        private static readonly MemoryCache m_coCache = MemoryCache.Default;
        /// <summary>
        /// Serialises only the calls made through this class. Code touching MemoryCache.Default
        /// directly is not covered.
        /// </summary>
        private static readonly object m_coStaticLock = new object();

        private static Assembly ThisAssembly
        {
            get { return typeof(GCache).Assembly; }
        }

        #region public methods

        /// <summary>
        /// Vrací klíč pro ukládání dat na globální úrovni do cache serveru
        /// </summary>
        /// <param name="ixx">Unikátní textový identifikátor globální položky, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky</param>
        /// <returns>Klíč, který se používá u metod Add, Set, Get a Remove</returns>
        public static string GetGlobalKey(string ixx, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey);
            // Global keys use level 0 with the fixed scope "global".
            return GetCacheKey(0.ToString(), CacheLevel.Global.ToString().ToLower(),
                ixx, additionalKey);
        }

        /// <summary>
        /// Vrací klíč pro ukládání dat na uživatelské úrovni do cache serveru
        /// </summary>
        /// <param name="user">Unikátní identifikátor uživatele</param>
        /// <param name="ixx">Unikátní textový identifikátor položky uživatele (v rámci stejného uživatele), např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky uživatele (v rámci stejného uživatele)</param>
        /// <returns>Klíč, který se používá u metod Add, Set, Get a Remove</returns>
        public static string GetUserKey(string user, string ixx, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey);
            // User names are trimmed and lower-cased, so "Bob " and "bob" share entries. ixx and
            // additionalKey are only trimmed, so their case still matters.
            if (string.IsNullOrEmpty(user = user?.Trim()))
                throw new GArgumentNullException(23200157, "user");
            return GetCacheKey(1.ToString(), user.ToLower(), ixx, additionalKey);
        }

        /// <summary>
        /// Vrací klíč pro ukládání dat pro aktuální webovou session (browser - respektive cookie), (platí pro webové aplikace)
        /// </summary>
        /// <param name="logPorCislo">číslo přístupu</param>
        /// <param name="ixx">Unikátní textový identifikátor položky uživatele ve webové session, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky uživatele ve webové session</param>
        /// <returns>Klíč, který se používá u metod Add, Set, Get a Remove</returns>
        public static string GetSessionKey(int logPorCislo, string ixx, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey);
            // Any access number, including zero or a negative one, is accepted as the session
            // scope.
            return GetCacheKey(2.ToString(), logPorCislo.ToString(), ixx, additionalKey);
        }

        /// <summary>
        /// Vrací klíč pro ukládání gpc dat na globální úrovni do cache serveru
        /// </summary>
        /// <param name="gpcHash">hash-kód gpc definující domluvu datové výměny</param>
        /// <param name="ixx">Unikátní textový identifikátor globální položky, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky</param>
        /// <returns>Klíč, který se používá u metod Add, Set, Get a Remove</returns>
        public static string GetGpcKey(ulong gpcHash, string ixx, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey);
            // A hash of zero is treated as missing and rejected.
            if (gpcHash == 0)
                throw new GArgumentNullException(23200158, "gpcHash");

            return GetCacheKey(3.ToString(), gpcHash.ToString(), ixx, additionalKey);
        }

        /// <summary>
        /// Vrací prefix klíče pro ukládání dat na globální úrovni do cache serveru, použitelný pro aplikaci metod RemoveItems
        /// </summary>
        /// <param name="ixx">Unikátní textový identifikátor globální položky, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky</param>
        /// <returns>Text prefixu, který se používá u metody RemoveItems</returns>
        public static string GetGlobalKeyPrefix(string ixx = null, string additionalKey = null)
        {
            // Prefix mode allows a null ixx, which gives a prefix covering the whole level. The
            // '#' after each part keeps "svc" from matching "svc2".
            ValidateKey(ref ixx, ref additionalKey, true);
            return GetCacheKey(0.ToString(), CacheLevel.Global.ToString().ToLower(),
                ixx, additionalKey);
        }

        /// <summary>
        /// Vrací prefix klíče pro ukládání dat na uživatelské úrovni do cache serveru, použitelný pro aplikaci metod RemoveItems
        /// </summary>
        /// <param name="user">Unikátní identifikátor uživatele</param>
        /// <param name="ixx">Unikátní textový identifikátor položky uživatele (v rámci stejného uživatele), např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky uživatele (v rámci stejného uživatele)</param>
        /// <returns>Text prefixu, který se používá u metody RemoveItems</returns>
        public static string GetUserKeyPrefix(string user, string ixx = null, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey, true);
            if (string.IsNullOrEmpty(user = user?.Trim()))
                throw new GArgumentNullException(23200168, "user");
            return GetCacheKey(1.ToString(), user.ToLower(), ixx, additionalKey);
        }

        /// <summary>
        /// Vrací prefix klíče pro ukládání dat pro aktuální webovou session (browser - respektive cookie), (platí pro webové aplikace), použitelný pro aplikaci metod RemoveItems
        /// </summary>
        /// <param name="logPorCislo">číslo přístupu</param>
        /// <param name="ixx">Unikátní textový identifikátor položky uživatele ve webové session, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky uživatele ve webové session</param>
        /// <returns>Text prefixu, který se používá u metody RemoveItems</returns>
        public static string GetSessionKeyPrefix(int logPorCislo, string ixx = null, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey, true);
            return GetCacheKey(2.ToString(), logPorCislo.ToString(), ixx, additionalKey);
        }

        /// <summary>
        /// Vrací prefix klíče pro ukládání gpc dat na globální úrovni do cache serveru, použitelný pro aplikaci metod RemoveItems
        /// </summary>
        /// <param name="gpcHash">hash-kód gpc definující domluvu datové výměny</param>
        /// <param name="ixx">Unikátní textový identifikátor globální položky, např. název služby, který ji používá/zakládá</param>
        /// <param name="additionalKey">Libovolný další doplňující text pro jednoznačnou identifikaci položky</param>
        /// <returns>Text prefixu, který se používá u metody RemoveItems</returns>
        public static string GetGpcKeyPrefix(ulong gpcHash, string ixx = null, string additionalKey = null)
        {
            ValidateKey(ref ixx, ref additionalKey, true);
            if (gpcHash == 0)
                throw new GArgumentNullException(23200169, "gpcHash");

            return GetCacheKey(3.ToString(), gpcHash.ToString(), ixx, additionalKey);
        }

        /// <summary>
        /// Přidávání objektů do cache (objekty musí implementovat rozhraní Serializable, jinak dojde k chybě)
        /// </summary>
        /// <param name="key">Klíč ukládania do cache, jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, vhodným k jednoznačné identifikaci. Viz. popis ukládacích úrovní.</param>
        /// <param name="item">Objekt k uložení</param>
        /// <param name="cacheItemPolicy">Definice politiky uložení do cache (doba platnosti, spouštěná akce atd.)</param>
        /// <returns>True pokud se podařilo přidat položku dat do cache</returns>
        public static bool AddItem(string key, object item, CacheItemPolicy cacheItemPolicy = null)
        {
            try
            {
                // A null item is never stored. This returns false before the key is even
                // validated.
                if (item == null) return false;
                ValidateKey(ref key);

                // Add returns false and keeps the existing value when the key is already present.
                // The default policy sets no expiration.
                lock (m_coStaticLock)
                    return m_coCache.Add(key, item, cacheItemPolicy ?? new CacheItemPolicy());
            }
            catch (Exception e)
            {
                // Any failure, including an invalid key, is rethrown wrapped in a GException.
                e = new GException(23200166, 23200164,
                    ThisAssembly, e);
                throw e;
            }
        }

        /// <summary>
        /// Restricted overload to add a struct value to cache
        /// </summary>
        public static bool AddValue<T>(string key, T item, CacheItemPolicy cacheItemPolicy = null)
          where T : struct
        {
            // The struct is boxed. Read it back with GetValue or the Nullable GetItem overload.
            return AddItem(key, item, cacheItemPolicy);
        }


        /// <summary>
        /// Update adding of objects to the cache (the type of the objects must support ISerializable otherwise an exception will occurred) 
        /// </summary>
        /// <param name="key">Klíč ukládania do cache, jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, vhodným k jednoznačné identifikaci. Viz. popis ukládacích úrovní.</param>
        /// <param name="item">Objekt k uložení</param>
        /// <param name="cacheItemPolicy">Definice politiky uložení do cache (doba platnosti, spouštěná akce atd.)</param>
        public static void SetItem(string key, object item, CacheItemPolicy cacheItemPolicy = null)
        {
            try
            {
                // A null item deletes the key. RemoveItem already wraps its own errors, so the
                // catch below does not wrap them again.
                if (item == null)
                    RemoveItem(key);
                else
                {
                    ValidateKey(ref key);

                    // Set replaces any existing value and its policy.
                    lock (m_coStaticLock)
                        m_coCache.Set(key, item, cacheItemPolicy ?? new CacheItemPolicy());
                }

            }
            catch (Exception e)
            {
                if (item != null)
                    e = new GException(23200164,
                        ThisAssembly, e);
                throw e;
            }
        }

        /// <summary>
        /// Restricted overload to set a struct value to the cache
        /// </summary>
        public static void SetValue<T>(string key, T item, CacheItemPolicy cacheItemPolicy = null)
            where T : struct
        {
            SetItem(key, item, cacheItemPolicy);
        }

        /// <summary>
        /// Promenny pokus o pridani objektu do cache, pokud jiz polozka existuje, vrati existujici objekt v cache,
        /// jinak add object to the cache. Typ objektu musi implementovat <see cref="System.Runtime.Serialization.ISerializable"/>,
        /// pokud jej neimplementuje, dojde k chybe.
        /// </summary>
        /// <param name="key">Klíč ukládania do cache, jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, vhodným k jednoznačné identifikaci. Viz. popis ukládacích úrovní.</param>
        /// <param name="item">Objekt k uložení</param>
        /// <param name="cacheItemPolicy">Definice politiky uložení do cache (doba platnosti, spouštěná akce atd.)</param>
        /// <returns>existujici objekt v cache, jinak vrati objekt item</returns>
        public static object AddOrGetExistingItem(string key, object item, CacheItemPolicy cacheItemPolicy = null)
        {
            try
            {
                // A null item returns null without touching the cache.
                if (item == null) return item;
                ValidateKey(ref key);

                // AddOrGetExisting returns null when it inserted, so the caller's item comes back
                // in that case and the stored value otherwise.
                lock (m_coStaticLock)
                    return m_coCache.AddOrGetExisting(key, item, cacheItemPolicy ?? new CacheItemPolicy()) ?? item;
            }
            catch (Exception e)
            {
                throw new GException(23200170, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Načítání objektů z cache
        /// </summary>
        /// <param name="key">Klíč ukládania do cache, jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, vhodným k jednoznačné identifikaci. Viz. popis úrovní ukládání.</param>
        /// <param name="defaultValue">Hodnota, kterou metoda vrací, pokud klíč nebyl v cache nalezen</param>
        /// <returns>Objekt daného jména pokud se ho podařilo nalézt v cache, jinak defaultValue</returns>
        public static T GetItem<T>(string key, T defaultValue = null)
           where T : class
        {
            try
            {
                object ret = null;
                ValidateKey(ref key);

                lock (m_coStaticLock)
                    ret = m_coCache[key];

                // A missing key and a stored value of another type both yield defaultValue, and
                // the caller cannot tell them apart.
                return ret as T ?? defaultValue;
            }
            catch (Exception e)
            {
                throw new GException(23200162,
                    ThisAssembly, e);
            }
        }

        /// <summary>
        /// Restricted overload to read a Nullable cached struct
        /// </summary>
        public static Nullable<T> GetItem<T>(string key, Nullable<T> defaultValue = null)
            where T : struct
        {
            // A missing key or a value of another type returns defaultValue, which is null unless
            // given.
            object item = GetItem<object>(key);
            if (!(item is T))
                return defaultValue;
            else
                return (T)item;
        }

        /// <summary>
        /// Same as the Nullable overload, but the caller must supply a non-null fallback.
        /// </summary>
        public static T GetValue<T>(string key, T defaultValue)
          where T : struct
        {
            object item = GetItem<object>(key);
            if (!(item is T))
                return defaultValue;
            else
                return (T)item;
        }

        /// <summary>
        /// Mazáni objektu daného jména z cache, vrací smazaný objekt v cache nebo null pokud neexistuje
        /// </summary>
        /// <param name="key">Klíč ukládania do cache, jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, vhodným k jednoznačné identifikaci. Viz. popis úrovní ukládání.</param>
        /// <returns>Objekt zadaného jména pokud jej metoda nalezne a smaze v cache, jinak null</returns>
        public static object RemoveItem(string key)
        {
            try
            {
                // Returns the removed value, or null when the key was absent.
                ValidateKey(ref key);

                lock (m_coStaticLock)
                    return m_coCache.Remove(key);
            }
            catch (Exception e)
            {
                throw new GException(23200165,
                    ThisAssembly, e);
            }
        }

        /// <summary>
        /// Mazání vice objektů podle pocatecni syntaxe klice
        /// </summary>
        /// <param name="keyPrefix">Počáteční text hodnoty klíče ukládania do cache (prefix klíče), jehož struktura je dána pevně definovanými ukládacími úrovněmi a následně libovolným textem, viz. popis ukládacích úrovní.
        /// Nedoporučuje se používat prázdná hodnota, protože pak se smaže celá cache!</param>
        /// <returns>Počet smazaných položek v cache</returns>
        public static int RemoveItems(string keyPrefix)
        {
            try
            {
                List<string> keys = null;
                // A null or blank prefix removes nothing and returns 0.
                if (!string.IsNullOrEmpty(keyPrefix = keyPrefix?.Trim()))
                {
                    // The scan runs outside the lock, so entries added after it are not removed.
                    // StartsWith here is culture-sensitive.
                    keys = MemoryCache.Default
                                      .Where(x => x.Key.StartsWith(keyPrefix))
                                      .Select(x => x.Key)
                                      .ToList();

                    if (keys != null && keys.Count > 0)
                        lock (m_coStaticLock)
                            foreach (string key in keys)
                                m_coCache.Remove(key);
                }

                // Counts the matched keys, including any that expired or were removed before the
                // loop reached them.
                return keys?.Count ?? 0;
            }
            catch (Exception e)
            {
                throw new GException(23200167,
                    ThisAssembly, e);
            }
        }

        /// <summary>
        /// Get or add data in the cache.
        /// If the valueFactory returns null, nothing is added into cache.
        /// </summary>
        public static T GetOrAdd<T>(this MemoryCache cache, string key, object objectLock, Func<T> valueFactory, Func<CacheItemPolicy> policyBuilder)
        {
            // The caller supplies the lock. The factory runs once per key only if every caller for
            // that key passes the same lock object. The factory runs inside the lock, so a slow
            // factory blocks the other callers.
            lock (objectLock)
            {
                // Ensure the initializer is executed once for given key
                T stored = (T)cache.Get(key);
                // T is meant to be a reference type. Casting a missing entry to a value type
                // throws, and a stored value of another type throws InvalidCastException.
                if (stored == null)
                {
                    stored = valueFactory();
                    // A null result is not cached, so the factory runs again on the next call.
                    // policyBuilder is called only when something is added.
                    if (stored != null)
                        cache.Add(key, stored, policyBuilder());
                }

                return stored;
            }
        }

        /// <summary>
        ///  Invalidate cached data like by given pattern.
        /// </summary>
        public static void InvalidateRegion(this MemoryCache cache, string keyPattern, object objectLock)
        {
            // ToArray takes a snapshot before removal, so entries added during the loop survive.
            // The lock serialises only against callers sharing objectLock.
            lock (objectLock)
            {
                var toDelete = cache.ToArray().Where(entry => entry.Key?.StartsWith(keyPattern) ?? false).ToArray();
                foreach (var pair in toDelete)
                    cache.Remove(pair.Key);
            }
        }
        #endregion public methods

        #region private methods

        // Centralizovane provede kontrolu platnosti klice
        private static void ValidateKey(ref string ixx, ref string additionalKey, bool keyPrefix = false)
        {
            // ixx is trimmed in place. Full keys reject null or blank ixx. Prefix mode allows
            // null, but whitespace-only trims to empty and is still rejected.
            if (string.IsNullOrEmpty(ixx = ixx?.Trim()))
                if (!keyPrefix || ixx == string.Empty)
                    throw new GArgumentNullException(23200159, "ixx");

            // A null additionalKey is allowed, but a blank one is rejected.
            if ((additionalKey = additionalKey?.Trim()) == string.Empty)
                throw new GArgumentException(23200161, "additionalKey");
        }

        private static void ValidateKey(ref string key)
        {
            // The key is trimmed in place, so " k " and "k" address the same entry.
            if (string.IsNullOrEmpty(key = key?.Trim()))
                throw new GArgumentNullException(23200163, "key");
        }

        // Skladani klice z prvku dle interni syntaxe enum kategorie ukladani a dle dalsich prvku klice
        private static string GetCacheKey(params string[] keys)
        {
            return "GCache#" + GCommon.JoinTexts(keys, '#', false, true) + "#";
        }
    }
    #endregion private methods
}
