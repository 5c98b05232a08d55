namespace Telvovio.Ginis.DbModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	
	
	/// <summary><b>Hodnotový výčet db - výčtové vlastnosti typových spisů</b>
	/// <br />Struktura <c>GSslCpdt.Typ_deniku</c>, obsah <c>Group</c>:
	/// <br /><table class="GinisDb"><tr>
	/// <th>Id<br /><i>int16</i></th>
	/// <th>Popis položky [název v demo XML]</th><th>Název v DB</th></tr>
	/// <tr>
	/// <td class="tcc">0</td>
	/// <td>Běžný deník [denik_bezny]<br />
	/// <span>Standardní deník, neslouží pro evidenci typových spisů. Odpovídá zadávání do jakékoliv spisové služby.</span></td>
	/// <td>denik_bezny</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">1</td>
	/// <td>Deník typových spisů [denik_typovych_spisu]<br />
	/// <span>Slouží k vedení hlavních typových spisů (pracovních postupů, náležitostí, výkresů dílů, apod.).</span></td>
	/// <td>denik_typovych_spisu</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">2</td>
	/// <td>Deník součástí typových spisů [denik_soucasti]<br />
	/// <span>Slouží k vedení typových spisů tvořících součást jiného typového spisu (např. atestace součásti).</span></td>
	/// <td>denik_soucasti</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">3</td>
	/// <td>Deník dílů typových spisů [denik_dilu]<br />
	/// <span>Slouží k vedení typových spisů tvořících součást typového spisu a tím určují proces příjmu součástí do výroby (např. korespondence k projektu dílu od konstruktéra k technologovi).</span></td>
	/// <td>denik_dilu</td>
	/// </tr>
	/// </table></summary>
	public class GSslcpdtEnumShort : GDbEnumShort, IGDbEnumShort
	{
		#region constructors
		/// <summary>Vyjmenovaný typ - adaptér na položku z enum-u</summary>
		protected GSslcpdtEnumShort(short a_value, string a_value_txt, string a_k_xml)
		{
			// Each instance registers itself in _enums, so only values built through this
			// constructor can be found by the conversions, Parse and GetFromShort. Instances exist
			// only as the four static fields below, created once when the type initializes.
			_value = a_value;
			_k_xml = a_k_xml;
			_value_txt = a_value_txt;
			// Dictionary.Add throws ArgumentException on a duplicate id, so two members sharing a
			// number fail type initialization instead of one silently replacing the other. _enums
			// must stay declared above the static members: static initializers run in textual
			// order, and otherwise _enums would still be null here.
			_enums.Add(a_value, this);
		}
		#endregion
		
		#region operators
		/// <summary>Implicitní konverze <see cref="GSslcpdtEnumShort"/> -&gt; základní numerická db datová s. c. c. č. int16</summary>
		public static implicit operator GInt16(GSslcpdtEnumShort v_enum) { return new GInt16(v_enum._value); }
		/// <summary>Implicitní konverze základní numerická db datová s. c. c. č. int16 -&gt; <see cref="GSslcpdtEnumShort"/></summary>
		public static implicit operator GSslcpdtEnumShort(GInt16 a_value)
		{
			// An id with no registered member, for example 7, yields null rather than an
			// exception, so callers must check the result.
			GSslcpdtEnumShort result = null;
			// BaseValue is used as the dictionary key, so the lookup uses the same numbering as
			// the short conversion below.
			_enums.TryGetValue(a_value.BaseValue, out result);
			return result;
		}
		
		/// <summary>Implicitní konverze <see cref="GSslcpdtEnumShort"/> -&gt; nativní c# datový typ <c>short</c></summary>
		public static implicit operator short(GSslcpdtEnumShort v_enum) { return v_enum._value; }
		/// <summary>Implicitní konverze nativní c# datový typ <c>short</c> -&gt; <see cref="GSslcpdtEnumShort"/></summary>
		public static implicit operator GSslcpdtEnumShort(short a_value)
		{
			// Same rule as the GInt16 conversion: an unknown id gives null. Parse(short) and
			// GetFromShort give the same results as this.
			GSslcpdtEnumShort result = null;
			_enums.TryGetValue(a_value, out result);
			return result;
		}
		
		/// <summary>Převod na string, v podstatě jen typový wrap nad <see cref="GSslcpdtEnumShort._k_xml"/></summary>
		public override string ToString() { return _k_xml; }
		
		/// <summary>Implicitní konverze <see cref="GSslcpdtEnumShort"/> -&gt; nativní c# datový typ <c>string</c></summary>
		public static implicit operator string(GSslcpdtEnumShort a_enum) { return a_enum != null ? a_enum.ToString() : null; }
		
		/// <summary>Parsování/konverze na <see cref="GSslcpdtEnumShort"/> z <see cref="GSslcpdtEnumShort._k_xml"/></summary>
		/// <param name="a_k_xml">Povinný. Hledaná hodnota v <see cref="GSslcpdtEnumShort._k_xml"/></param>
		public static GSslcpdtEnumShort Parse(string a_k_xml) { return a_k_xml != null ? _enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null; }
		
		/// <summary>Parsování/konverze na <see cref="GSslcpdtEnumShort"/> z <see cref="GInt16"/></summary>
		/// <param name="a_value">Povinný. Hledaná hodnota v <see cref="GInt16"/></param>
		public static GSslcpdtEnumShort Parse(short a_value) { return (GSslcpdtEnumShort)a_value; }
		#endregion
		
		#region static methods
		/// <summary>Lokalizace hodnoty <see cref="GSslcpdtEnumShort._k_xml"/> v příslušném enum výčtu</summary>
		/// <param name="a_k_xml">hledaná hodnota</param>
		public static GSslcpdtEnumShort GetFromXml(string a_k_xml) { return a_k_xml != null ? Enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null; }
		
		/// <summary>Lokalizace prvku v enum výčtu podle hodnoty int16 <see cref="GSslcpdtEnumShort._value"/></summary>
		/// <param name="a_index">hledaný id integer prvku v enum výčtu</param>
		public static GSslcpdtEnumShort GetFromShort(short a_index)
		{
			// Returns null for any id outside 0 to 3; Enums[a_index] alone would throw
			// KeyNotFoundException for those.
			if (Enums.ContainsKey(a_index)) return Enums[a_index];
			else                            return null;
		}
		
		/// <summary>Interní výčet registrovaných tříd</summary>
		public static IDictionary<short, GSslcpdtEnumShort> Enums { get { return _enums; } }
		#endregion
		
		#region fields
		/// <summary>Interní výčet registrovaných tříd</summary>
		protected static readonly IDictionary<short, GSslcpdtEnumShort> _enums = new Dictionary<short, GSslcpdtEnumShort>();
		
		/// <summary>Populovaný prvek výčtu <c>GSslCpdt.Typ_deniku</c>: <b>Běžný deník</b> <i>(popis: Standardní deník, neslouží pro evidenci typových spisů. Odpovídá zadávání do jakékoliv spisové služby.)</i></summary>
		public static readonly GSslcpdtEnumShort DenikBezny = new GSslcpdtEnumShort(0, "Běžný deník", "denik_bezny");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdt.Typ_deniku</c>: <b>Deník typových spisů</b> <i>(popis: Slouží k vedení hlavních typových spisů (pracovních postupů, náležitostí, výkresů dílů, apod.).)</i></summary>
		public static readonly GSslcpdtEnumShort DenikTypovychSpisu = new GSslcpdtEnumShort(1, "Deník typových spisů", "denik_typovych_spisu");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdt.Typ_deniku</c>: <b>Deník součástí typových spisů</b> <i>(popis: Slouží k vedení typových spisů tvořících součást jiného typového spisu (např. atestace součásti).)</i></summary>
		public static readonly GSslcpdtEnumShort DenikSoucasti = new GSslcpdtEnumShort(2, "Deník součástí typových spisů", "denik_soucasti");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdt.Typ_deniku</c>: <b>Deník dílů typových spisů</b> <i>(popis: Slouží k vedení typových spisů tvořících součást typového spisu a tím určují proces příjmu součástí do výroby (např. korespondence k projektu dílu od konstruktéra k technologovi).)</i></summary>
		public static readonly GSslcpdtEnumShort DenikDilu = new GSslcpdtEnumShort(3, "Deník dílů typových spisů", "denik_dilu");
		#endregion
	} // GSslcpdtEnumShort
}
