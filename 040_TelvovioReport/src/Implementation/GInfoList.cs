using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Text;
using Telvovio.General;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Readonly seznam všech dvojic informací názvů a hodnot stávajícího stromu.
    /// </summary>
    [SecurityCritical]
    public class GInfoList : GBaseList<string, string>, IGInfoList
    {
        /// <summary>
        /// Used with RepString in every interface method that returns strings to native callers.
        /// </summary>
        private IGNativeStringOwner owner;
        /// <summary>
        /// Kontruktor objektu informací s inicializací daty z předaného slovníku.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="d">Zrojový slovník</param>
        public GInfoList(IGNativeStringOwner owner, IDictionary<string, string> d) : base(d)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Kontruktor objektu informací s inicializací daty z IGInfoList.
        /// </summary>
        /// <param name="owner">Přidružená pouzdro pro SanboxVariables.</param>
        /// <param name="input">Zrojový seznam</param>
        public GInfoList(IGNativeStringOwner owner, IGInfoList input)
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
                // Pairs go into d and l together, so l keeps the input's index order. A repeated
                // name makes the dictionary add throw.
                KeyValuePair<string, string> pair = new KeyValuePair<string,string>(k, v);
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
        int IGInfoList.getCount(out int cnt)
        {
            cnt = Count;
            return 0;
        }

        /// <summary>
        /// Vrací dvojici hodnot z daného indexu.
        /// </summary>
        /// <param name="index">[in] Index prvku.</param>
        /// <param name="name">[out] Jméno.</param>
        /// <param name="value">[out] Hodnota.</param>
        public void getItem(int index, out string name, out string value)
        {
            // Unlike the interface version, this throws for an out-of-range index and returns raw
            // strings without RepString.
            KeyValuePair<string, string> pair = l[index];
            name = pair.Key;
            value = pair.Value;
        }

        /// <summary>
        /// Vrací dvojici hodnot z daného indexu.
        /// </summary>
        /// <param name="index">[in] Index prvku.</param>
        /// <param name="name">[out] Jméno.</param>
        /// <param name="value">[out] Hodnota.</param>
        /// <returns>0 při platném indexu, 1 při indexu mimo rozsah.</returns>
        [SecurityCritical]
        int IGInfoList.getItem(int index, out string name, out string value)
        {
            // Out-of-range indexes, negatives included, give 1 and null outputs rather than an
            // exception.
            if (index < 0 || index >= Count)
            {
                name = null;
                value = null;
                return 1;
            }
            KeyValuePair<string, string> pair = l[index];
            name = GNativeStringCache.RepString(owner, pair.Key);
            value = GNativeStringCache.RepString(owner, pair.Value);
            return 0;
        }

        /// <summary>
        /// Vrací hodnotu daného informačního řádku podle jména dvojice.
        /// </summary>
        /// <param name="name">[in] Jménu dvojice.</param>
        /// <returns>Hodnota dvojice nebo null.</returns>
        public string getInfo(string name)
        {
            string val;
            // Returns the raw stored string, so null means either a missing name or a stored null
            // value.
            if (d.TryGetValue(name, out val))
            {
                return val;
            }
            return null;
        }

        /// <summary>
        /// Vrací hodnotu daného informačního řádku podle jména dvojice.
        /// </summary>
        /// <param name="name">[in] Jménu dvojice.</param>
        /// <param name="value">[out] Hodnota dvojice nebo null.</param>
        /// <returns>0 pokud existuje, 1 pokud ne</returns>
        [SecurityCritical]
        public int getInfo(string name, out string value)
        {
            string val;
            // Here status 1 marks a missing name, and found values go through RepString.
            if (d.TryGetValue(name, out val))
            {
                value = GNativeStringCache.RepString(owner, val);
                return 0;
            }
            value = null;
            return 1;
        }

        /// <summary>
        /// Převádí dvojice hodnot stávajícího stromu do jednoho textového bloku.
        /// </summary>
        /// <param name="buffer">[in] Stringbuilder.</param>
        /// <param name="size">[in] Maximální délka textu, kterou chce parser převést.</param>
        /// <returns>0 při OK.</returns>
        [SecurityCritical]
        int IGInfoList.convertToText(StringBuilder buffer, int size)
        {
            // An empty list leaves buffer unchanged and still returns 0.
            foreach (var item in l)
            {
                // Each pair becomes key=value| with no escaping, so pairs a=1 and b=2 give
                // "a=1|b=2|", including the trailing bar, appended after any text already in
                // buffer.
                buffer.AppendFormat("{0}={1}|", item.Key, item.Value);
            }
            if (size >= 0 && buffer.Length > size)
            {
                buffer.Length = size;
            }
            return 0;
        }
    }
}
