namespace Telvovio.Ginis.DbModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	
	
	/// <summary><b>Hodnotový výčet db - Způsob číslování spisů typového spisu</b>
	/// <br />Struktura <c>GSslCpdc.Cislovani</c>, obsah <c>Group</c>:
	/// <br /><table class="GinisDb"><tr>
	/// <th>Id<br /><i>int16</i></th>
	/// <th>Popis položky [název v demo XML]</th><th>Název v DB</th></tr>
	/// <tr>
	/// <td class="tcc">0</td>
	/// <td>Číselná řada spisů [spisu]<br />
	/// <span>V rámci číslování jsou využity pouze čísla evidence typu "Spis, Organizační položka NEUVEST". Číslo dokumentu zapíše stejné číslo spisu, jako bylo přiřazeno typovému spisu. Při zakládání nového dokumentu je provedena kontrola existence čísla spisu spolu s přečtením názvu a vlastníka spisu, které se doplní k datům dokumentu za předpokladu, že znění doplňovaných hodnot není zadáno.</span></td>
	/// <td>spisu</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">1</td>
	/// <td>Číselná řada dokumentů [dokumentu]<br />
	/// <span>V rámci číslování jsou využity záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Číslo dokumentu zapíše stejné číslo do čísla evidence z typové evidence označené zaškrtávacím políčkem a to do čísla dokumentu. Spolu s číslem dokumentu napíše do hodnoty Znění evidence (resp. pole Popis dokumentu) Název dokumentu (popis) a do číselné řady spisů (pole Číslo spisu) napíše identifikaci spisu. Zapíše také jméno zakladatele do údaje Opis nebo připisovatele do údaje Připisovatel a to na základě požadavků konfigurace a do stejné hodnoty vpíše i jméno natavitele do údaje Natavitel. Do charakteristiky pro DMS zapíše hodnotu VELKY bez ohledu na konfiguraci. Do času vytvoření navazujícího spisu (resp. do souvisejícího času pro DMS) zapíše čas převzetí originálu na podatelně (konfigurací obsloužený stav). Odkaz v rejstříku spisů na dokument si uchovává v hodnotě Související uloha, která mu slouží k zobrazení dokumentu ve WFS Prohlížeči úloh.
	/// Je nutné vědět, že WFW a PHW zapisují datum do DMS, zatímco ID deníku a číslo hlavní evidence dokumentu zapisují do DMS pouze WFW a ve všech modulech do pole Lze dohledat.</span></td>
	/// <td>dokumentu</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">2</td>
	/// <td>Číselná řada dokumentů a spisů [dokumentu_a_spisu]<br />
	/// <span>V rámci číslování jsou využity záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Forma navazování, obsah vpisovaných hodnot do evidenčních karet, zapisování dat do DMS dokumentu je stejný, jako u číslování dokumentu a spisu.
	/// Rozdíl je v tom, že se číslo dokumentu neshoduje s číslem spisu, na který dokument navazuje. U prvního dokumentu ve spisu a dále v cyklu číslování se inkrementuje číslo dokumentu a číslo spisu a mezi sebou se neshodují. U dalšího dokumentu v rámci spisu se inkrementuje pouze číslo dokumentu.</span></td>
	/// <td>dokumentu_a_spisu</td>
	/// </tr>
	/// <tr>
	/// <td class="tcc">3</td>
	/// <td>Číselná řada spisů odvozená od dokumentů [spisu_od_dokumentu]<br />
	/// <span>V rámci číslování jsou využity pouze záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Číslo dokumentu zapíše do čísla evidence z typové evidence označené zaškrtávacím políčkem a to do čísla dokumentu. Spolu s číslem dokumentu napíše do hodnoty Znění evidence (resp. pole Popis dokumentu) Název dokumentu (popis) a do číselné řady spisů (pole Číslo spisu) napíše identifikaci spisu. Zapíše také jméno zakladatele do údaje Opis nebo připisovatele do údaje Připisovatel a to na základě požadavků konfigurace a do stejné hodnoty vpíše i jméno natavitele do údaje Natavitel. Do DMS zapíše charakteristiku dokumentu VELKY (bez ohledu na konfiguraci). Do času vytvoření navazujícího spisu zapíše čas převzetí originálu na podatelně (konfigurací obsloužený stav). </span></td>
	/// <td>spisu_od_dokumentu</td>
	/// </tr>
	/// </table></summary>
	public class GSslcpdcEnumShort : GDbEnumShort, IGDbEnumShort
	{
		#region constructors
		/// <summary>Vyjmenovaný typ - adaptér na položku z enum-u</summary>
		protected GSslcpdcEnumShort(short a_value, string a_value_txt, string a_k_xml)
		{
			// Same registration pattern as the journal-kind list: the constructor fills _enums, so
			// the four static members below are the whole value set, and lookups never create new
			// instances.
			_value = a_value;
			// _k_xml is what ToString, the string conversion and Parse(string) compare against. It
			// is matched ignoring case under the current culture, so "SPISU" and "spisu" both
			// resolve to Spisu. Keys must therefore differ by more than letter case, or only the
			// first one found would ever be returned.
			_k_xml = a_k_xml;
			_value_txt = a_value_txt;
			// Add throws on a repeated id, which makes a duplicate number fail at type
			// initialization. This only works while _enums is initialized before the static
			// members; moving its declaration below them would leave it null here and make every
			// first use of the class throw TypeInitializationException.
			_enums.Add(a_value, this);
		}
		#endregion
		
		#region operators
		/// <summary>Implicitní konverze <see cref="GSslcpdcEnumShort"/> -&gt; základní numerická db datová s. c. c. č. int16</summary>
		public static implicit operator GInt16(GSslcpdcEnumShort v_enum) { return new GInt16(v_enum._value); }
		/// <summary>Implicitní konverze základní numerická db datová s. c. c. č. int16 -&gt; <see cref="GSslcpdcEnumShort"/></summary>
		public static implicit operator GSslcpdcEnumShort(GInt16 a_value)
		{
			// The conversion from GInt16 does not throw for an unknown id; it returns null. Code
			// that converts a stored column value directly must handle that null, for example when
			// the database holds an id this list does not define.
			GSslcpdcEnumShort result = null;
			_enums.TryGetValue(a_value.BaseValue, out result);
			return result;
		}
		
		/// <summary>Implicitní konverze <see cref="GSslcpdcEnumShort"/> -&gt; nativní c# datový typ <c>short</c></summary>
		public static implicit operator short(GSslcpdcEnumShort v_enum) { return v_enum._value; }
		/// <summary>Implicitní konverze nativní c# datový typ <c>short</c> -&gt; <see cref="GSslcpdcEnumShort"/></summary>
		public static implicit operator GSslcpdcEnumShort(short a_value)
		{
			// Ids 0 to 3 map to Spisu, Dokumentu, DokumentuASpisu and DokumentuOdSpisu; any other
			// short, including negative values, gives null. The reverse conversion to short
			// dereferences the instance, so converting a null back to short throws
			// NullReferenceException, while the conversion to string returns null instead.
			GSslcpdcEnumShort result = null;
			_enums.TryGetValue(a_value, out result);
			return result;
		}
		
		/// <summary>Převod na string, v podstatě jen typový wrap nad <see cref="GSslcpdcEnumShort._k_xml"/></summary>
		public override string ToString() { return _k_xml; }
		
		/// <summary>Implicitní konverze <see cref="GSslcpdcEnumShort"/> -&gt; nativní c# datový typ <c>string</c></summary>
		public static implicit operator string(GSslcpdcEnumShort a_enum) { return a_enum != null ? a_enum.ToString() : null; }
		
		/// <summary>Parsování/konverze na <see cref="GSslcpdcEnumShort"/> z <see cref="GSslcpdcEnumShort._k_xml"/></summary>
		/// <param name="a_k_xml">Povinný. Hledaná hodnota v <see cref="GSslcpdcEnumShort._k_xml"/></param>
		public static GSslcpdcEnumShort Parse(string a_k_xml) { return a_k_xml != null ? _enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null; }
		
		/// <summary>Parsování/konverze na <see cref="GSslcpdcEnumShort"/> z <see cref="GInt16"/></summary>
		/// <param name="a_value">Povinný. Hledaná hodnota v <see cref="GInt16"/></param>
		public static GSslcpdcEnumShort Parse(short a_value) { return (GSslcpdcEnumShort)a_value; }
		#endregion
		
		#region static methods
		/// <summary>Lokalizace hodnoty <see cref="GSslcpdcEnumShort._k_xml"/> v příslušném enum výčtu</summary>
		/// <param name="a_k_xml">hledaná hodnota</param>
		public static GSslcpdcEnumShort GetFromXml(string a_k_xml) { return a_k_xml != null ? Enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null; }
		
		/// <summary>Lokalizace prvku v enum výčtu podle hodnoty int16 <see cref="GSslcpdcEnumShort._value"/></summary>
		/// <param name="a_index">hledaný id integer prvku v enum výčtu</param>
		public static GSslcpdcEnumShort GetFromShort(short a_index)
		{
			// Looks the key up twice, once in ContainsKey and once in the indexer. The result
			// matches the implicit short conversion: the registered member, or null when the id is
			// absent. The null check on the string overloads plays the same role for keys, so a
			// missing XML key and a null argument both end in null.
			if (Enums.ContainsKey(a_index)) return Enums[a_index];
			else                            return null;
		}
		
		/// <summary>Interní výčet registrovaných tříd</summary>
		public static IDictionary<short, GSslcpdcEnumShort> Enums { get { return _enums; } }
		#endregion
		
		#region fields
		/// <summary>Interní výčet registrovaných tříd</summary>
		protected static readonly IDictionary<short, GSslcpdcEnumShort> _enums = new Dictionary<short, GSslcpdcEnumShort>();
		
		/// <summary>Populovaný prvek výčtu <c>GSslCpdc.Cislovani</c>: <b>Číselná řada spisů</b> <i>(popis: V rámci číslování jsou využity pouze čísla evidence typu "Spis, Organizační položka NEUVEST". Číslo dokumentu zapíše stejné číslo spisu, jako bylo přiřazeno typovému spisu. Při zakládání nového dokumentu je provedena kontrola existence čísla spisu spolu s přečtením názvu a vlastníka spisu, které se doplní k datům dokumentu za předpokladu, že znění doplňovaných hodnot není zadáno.)</i></summary>
		public static readonly GSslcpdcEnumShort Spisu = new GSslcpdcEnumShort(0, "Číselná řada spisů", "spisu");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdc.Cislovani</c>: <b>Číselná řada dokumentů</b> <i>(popis: V rámci číslování jsou využity záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Číslo dokumentu zapíše stejné číslo do čísla evidence z typové evidence označené zaškrtávacím políčkem a to do čísla dokumentu. Spolu s číslem dokumentu napíše do hodnoty Znění evidence (resp. pole Popis dokumentu) Název dokumentu (popis) a do číselné řady spisů (pole Číslo spisu) napíše identifikaci spisu. Zapíše také jméno zakladatele do údaje Opis nebo připisovatele do údaje Připisovatel a to na základě požadavků konfigurace a do stejné hodnoty vpíše i jméno natavitele do údaje Natavitel. Do charakteristiky pro DMS zapíše hodnotu VELKY bez ohledu na konfiguraci. Do času vytvoření navazujícího spisu (resp. do souvisejícího času pro DMS) zapíše čas převzetí originálu na podatelně (konfigurací obsloužený stav). Odkaz v rejstříku spisů na dokument si uchovává v hodnotě Související uloha, která mu slouží k zobrazení dokumentu ve WFS Prohlížeči úloh.
		/// Je nutné vědět, že WFW a PHW zapisují datum do DMS, zatímco ID deníku a číslo hlavní evidence dokumentu zapisují do DMS pouze WFW a ve všech modulech do pole Lze dohledat.)</i></summary>
		public static readonly GSslcpdcEnumShort Dokumentu = new GSslcpdcEnumShort(1, "Číselná řada dokumentů", "dokumentu");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdc.Cislovani</c>: <b>Číselná řada dokumentů a spisů</b> <i>(popis: V rámci číslování jsou využity záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Forma navazování, obsah vpisovaných hodnot do evidenčních karet, zapisování dat do DMS dokumentu je stejný, jako u číslování dokumentu a spisu.
		/// Rozdíl je v tom, že se číslo dokumentu neshoduje s číslem spisu, na který dokument navazuje. U prvního dokumentu ve spisu a dále v cyklu číslování se inkrementuje číslo dokumentu a číslo spisu a mezi sebou se neshodují. U dalšího dokumentu v rámci spisu se inkrementuje pouze číslo dokumentu.)</i></summary>
		public static readonly GSslcpdcEnumShort DokumentuASpisu = new GSslcpdcEnumShort(2, "Číselná řada dokumentů a spisů", "dokumentu_a_spisu");
		/// <summary>Populovaný prvek výčtu <c>GSslCpdc.Cislovani</c>: <b>Číselná řada spisů odvozená od dokumentů</b> <i>(popis: V rámci číslování jsou využity pouze záznamy evidence typu "Dokument/Příloha, Organizační položka NEUVEST" a navazující "Spis, Singl". Číslo dokumentu zapíše do čísla evidence z typové evidence označené zaškrtávacím políčkem a to do čísla dokumentu. Spolu s číslem dokumentu napíše do hodnoty Znění evidence (resp. pole Popis dokumentu) Název dokumentu (popis) a do číselné řady spisů (pole Číslo spisu) napíše identifikaci spisu. Zapíše také jméno zakladatele do údaje Opis nebo připisovatele do údaje Připisovatel a to na základě požadavků konfigurace a do stejné hodnoty vpíše i jméno natavitele do údaje Natavitel. Do DMS zapíše charakteristiku dokumentu VELKY (bez ohledu na konfiguraci). Do času vytvoření navazujícího spisu zapíše čas převzetí originálu na podatelně (konfigurací obsloužený stav). )</i></summary>
		public static readonly GSslcpdcEnumShort DokumentuOdSpisu = new GSslcpdcEnumShort(3, "Číselná řada spisů odvozená od dokumentů", "spisu_od_dokumentu");
		#endregion
	} // GSslcpdcEnumShort
}
