/*
 * Adds merging of string dictionaries and a lookup that returns a default value for missing keys.
 */
using System.Collections.Generic;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    public static class GImmutableStringDictionaryExtensions
    {
      /// <summary>
      /// A null dict returns gpc itself. Otherwise each gpc entry overwrites its key in the
      /// dictionary from ToDictionary, so {a:1} merged with {a:2,b:3} gives {a:2,b:3}.
      /// </summary>
      public static IDictionary<string, string> Merge(this IGImmutableStringDictionary dict, IDictionary<string, string> gpc)
      {
        if (dict == null)
          return gpc;
        var mutableDict = dict.ToDictionary();
        if (gpc != null)
        {
          foreach (var kv in gpc)
            mutableDict[kv.Key] = kv.Value;
        }
        return mutableDict;
      }

      /// <summary>
      /// A missing key yields default(TValue), for example null or 0.
      /// </summary>
      public static TValue GetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dict, TKey key)
      {
        if (!dict.TryGetValue(key, out TValue val))
          return default;
        return val;
      }
    }
}
