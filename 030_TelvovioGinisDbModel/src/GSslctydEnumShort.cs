/*
 * Maps three options between a short database code, a Czech label and a lowercase XML key.
 * Instances are created once as static fields and register themselves in _enums from the
 * constructor. Implicit casts and the Parse, GetFromXml and GetFromShort methods resolve codes or
 * keys back to those instances and yield null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    public class GSslctydEnumShort : GDbEnumShort, IGDbEnumShort
    {
        /// <summary>
        /// Initialized before the instance fields because it appears above them; moving it below
        /// would leave it null when the constructors call Add.
        /// </summary>
        protected static readonly IDictionary<short, GSslctydEnumShort> _enums = new Dictionary<short, GSslctydEnumShort>();

        public static IDictionary<short, GSslctydEnumShort> Enums
        {
            get { return _enums; }
        }
        
        /// <summary>
        /// Code 0 is the default short value, so an uninitialized short converts to Spojita.
        /// </summary>
        public static readonly GSslctydEnumShort Spojita = new GSslctydEnumShort(0, "Spojitá řada", "spojita");
        public static readonly GSslctydEnumShort Nespojita = new GSslctydEnumShort(10, "Nespojitá řada", "nespojita");
        public static readonly GSslctydEnumShort Kombinovana = new GSslctydEnumShort(20, "Kombinovaná řada", "kombinovana");

        protected GSslctydEnumShort(short a_value, String a_value_txt, String a_k_xml)
        {
            _value = a_value;
            _k_xml = a_k_xml;
            _value_txt = a_value_txt;
                
            _enums.Add(a_value, this);
        }

        public static implicit operator GInt16(GSslctydEnumShort v_enum)
        {
            // A null instance throws here, as its code is read directly.
            return new GInt16(v_enum._value);
        }

        public static implicit operator GSslctydEnumShort(GInt16 a_value)
        {
            GSslctydEnumShort item;
                    
            _enums.TryGetValue(a_value.BaseValue, out item);
                    
            return item;
        }

        public static implicit operator short (GSslctydEnumShort v_enum)
        {
            return v_enum._value;
        }

        public static implicit operator GSslctydEnumShort(short a_value)
        {
            GSslctydEnumShort item;

            // TryGetValue leaves item null on a miss, so casting 30 gives null.
            _enums.TryGetValue(a_value, out item);

            return item;
        }

        public override String ToString()
        {
            // Gives the XML key, e.g. kombinovana for code 20, which is also what the string
            // conversion returns.
            return _k_xml;
        }

        public static implicit operator string (GSslctydEnumShort a_enum)
        {
            return a_enum?.ToString();
        }

        /// <summary>
        /// Matches case-insensitively under the current culture, so NESPOJITA finds Nespojita; null
        /// input short-circuits to null.
        /// </summary>
        public static GSslctydEnumShort Parse(String a_k_xml)
        {
            return a_k_xml != null
                       ? _enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml,
                               StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        public static GSslctydEnumShort Parse(short a_value)
        {
            return a_value;
        }
        public static GSslctydEnumShort GetFromXml(String a_k_xml)
        {
            return a_k_xml != null
                       ? Enums.Values.FirstOrDefault(
                           item => a_k_xml.Equals(
                               item._k_xml, StringComparison.CurrentCultureIgnoreCase))
                       : null;
        }

        /// <summary>
        /// Checks ContainsKey before the indexer, since the indexer throws on a missing key; code
        /// 30 returns null.
        /// </summary>
        public static GSslctydEnumShort GetFromShort(short a_index)
        {
            if (Enums.ContainsKey(a_index))
            {
                return Enums[a_index];
            }
            return null;
        }
    }
}
