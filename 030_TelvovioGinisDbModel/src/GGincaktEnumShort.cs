/*
 * Defines a fixed set of state codes, each instance pairing a short database value with a Czech
 * display text and an XML key, and converts between these forms. Every constructor call registers
 * its instance in the shared _enums dictionary, so the static fields below fill the table as the
 * type initializes. All lookups, meaning the implicit casts, Parse, GetFromXml and GetFromShort,
 * read from that table and return null for an unknown code or key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    public partial class GGincaktEnumShort : GDbEnumShort, IGDbEnumShort
    {
        /// <summary>
        /// Must stay declared above the instance fields: static initializers run in textual order,
        /// and the constructors add to this dictionary.
        /// </summary>
        protected static readonly IDictionary<short, GGincaktEnumShort> _enums = new Dictionary<short, GGincaktEnumShort>();

        public static IDictionary<short, GGincaktEnumShort> Enums
        {
            get { return _enums; }
        }
        
        /// <summary>
        /// Codes are keys of _enums, so each must be unique; a repeated code makes Add throw during
        /// type initialization.
        /// </summary>
        public static readonly GGincaktEnumShort Active = new GGincaktEnumShort(100, "aktivní", "aktivni");
        public static readonly GGincaktEnumShort Pripraven = new GGincaktEnumShort(300, "připraven", "pripraven");
        public static readonly GGincaktEnumShort Inactive = new GGincaktEnumShort(500, "neaktivní", "neaktivni");
        public static readonly GGincaktEnumShort Draft = new GGincaktEnumShort(600, "návrh", "navrh");
        public static readonly GGincaktEnumShort Zrusen = new GGincaktEnumShort(900, "zrušen", "zrusen");
        // An accounting period's state beside Active (GGinsobd): no source gives their codes, so they
        // take the next free ones after 900.
        public static readonly GGincaktEnumShort Budouci = new GGincaktEnumShort(901, "budoucí", "budouci");
        public static readonly GGincaktEnumShort Predesle = new GGincaktEnumShort(902, "předešlé", "predesle");

        protected GGincaktEnumShort(short a_value, String a_value_txt, String a_k_xml)
        {
            _value = a_value;
            _k_xml = a_k_xml;
            _value_txt = a_value_txt;
                
            _enums.Add(a_value, this);
        }

        public static implicit operator GInt16(GGincaktEnumShort v_enum)
        {
            return new GInt16(v_enum._value);
        }

        public static implicit operator GGincaktEnumShort(GInt16 a_value)
        {
            GGincaktEnumShort item;
                    
            // An unknown code leaves item at null, so casting 200 yields null rather than
            // throwing.
            _enums.TryGetValue(a_value.BaseValue, out item);
                    
            return item;
        }

        /// <summary>
        /// Reads the field directly, so a null instance throws here, whereas the string conversion
        /// below passes null through.
        /// </summary>
        public static implicit operator short (GGincaktEnumShort v_enum)
        {
            return v_enum._value;
        }

        public static implicit operator GGincaktEnumShort(short a_value)
        {
            GGincaktEnumShort item;

            _enums.TryGetValue(a_value, out item);

            return item;
        }

        /// <summary>
        /// Returns the XML key, so Active prints as aktivni rather than its code 100 or its Czech
        /// text.
        /// </summary>
        public override String ToString()
        {
            return _k_xml;
        }

        public static implicit operator string (GGincaktEnumShort a_enum)
        {
            return a_enum?.ToString();
        }

        /// <summary>
        /// Scans all values linearly, comparing case-insensitively under the current culture, so
        /// AKTIVNI finds Active; a null or unmatched key gives null.
        /// </summary>
        public static GGincaktEnumShort Parse(String a_k_xml)
        {
            return a_k_xml != null
                       ? _enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml,
                               StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        /// <summary>
        /// Relies on the implicit short conversion, so an unregistered code returns null.
        /// </summary>
        public static GGincaktEnumShort Parse(short a_value)
        {
            return a_value;
        }
        public static GGincaktEnumShort GetFromXml(String a_k_xml)
        {
            return a_k_xml != null
                       ? Enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml, StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        /// <summary>
        /// Checks ContainsKey before the indexer, because the indexer throws on a missing key.
        /// </summary>
        public static GGincaktEnumShort GetFromShort(short a_index)
        {
            if (Enums.ContainsKey(a_index))
            {
                return Enums[a_index];
            }
            return null;
        }
    }
}
