/*
 * Defines a fixed yes/no set keyed by short, No = 0 and Yes = 1, each with a display text and an
 * XML text. Each constructor call registers its instance in the shared _enums dictionary, and
 * every lookup by number or by XML text reads that dictionary. A lookup returns null when nothing
 * matches, rather than building a new instance.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    ///  This class represents the gincpan enum.
    /// </summary>
    public partial class GGincpanEnumShort : GDbEnumShort, IGDbEnumShort
    {
        public static IDictionary<short, GGincpanEnumShort> Enums
        {
            get { return _enums; }
        }

        protected GGincpanEnumShort(short a_value, string a_value_txt, string a_k_xml)
        {
            _value = a_value;
            _k_xml = a_k_xml;
            _value_txt = a_value_txt;
            // Dictionary.Add throws on a repeated key, so two instances can't share a value.
            _enums.Add(a_value, this);
        }

        public static implicit operator GInt16(GGincpanEnumShort v_enum)
        {
            return new GInt16(v_enum._value);
        }

        public static implicit operator GGincpanEnumShort(GInt16 a_value)
        {
            GGincpanEnumShort value;
            // A missing key leaves value null, so a GInt16 of 2 converts to null.
            _enums.TryGetValue(a_value.BaseValue, out value);
            return value;
        }

        public static implicit operator short(GGincpanEnumShort v_enum)
        {
            return v_enum._value;
        }

        public static implicit operator GGincpanEnumShort(short a_value)
        {
            GGincpanEnumShort value;
            _enums.TryGetValue(a_value, out value);
            return value;
        }

        public override string ToString()
        {
            return _k_xml;
        }

        public static implicit operator string(GGincpanEnumShort a_enum)
        {
            return a_enum == null ? (string)null : a_enum.ToString();
        }

        public static GGincpanEnumShort Parse(string a_k_xml)
        {
            // The match ignores case under the current culture, so "ANO" gives Yes, and a null or
            // unknown text gives null.
            return a_k_xml == null ? null : _enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, System.StringComparison.CurrentCultureIgnoreCase));
        }

        public static GGincpanEnumShort Parse(short a_value)
        {
            return a_value;
        }

        /// <summary>
        /// Static initializers run in text order, so this must stay above No and Yes; declared
        /// after them, the constructor would call Add on a null dictionary.
        /// </summary>
        protected static readonly IDictionary<short, GGincpanEnumShort> _enums = new Dictionary<short, GGincpanEnumShort>();

        public static readonly GGincpanEnumShort No  = new GGincpanEnumShort(0,"Ne","ne");
        public static readonly GGincpanEnumShort Yes = new GGincpanEnumShort(1,"Ano","ano");

        public static GGincpanEnumShort GetFromXml(string a_k_xml)
        {
            return a_k_xml == null ? null : Enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, System.StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Get enum from short
        /// </summary>
        public static GGincpanEnumShort GetFromShort(short a_index)
        {
            if (Enums.ContainsKey(a_index))
                return Enums[a_index];
            else return null;
        }

    }
}
