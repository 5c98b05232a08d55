/*
 * Holds three fixed options, each pairing a short database code with a Czech label and an XML key,
 * and converts between these forms through implicit casts and lookup methods. Constructors
 * register every instance in _enums as the static fields initialize, which is why the dictionary
 * is declared before them. All conversions back to an instance read that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    public class GSslcpuzEnumShort : GDbEnumShort, IGDbEnumShort
    {
        protected static readonly IDictionary<short, GSslcpuzEnumShort> _enums = new Dictionary<short, GSslcpuzEnumShort>();

        public static IDictionary<short, GSslcpuzEnumShort> Enums
        {
            get { return _enums; }
        }
        
        /// <summary>
        /// Code 0 makes a default short convert to Neuzavirat rather than null; only codes absent
        /// from _enums, such as 5, give null.
        /// </summary>
        public static readonly GSslcpuzEnumShort Neuzavirat = new GSslcpuzEnumShort(0, "Uzávěrky nepovoleny", "uzaverky_nepovoleny");
        public static readonly GSslcpuzEnumShort UzaviratNeprecislovat = new GSslcpuzEnumShort(10, "Uzavírat, nepřečíslovávat", "uzavirat_neprecislovat");
        public static readonly GSslcpuzEnumShort UzaviratPrecislovat = new GSslcpuzEnumShort(20, "Uzavírat, přečíslovávat", "uzavirat_precislovat");

        protected GSslcpuzEnumShort(short a_value, String a_value_txt, String a_k_xml)
        {
            _value = a_value;
            _k_xml = a_k_xml;
            _value_txt = a_value_txt;
                
            // Add rejects a duplicate code with an exception, which would abort type
            // initialization.
            _enums.Add(a_value, this);
        }

        public static implicit operator GInt16(GSslcpuzEnumShort v_enum)
        {
            return new GInt16(v_enum._value);
        }

        public static implicit operator GSslcpuzEnumShort(GInt16 a_value)
        {
            GSslcpuzEnumShort item;
                    
            _enums.TryGetValue(a_value.BaseValue, out item);
                    
            return item;
        }

        /// <summary>
        /// Requires a non-null instance; a null one throws on the field access.
        /// </summary>
        public static implicit operator short (GSslcpuzEnumShort v_enum)
        {
            return v_enum._value;
        }

        public static implicit operator GSslcpuzEnumShort(short a_value)
        {
            GSslcpuzEnumShort item;

            _enums.TryGetValue(a_value, out item);

            return item;
        }

        public override String ToString()
        {
            return _k_xml;
        }

        public static implicit operator string (GSslcpuzEnumShort a_enum)
        {
            return a_enum?.ToString();
        }

        /// <summary>
        /// Null or unmatched keys return null; matching ignores case under the current culture, so
        /// Uzavirat_Precislovat finds UzaviratPrecislovat.
        /// </summary>
        public static GSslcpuzEnumShort Parse(String a_k_xml)
        {
            return a_k_xml != null
                       ? _enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml,
                               StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        /// <summary>
        /// Delegates to the implicit short conversion, so an unknown code returns null.
        /// </summary>
        public static GSslcpuzEnumShort Parse(short a_value)
        {
            return a_value;
        }
        /// <summary>
        /// Same lookup as Parse(string), reached through the Enums property.
        /// </summary>
        public static GSslcpuzEnumShort GetFromXml(String a_k_xml)
        {
            return a_k_xml != null
                       ? Enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml, StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        /// <summary>
        /// Gives the same result as Parse(short), testing ContainsKey first so a missing code
        /// returns null instead of throwing.
        /// </summary>
        public static GSslcpuzEnumShort GetFromShort(short a_index)
        {
            if (Enums.ContainsKey(a_index))
            {
                return Enums[a_index];
            }
            return null;
        }
    }
}
