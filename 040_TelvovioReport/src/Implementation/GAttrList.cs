using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Readonly seznam všech dvojic atributů názvů a hodnot stávajícího stromu.
    /// </summary>
    [SecurityCritical]
    public class GAttrList : GBaseList<string, string>, IGAttrList
    {
        /// <summary>
        /// Passed to RepString for every string handed out through the native interface methods.
        /// </summary>
        private IGNativeStringOwner owner;

        /// <summary>
        /// Konstruktor objektu atributů s naalokádováním příslušné kapacity.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="capacity">Kapacita seznamu.</param>
        public GAttrList(IGNativeStringOwner owner, int capacity) : base(capacity)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Konstruktor objektu atributů s inicializací daty z předaného slovníku.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="d">Zrojový slovník</param>
        public GAttrList(IGNativeStringOwner owner, IDictionary<string, string> d)
            : base(d)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Konstruktor objektu atributů s inicializací daty z předaného slovníku.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="ht">Zrojový slovník</param>
        public GAttrList(IGNativeStringOwner owner, Hashtable ht) : base(ht.Count)
        {
            this.owner = owner;
            foreach (DictionaryEntry de in ht)
            {
                // A null value throws here, and two keys with equal ToString text, such as 1 and
                // "1", make Add throw.
                d.Add(de.Key.ToString(), de.Value.ToString());
            }
            // l is copied from d after it is filled, so positions follow d's enumeration order.
            l = new List<KeyValuePair<string, string>>(d);
        }

        /// <summary>
        /// Konstruktor objektu atributů s inicializací daty z IGAttrList.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="input">Zrojový seznam</param>
        public GAttrList(IGNativeStringOwner owner, IGAttrList input)
        {
            int count;
            input.getCount(out count);
            this.owner = owner;

            d = new Dictionary<string, string>(count);
            l = new List<KeyValuePair<string, string>>(count);
            
            for (int i = 0; i < count; i++ )
            {
                string k;
                string v;
                input.getItem(i, out k, out v);
                // Each pair goes into both d and l, so l keeps the input's index order while d
                // serves lookup by name. A repeated name makes the dictionary add throw.
                KeyValuePair<string, string> pair = new KeyValuePair<string, string>(k, v);
                ((ICollection<KeyValuePair<string, string>>)d).Add(pair);
                l.Add(pair);
            }
        }

        /// <summary>
        /// Vrací počet uložených dvojic.
        /// </summary>
        /// <param name="cnt">[out] Výstupní parametr, počet uložených dvojic.</param>
        /// <returns>0 při OK, -1 při chybě.</returns>
        [SecurityCritical]
        int IGAttrList.getCount(out int cnt)
        {
            cnt = Count;
            return 0;
        }

        /// <summary>
        /// Vrací dvojicí hodnot z daného indexu.
        /// </summary>
        /// <param name="index">[in] Index prvku.</param>
        /// <param name="name">[out] Jméno.</param>
        /// <param name="value">[out] Hodnota</param>
        /// <returns>0 při platném indexu, 1 při indexu mimo rozsah.</returns>
        [SecurityCritical]
        int IGAttrList.getItem(int index, out string name, out string value)
        {
            // Negative or too-large indexes return 1 with both outputs null instead of throwing to
            // the native caller.
            if (index < 0 || index >= Count)
            {
                name = null;
                value = null;
                return 1;
            }
            KeyValuePair<string, string> pair = l[index];
            // Keys and values leave only through RepString with this list's owner.
            name = GNativeStringCache.RepString(owner, pair.Key);
            value = GNativeStringCache.RepString(owner, pair.Value);
            return 0;
        }

        /// <summary>
        /// Vrací zadaný atribut z daného elementu.
        /// </summary>
        /// <param name="name">[in] Jméno požadovanívo atributu.</param>
        /// <param name="value">[out] Hodnota atributu nebo null.</param>
        /// <returns>0 při OK, 1 při chybě.</returns>
        [SecurityCritical]
        public int getAttribute(string name, out string value)
        {
            string val;
            // A missing name returns 1 with null, and a found value goes through RepString as in
            // getItem.
            if (d.TryGetValue(name, out val))
            {
                value = GNativeStringCache.RepString(owner, val);
                return 0;
            }
            value = null;
            return 1;            
        }
    }
}
