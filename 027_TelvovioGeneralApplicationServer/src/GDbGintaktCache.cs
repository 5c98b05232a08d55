/*
 * Keeps one GGnitaktDto per db_profil key in a process-wide dictionary, with every read and write
 * serialized by one lock.
 */
using System.Collections.Generic;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    internal static class GDbGintaktCache
    {
        private static readonly Dictionary<string, GGnitaktDto> _Gintakt = new Dictionary<string, GGnitaktDto>();
        private static readonly object _lock = new object();

        public static GGnitaktDto GetGintakt(string db_profil)
        {
            lock (_lock)
            {
                GGnitaktDto gintakt;
                // Returns null for an unknown profile instead of creating one.
                return _Gintakt.TryGetValue(db_profil, out gintakt) ? gintakt : null;
            }
        }

        public static void SetGintakt(string db_profil, GGnitaktDto gintaktDto)
        {
            lock (_lock)
            {
                // The indexer overwrites an existing entry, so the last SetGintakt for a key wins.
                _Gintakt[db_profil] = gintaktDto;
            }
        }

        public static GGnitaktDto GetOrCreateGintakt(string db_profil)
        {
            lock (_lock)
            {
                GGnitaktDto gintakt;
                // Lookup and insert happen under the same lock, so concurrent callers for one key
                // all get the same instance.
                if (!_Gintakt.TryGetValue(db_profil, out gintakt))
                {
                    gintakt = new GGnitaktDto();
                    _Gintakt.Add(db_profil, gintakt);
                }
                return gintakt;
            }
        }
    }
}
