using System;
using System.Collections.Generic;

namespace Telvovio.General {
    /// <summary>
    /// Row sets of typed values compared by their primary key columns, as GGinsevn records the changes between two
    /// versions of a list.
    /// </summary>
    public static class GDbTypeDictionaryListExtensions {
        /// <summary>
        /// Splits the rows by the values of pkColumns: the new rows whose key the old set lacks (inserted), the old
        /// rows whose key the new set lacks (deleted), and each old row paired with the new row of the same key
        /// (kept, maybe changed). The first row of a repeated key is the one used.
        /// </summary>
        public static void GetDifferences(this List<GDbTypeDictionary> oldRows, List<GDbTypeDictionary> newRows, string[] pkColumns,
            out List<GDbTypeDictionary> inserted, out List<GDbTypeDictionary> deleted,
            out List<KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>> updated) {
            Dictionary<string, GDbTypeDictionary> oldByKey = new Dictionary<string, GDbTypeDictionary>();
            Dictionary<string, GDbTypeDictionary> newByKey = new Dictionary<string, GDbTypeDictionary>();
            foreach (GDbTypeDictionary row in oldRows ?? new List<GDbTypeDictionary>()) {
                string key = RowKey(row, pkColumns);
                if (!oldByKey.ContainsKey(key)) {
                    oldByKey.Add(key, row);
                }
            }
            inserted = new List<GDbTypeDictionary>();
            updated = new List<KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>>();
            foreach (GDbTypeDictionary row in newRows ?? new List<GDbTypeDictionary>()) {
                string key = RowKey(row, pkColumns);
                if (newByKey.ContainsKey(key)) {
                    continue;
                }
                newByKey.Add(key, row);
                GDbTypeDictionary old;
                if (oldByKey.TryGetValue(key, out old)) {
                    updated.Add(new KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>(old, row));
                } else {
                    inserted.Add(row);
                }
            }
            deleted = new List<GDbTypeDictionary>();
            foreach (KeyValuePair<string, GDbTypeDictionary> entry in oldByKey) {
                if (!newByKey.ContainsKey(entry.Key)) {
                    deleted.Add(entry.Value);
                }
            }
        }

        private static string RowKey(GDbTypeDictionary row, string[] pkColumns) {
            List<string> parts = new List<string>();
            foreach (string column in pkColumns ?? new string[0]) {
                IGDbType value;
                parts.Add(row.TryGetValue(column, out value) && value != null && !value.IsNull ? Convert.ToString(value.DbValue) : "\u0000");
            }
            return string.Join("\u0001", parts);
        }
    }
}
