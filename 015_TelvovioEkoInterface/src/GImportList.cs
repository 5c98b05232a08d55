/*
 * A list of import items that adds a string indexer keyed by column name. Lookups compare names
 * case-insensitively, so "Castka" finds an item named "CASTKA".
 */
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    public class GImportList : List<GImportItem>
    {
        /// <summary>
        /// The getter scans linearly and returns the first match, or null when nothing matches.
        /// </summary>
        public GImportItem this[string s]
        {
            get
            {
                foreach (GImportItem i in this)
                {
                    if (i.ColumnName.ToLowerInvariant() == s.ToLowerInvariant())
                        return i;
                }

                return null;
            }
            set
            {
                // When s exists, the first match is removed and the setter calls itself again.
                // This repeats until no item with that name remains, and the value is then
                // appended to the end of the list.
                if (this.Exists(s))
                {
                    Remove(this[s]);
                    this[s] = value;
                }
                else
                {
                    Add(value);
                }
            }
        }

        public bool Exists(string s)
        {
            return this[s] != null;
        }
    }
}
