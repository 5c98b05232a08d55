using System.Collections.Generic;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// A list of items with lookup by column name, ignoring case.
    /// </summary>
    public class GPredkontaceList : List<GPredkontaceItem>
    {
        /// <summary>
        /// Položka podle názvu sloupce
        /// </summary>
        public GPredkontaceItem this[string s]
        {
            get
            {
                // Linear search where the first match wins. Returns null when no item matches; a
                // null name throws.
                foreach (GPredkontaceItem item in this)
                {
                    if (item.Column.ToLowerInvariant() == s.ToLowerInvariant())
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // When no item for the name exists, the value is appended without checking that
                // its Column equals s.
                if (Exists(s))  //POZOR metoda Exists používá metodu this[string] která vrací null
                {                    
                    this.Remove(this[s]);  
                    this[s] = value;
                }
                else
                {
                    Add(value);
                }
            }
        }

        /// <summary>
        /// Zjistí, zda seznam obsahuje položku pro daný sloupec
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool Exists(string s)
        {
            return this[s] != null;
        }
    }
}
