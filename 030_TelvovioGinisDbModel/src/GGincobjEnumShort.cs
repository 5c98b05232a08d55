/*
 * Defines a fixed set of object kinds as singletons. Each one pairs a short code with a display
 * text and a table name, which is also its string form. It can also carry a second table name, an
 * ix key, a segment path, preset record keys and a URL fragment. While the static fields are
 * initialized, every instance registers itself by its short code in one static dictionary, and all
 * lookups go through that dictionary: the conversions from short, both Parse overloads, GetFromXml
 * and GetFromShort. The optional keys are read through properties that throw when an entry lacks
 * them, so callers can check IsIxsType or IsIdSeg first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
	/// The short code, display text and string key are stored in the inherited fields _value,
	/// _value_txt and _k_xml, which every constructor below fills in. This type adds the shared
	/// registry, the optional per-entry keys and the conversions. Because the constructors are
	/// protected, new entries come only from the static fields below or from derived types, and any
	/// derived type's instances are registered in the same dictionary.
	/// </summary>
	public class GGincobjEnumShort : GDbEnumShort, IGDbEnumShort
	{


		#region PROMENNE

		/// <summary>
		/// Set only by the five- and six-argument constructors, from a_ix (for example "SG" for
		/// Ginsorj). It stays null for entries built with three or four arguments, and Ix throws
		/// while it is null.
		/// </summary>
		protected string _ix;
		/// <summary>
		/// The second table name, set only by the five- and six-argument constructors (for example
		/// "ginrorj" alongside "ginsorj"). IsIxsType tests whether it is non-null.
		/// </summary>
		protected string _r_tab_name;
		/// <summary>
		/// Every constructor sets this and _k_xml from the same a_tab_name, so STabName and
		/// ToString return the same string.
		/// </summary>
		protected string _s_tab_name;
		/// <summary>
		/// Filled by the six-argument constructor, by the four-argument one, or by an entry's
		/// object initializer. An object initializer runs after the constructor body, so it
		/// overrides the null the constructor assigned.
		/// </summary>
		protected string _id_seg;
		/// <summary>
		/// No constructor touches this or the next two fields. They are assigned only in the
		/// entries' object initializers and otherwise stay null, which makes their getters throw.
		/// </summary>
		protected string _ixs_neurceno;
		protected string _ixs_nezarazeno;
		protected string _ixs_vse;

		/// <summary>
		/// This must be declared above the entries. Static field initializers run in textual order,
		/// so if it came later it would still be null when the first constructor called Add. Add
		/// also throws on a short code that is already present, and any exception here fails the
		/// type's initialization, so every later use of the type fails as well.
		/// </summary>
		protected static readonly IDictionary<short, GGincobjEnumShort> _enums = new Dictionary<short, GGincobjEnumShort>();
		#endregion

		/// <summary>
		/// Only a null value throws. The exception carries a fixed error code, the resource code,
		/// the entry's display text and the property name, so the message identifies the entry. For
		/// the entries in this type, Ix is set exactly when IsIxsType is true, because the
		/// constructors assign _ix and _r_tab_name together.
		/// </summary>
		public string Ix
		{
			get
			{
				if (_ix == null)
					throw new GNotImplementedException((int)GeneralErrorsEnum.enumIxNenalezen, (int)MessageCodeEnum.GENERAL_ERROR_RESX, _value_txt, "Ix");
				return _ix;
			}
		}


		/// <summary>
		/// Unlike Ix, this returns null instead of throwing when the entry has no second table; for
		/// example, Ginvinu yields null.
		/// </summary>
		public string RTabName
		{
			get
			{
				return _r_tab_name;
			}
		}


		/// <summary>
		/// Always equals ToString() for entries built here, since both come from the constructor's
		/// a_tab_name.
		/// </summary>
		public string STabName => _s_tab_name;

		/// <summary>
		/// Worked example: Ginsorj was built with six arguments, so this is true and Ix returns
		/// "SG". Gindpro was built with three, so this is false and Ix would throw.
		/// </summary>
		public bool IsIxsType => _r_tab_name != null;


		/// <summary>
		/// Throws only on null. Ginsorj returns "ORJ/@" from its constructor. Sslsspz gets its
		/// value from an object initializer. Ginducf gets it through the four-argument constructor,
		/// where the fourth string is the segment, not a second table name.
		/// </summary>
		public string IdSeg
		{
			get
			{
				if (_id_seg == null)
					throw new GNotImplementedException((int)GeneralErrorsEnum.enumIdSegNenalezen, (int)MessageCodeEnum.GENERAL_ERROR_RESX, _value_txt, "IdSeg");
				return _id_seg;
			}
		}


		/// <summary>
		/// This uses a whitespace test while IdSeg tests only for null. A true result therefore
		/// guarantees that IdSeg will not throw, but a segment made of blanks would make this false
		/// while IdSeg still returns it.
		/// </summary>
		public bool IsIdSeg
		{
			get
			{
				return !String.IsNullOrWhiteSpace(_id_seg);
			}
		}


		/// <summary>
		/// Any non-null value is returned as it is, including the empty or single-space strings
		/// some entries assign; only entries that never set the field reach the throw.
		/// </summary>
		public string IxsNeurceno
		{
			get
			{
				if (_ixs_neurceno == null)
					throw new GNotImplementedException((int)GeneralErrorsEnum.enumKodProkladuNenalezen, (int)MessageCodeEnum.GENERAL_ERROR_RESX, _value_txt, "IxsNeurceno");
				return _ixs_neurceno;
			}
		}


		/// <summary>
		/// Among the entries here, only Ginsusr, Ginsorj, Ginsfun and Ginspod assign this, so for
		/// every other entry it throws.
		/// </summary>
		public string IxsNezarazeno
		{
			get
			{
				if (_ixs_nezarazeno == null)
					throw new GNotImplementedException((int)GeneralErrorsEnum.enumIxsNezarazenoNenalezen, (int)MessageCodeEnum.GENERAL_ERROR_RESX, _value_txt, "IxsNezarazeno");
				return _ixs_nezarazeno;
			}
		}

		/// <summary>
		/// The record that stands for "all" (a default that admits every value); throws when the type has none.
		/// </summary>
		public string IxsVse
		{
			get
			{
				// It reuses the same error code as IxsNeurceno, so only the property name passed
				// in tells the two failures apart. Srvstyp is the only entry here that sets the
				// value.
				if (_ixs_vse == null)
					throw new GNotImplementedException((int)GeneralErrorsEnum.enumKodProkladuNenalezen, (int)MessageCodeEnum.GENERAL_ERROR_RESX, _value_txt, "IxsVse");
				return _ixs_vse;
			}
		}

		/// <summary>
		/// Never throws. Entries whose object initializer does not assign _url_part return the
		/// empty string from the field's initializer, not null.
		/// </summary>
		public string UrlPart
		{
			get
			{
				return _url_part;
			}
		}

		/// <summary>
		/// Returns the registry object itself, so a caller sees, and could change, the same
		/// dictionary that the conversions and Parse search.
		/// </summary>
		public static IDictionary<short, GGincobjEnumShort> Enums
		{
			get
			{
				return _enums;
			}
		}


		/// <summary>
		/// Reads _value straight from the operand, so converting a null entry throws
		/// NullReferenceException. A new wrapper is created on every conversion.
		/// </summary>
		public static implicit operator GInt16(GGincobjEnumShort v_enum)
		{
			return new GInt16(v_enum._value);
		}


		/// <summary>
		/// TryGetValue leaves v_enum null when the code is not registered. An unknown BaseValue
		/// therefore converts to null instead of throwing.
		/// </summary>
		public static implicit operator GGincobjEnumShort(GInt16 a_value)
		{
			GGincobjEnumShort v_enum;
			// Reading _enums forces type initialization first, so every entry declared below is
			// already registered when this lookup runs.
			_enums.TryGetValue(a_value.BaseValue, out v_enum);
			return v_enum;
		}


		/// <summary>
		/// A null operand throws NullReferenceException, because _value is read without a check.
		/// </summary>
		public static implicit operator short(GGincobjEnumShort v_enum)
		{
			return v_enum._value;
		}


		/// <summary>
		/// Worked example: (short)150 converts to Ginsorj and (short)60 converts to Ginsusr, while
		/// a code with no entry, such as 1, converts to null. The caller must handle a null result.
		/// </summary>
		public static implicit operator GGincobjEnumShort(short a_value)
		{
			GGincobjEnumShort v_enum;
			_enums.TryGetValue(a_value, out v_enum);
			return v_enum;
		}


		/// <summary>
		/// Returns the table name, which several entries share. For example, every Ginspar_* entry
		/// and Ginspar return "ginspar", so this string does not identify a single entry the way
		/// the short code does.
		/// </summary>
		public override string ToString()
		{
			return _k_xml;
		}


		/// <summary>
		/// This is the only conversion here that accepts null; it maps null to null instead of
		/// throwing.
		/// </summary>
		public static implicit operator string(GGincobjEnumShort a_enum)
		{
			return a_enum != null ? a_enum.ToString() : null;
		}


		/// <summary>
		/// Scans every registered value with a culture-aware, case-insensitive comparison, so
		/// Parse("GINSORJ") returns Ginsorj. A null argument returns null without scanning, and no
		/// match also returns null. When several entries share the table name (the "ginspar" or
		/// "ginsmbx" groups), only the first one met in the dictionary's enumeration is returned.
		/// </summary>
		public static GGincobjEnumShort Parse(string a_k_xml)
		{
			// The comparison calls Equals on a_k_xml rather than on each item's key, so items
			// whose _k_xml is null are skipped without an exception.
			return a_k_xml != null ? _enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null;
		}


		/// <summary>
		/// This works through the implicit conversion from short, so it returns null for an
		/// unregistered code instead of throwing.
		/// </summary>
		public static GGincobjEnumShort Parse(short a_value)
		{
			return a_value;
		}


		/// <summary>
		/// Gives the same result as Parse(string). It searches the same dictionary through the
		/// Enums property, with the same case-insensitive, first-match rule and the same null
		/// handling.
		/// </summary>
		public static GGincobjEnumShort GetFromXml(string a_k_xml)
		{
			return a_k_xml != null ? Enums.Values.FirstOrDefault(item => a_k_xml.Equals(item._k_xml, StringComparison.CurrentCultureIgnoreCase)) : null;
		}


		/// <summary>
		/// Does a ContainsKey check and then an indexer read on the same dictionary, so it returns
		/// the same entry, or null, as Parse(short).
		/// </summary>
		public static GGincobjEnumShort GetFromShort(short a_index)
		{
			if (Enums.ContainsKey(a_index))
				return Enums[a_index];
			return null;
		}


		#region GGincobjEnumShort
		/// <summary>
		/// Each declaration constructs an entry and registers it under its code, in the order
		/// written. The argument count picks the constructor and so decides which keys exist: three
		/// arguments give only the table name; four add a segment path; five add a second table
		/// name and an ix; six add all of them. The braces that follow are object initializers,
		/// which run after registration. This entry has code 0 and the table name "x".
		/// </summary>
		public static readonly GGincobjEnumShort InternalUndefined = new GGincobjEnumShort(0,"Interní objekt aplikace", "x");
		/// <summary>
		/// Built with five arguments, so IsIxsType is true and Ix is "0A". Its object initializer
		/// sets both preset record keys and the URL fragment; IdSeg stays null, so IsIdSeg is
		/// false.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsusr = new GGincobjEnumShort(60,"Konfigurační skupiny", "ginsusr", "ginrusr", "0A")
		{ _ixs_neurceno = "00000A00000M", _ixs_nezarazeno = "00000A00002C", _url_part = "AdmKonfiguracniSkupina" };
		public static readonly GGincobjEnumShort Ginsins = new GGincobjEnumShort(90,"Instance programové fáze", "ginsins", "ginrins", "0I","ORJ/@")
		{ _ixs_neurceno = "00000I00000I", _url_part = "ProgramovaInstance" };
		public static readonly GGincobjEnumShort Ginsref = new GGincobjEnumShort(130,"Osoby", "ginsref", "ginrref", "SR", "REF/@") {
			_ixs_neurceno = "0000SR00000B",
			_url_part = "AdmOsoba"
		};
		/// <summary>
		/// Worked example of the six-argument form: STabName "ginsorj", RTabName "ginrorj", Ix "SG"
		/// and IdSeg "ORJ/@" come from the constructor. IxsNeurceno, IxsNezarazeno and UrlPart come
		/// from the initializer, and every getter on this entry returns without throwing. Ginsins
		/// uses the same segment path "ORJ/@".
		/// </summary>
		public static readonly GGincobjEnumShort Ginsorj = new GGincobjEnumShort(150,"Organizační jednotky", "ginsorj", "ginrorj", "SG", "ORJ/@") { 
			_ixs_neurceno = "0000SG00000C", 
			_ixs_nezarazeno = "0000SG000017",
		_url_part = "OrganizacniJednotkaNew"};
		public static readonly GGincobjEnumShort Ginsfun = new GGincobjEnumShort(140,"Funkční místo", "ginsfun", "ginrfun", "SF","FUN/@") { 
			_ixs_neurceno = "0000SF00000Z",
		    _ixs_nezarazeno = "0000SF00001U",
		    _url_part = "AdmFunkcniMisto"};
		public static readonly GGincobjEnumShort Ginspod = new GGincobjEnumShort(160,"Spisový uzel", "ginspod", "ginrpod", "SS","POD/@") { 
			_ixs_neurceno = "0000SS00000O",
			_ixs_nezarazeno = "0000SS00001J",
		    _url_part = "AdmSpisovyUzel"};
		/// <summary>
		/// Its string form is "ginsesu", so Parse("ginsesu") and GetFromXml("ginsesu") return this
		/// entry.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsisu = new GGincobjEnumShort(180,"Interní subjekt", "ginsesu", "ginresu", "SE","ESU/@") { 
			_ixs_neurceno = "0000SE00000M",
			_url_part = "AdmInterniSubjekt"};
		public static readonly GGincobjEnumShort Ginvinu = new GGincobjEnumShort(370,"Vazba instance na konfigurační skupinu", "ginvinu")
		{ _url_part = "AdmKonfiguracniSkupinaProgramovaInstance" };
		public static readonly GGincobjEnumShort Ginvzas = new GGincobjEnumShort(760,"Zástupy", "ginvzas") { _url_part = "Zastup" };
		/// <summary>
		/// This and the other "ginspar" entries differ only in code, text and URL fragment.
		/// Converting them to string and back with Parse may yield a different member of the group,
		/// so they should be passed around by their short codes.
		/// </summary>
		public static readonly GGincobjEnumShort Ginspar_ins = new GGincobjEnumShort(620,"Parametr systému pro instance prog.fází", "ginspar") { _url_part = "AdmParametrGlobal" };

		public static readonly GGincobjEnumShort Ginspar_ico = new GGincobjEnumShort(1165, "Parametr pro IČO", "ginspar") { _url_part = "AdmParametrGlobal" };
		public static readonly GGincobjEnumShort Ginspar_lic = new GGincobjEnumShort(1160, "Parametr pro LIC", "ginspar") { _url_part = "AdmParametrGlobal" };

		public static readonly GGincobjEnumShort Ginspar_faz = new GGincobjEnumShort(5291, "Parametr pro fázi", "ginspar") { _url_part = "AdmParametrGlobal" };

		public static readonly GGincobjEnumShort Ginspar_glob = new GGincobjEnumShort(2985, "Parametr systému pro globální úroveň", "ginspar") { _url_part = "AdmParametrGlobal" };
		public static readonly GGincobjEnumShort Ginspar_fun = new GGincobjEnumShort(1198, "Parametr systému pro funkční místa", "ginspar") { _url_part = "AdmParametrGlobal" };
		public static readonly GGincobjEnumShort Ginspar_den = new GGincobjEnumShort(2979, "Parametr systému pro knihu", "ginspar") { _url_part = "AdmParametrGlobal" };
		public static readonly GGincobjEnumShort Ginshvl = new GGincobjEnumShort(3180, "Hodnota vlastnosti", "ginshvl") { _url_part = "AdmVlastnostHodnota" };
		public static readonly GGincobjEnumShort Gincfaz = new GGincobjEnumShort(640,"Programová fáze", "gincfaz") { _url_part = "ProgramovaFaze" };
		public static readonly GGincobjEnumShort Ginszah = new GGincobjEnumShort(8830, "Zakázané heslo", "ginszah") { _url_part = "AdmZakazaneHeslo" };
		public static readonly GGincobjEnumShort Sslstyp = new GGincobjEnumShort(680,"Typ písemnosti", "sslstyp", "sslrtyp", "04","ZSSLSTYP/@") { 
			_ixs_neurceno = "00000400000G",
		    _url_part = "AdmTypDokumentu"};
		public static readonly GGincobjEnumShort Ssldtyp = new GGincobjEnumShort(681, "Oprávnění k druhu (typu dokumentu)", "ssldtyp") { _url_part = "AdmOpravneniDruhuDokumentu"};
		public static readonly GGincobjEnumShort Gincufu = new GGincobjEnumShort(1196,"Úrovně funkčních míst", "gincufu") { _url_part = "AdmUrovenFunkcnihoMista" };
		public static readonly GGincobjEnumShort Sslszvs = new GGincobjEnumShort(1199,"Způsoby vyřízení", "sslszvs", "sslrzvs", "AWV","ZSSLSZVS/@") { 
			_ixs_neurceno = "0000AWV00009", 
			_url_part = "AdmZpusobVyrizeni"};
		public static readonly GGincobjEnumShort Ginsbud = new GGincobjEnumShort(1310, "Budova", "ginsbud") { _ixs_neurceno = " ", _url_part= "AdmBudova" };
		public static readonly GGincobjEnumShort Ginssbu = new GGincobjEnumShort(3160, "Segmenty budovy", "ginssbu") { _ixs_neurceno = " ", _url_part = "SegmentBudovy" };
		public static readonly GGincobjEnumShort Ginsmis = new GGincobjEnumShort(1320, "Místnost", "ginsmis") { _ixs_neurceno = " ", _url_part = "Mistnost" };
		public static readonly GGincobjEnumShort Ginqmis = new GGincobjEnumShort(2824, "Přístupový klíč místnosti", "ginqmis") { _ixs_neurceno = "", _url_part = "AdmPristupovyKlicMistnosti" };
		public static readonly GGincobjEnumShort Ginqsbu = new GGincobjEnumShort(10180, "Přístupový klíč segmentu budovy", "ginqsbu") { _ixs_neurceno = "", _url_part = "AdmPristupovyKlicSegmentu" };
		public static readonly GGincobjEnumShort Ginssgn = new GGincobjEnumShort(10190, "Podpis osoby", "ginssgn") { _ixs_neurceno = "", _url_part = "AdmPodpisOsoby" };
		public static readonly GGincobjEnumShort Ginqbud = new GGincobjEnumShort(2823, "Přístupový klíč budovy", "ginqbud") { _ixs_neurceno = "", _url_part = "AdmPristupovyKlicBudovy" };
		/// <summary>
		/// Three-argument form with the segment supplied by the initializer, so IsIxsType is false
		/// while IsIdSeg is true and IdSeg returns "ZSSLSSPZ/@".
		/// </summary>
		public static readonly GGincobjEnumShort Sslsspz = new GGincobjEnumShort(690,"Spisový znak", "sslsspz") { 
			_url_part = "SpisoveZnaky",
		    _id_seg = "ZSSLSSPZ/@" };
		public static readonly GGincobjEnumShort Sslsspl = new GGincobjEnumShort(700,"Spisový plán", "sslsspl") { 
		    _url_part = "SpisovePlany",
		    _id_seg = "ZSSLSSPL/@" };
		public static readonly GGincobjEnumShort Sslsumi = new GGincobjEnumShort(2810,"Operativní umístění spisového uzlu", "sslsumi") { _url_part = "UmiUzlu" };
		public static readonly GGincobjEnumShort Sslsump = new GGincobjEnumShort(3090,"Operativní umístění", "sslsump", "sslrumi", "AWM", "ZSSLSUMP/@") { 
			_ixs_neurceno = "0000AWM00000",	
		    _url_part = "Umisteni" };
		public static readonly GGincobjEnumShort Ginsvla = new GGincobjEnumShort(3170, "Vlastnosti", "ginsvla", "ginrvla", "00V","ZGINSVLA/@") { 
			_ixs_neurceno = "000000V0000B",
		    _url_part = "Vlastnosti"};
		public static readonly GGincobjEnumShort Ginspro = new GGincobjEnumShort(3205, "Profily vlastností", "ginspro", "ginrpro", "00P","ZGINSPRO/@") { 
			_ixs_neurceno = "000000P0000T",
		    _url_part = "ProfilyVlastnosti"};
		public static readonly GGincobjEnumShort Gindpro = new GGincobjEnumShort(3215, "Obsah profilu vlastností", "gindpro");
		public static readonly GGincobjEnumShort Ginsstv = new GGincobjEnumShort(3190, "Struktura vlastností", "ginsstv", "ginrstv", "00S", "ZGINSSTV/@") { 
			_ixs_neurceno = "000000S00008",
		    _url_part = "AdmStrukturaVlastnosti"};
		public static readonly GGincobjEnumShort Gindstv = new GGincobjEnumShort(3200, "Obsah struktury vlastností", "gindstv");
		public static readonly GGincobjEnumShort Wflscau = new GGincobjEnumShort(3420,"Certifikační autorita", "wflscau", "wflrcau", "AWK"){ 
			_ixs_neurceno = "0000AWK00002",
			_url_part = "Autority" };
		public static readonly GGincobjEnumShort Wflsdpo = new GGincobjEnumShort(8440,"Šablona elektronických podpisů", "wflsdpo", "wflrdpo", "AW4") { 
			_ixs_neurceno = "0000AW40000I", 
			_url_part = "AdmSablonaElektronickychPodpisu" };
		public static readonly GGincobjEnumShort Ginvtvl = new GGincobjEnumShort(3490,"Vazba vlastnosti na typ dokumentu", "ginvtvl");
		public static readonly GGincobjEnumShort Ginsurl = new GGincobjEnumShort(3360,"URL webové aplikace", "ginsurl") { _url_part = "AdmUrlWeboveAplikace" };
		public static readonly GGincobjEnumShort Ginvfus = new GGincobjEnumShort(5220,"Povolený spisový uzel funkce", "ginvfus") { _url_part = "AdmPovolenySpisovyUzelFunkce" };
		public static readonly GGincobjEnumShort Ginsurd = new GGincobjEnumShort(4780,"URL další informace programové fáze", "ginsurd") { _url_part = "AdmUrlAdresaDalsiInformaceFaze" };
		public static readonly GGincobjEnumShort Spivmis = new GGincobjEnumShort(3640,"Místnost spisovny", "spivmis");
		public static readonly GGincobjEnumShort Ginvusr = new GGincobjEnumShort(1140,"Vazba funkčního místa na konfigurační skupinu", "ginvusr") { _url_part = "AdmFunkcniMistoKonfiguracniSkupina" };
		public static readonly GGincobjEnumShort Ginhobj = new GGincobjEnumShort(5961,"Historie editace objektů administrace", "ginhobj");
		public static readonly GGincobjEnumShort Wflscer = new GGincobjEnumShort(6700,"Elektronické certifikáty", "wflscer", "wflrcer", "AWC") { 
			_ixs_neurceno = "0000AWC0000A", 
			_url_part = "Certifikaty" };
		public static readonly GGincobjEnumShort Wflvcer = new GGincobjEnumShort(7110,"Elektronické certifikáty osoby", "wflvcer") { _url_part = "CertifikatyOsoby" };
		/// <summary>
		/// Five-argument form without an object initializer: IsIxsType is true and Ix returns "3",
		/// but IxsNeurceno throws and UrlPart is empty.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsaus = new GGincobjEnumShort(8630,"Log uživatelských akcí", "ginsaus", "ginraus", "3");
		public static readonly GGincobjEnumShort Gintses = new GGincobjEnumShort(8640, "Registrovaný konekt GINIS", "gintses");
		public static readonly GGincobjEnumShort Ginstre = new GGincobjEnumShort(4750,"Středisko spisových uzlů", "ginstre", "ginrtre", "00T","ZGINSTRE/@") { 
			_ixs_neurceno = "000000T0000P", 
			_url_part = "StrediskoSpisovychUzlu"};
		public static readonly GGincobjEnumShort Sslvrsu = new GGincobjEnumShort(4895,"Vazba deníku SSL na spisový uzel", "sslvrsu") { _url_part = "DenikyUzlu" };
		public static readonly GGincobjEnumShort Sslvroj = new GGincobjEnumShort(4890,"Vazba deníku SSL na organizační jednotku", "sslvroj") { _url_part = "DenikyOrganizace" };
		public static readonly GGincobjEnumShort Sslvrfu = new GGincobjEnumShort(4260,"Povolené deníky pro funkci", "sslvrfu") { _url_part = "AdmFunkcniMistoDenikSsl" };
		public static readonly GGincobjEnumShort Sslvstu = new GGincobjEnumShort(4250,"Povolené stupně utajení pro deník", "sslvstu") { _url_part = "AdmDenikSslStupenUtajeni" };
		public static readonly GGincobjEnumShort Sslsden = new GGincobjEnumShort(1192,"Deník spisové služby", "sslsden") { 
			_url_part = "DenikySSL",
		    _id_seg = "ZSSLDDEN/@"};
		public static readonly GGincobjEnumShort Ssldden = new GGincobjEnumShort(1193,"Rok podacího deníku", "ssldden") { _url_part = "AdmRokDenikuSsl" };
		public static readonly GGincobjEnumShort Ginspar_tre = new GGincobjEnumShort(5290,"Parametr systému pro středisko spisových uzlů", "ginspar");
		public static readonly GGincobjEnumShort Ginspar = new GGincobjEnumShort(2825,"Parametr systému", "ginspar");
		public static readonly GGincobjEnumShort Gincpar = new GGincobjEnumShort(2984,"Deklarace parametru systému", "gincpar");
		public static readonly GGincobjEnumShort Gincsta = new GGincobjEnumShort(4680,"Stát", "gincsta") { _url_part = "AdmStat" };
		public static readonly GGincobjEnumShort Ginspsc = new GGincobjEnumShort(1120,"Pošta", "ginspsc") { _url_part = "AdmPosta" };
		/// <summary>
		/// This entry and the next two mailbox entries, GinsmbxDs and GinsmbxGex, share the table
		/// name "ginsmbx"; only their short codes tell them apart.
		/// </summary>
		public static readonly GGincobjEnumShort GinsmbxMail = new GGincobjEnumShort(4630,"Mailové poštovní schránky", "ginsmbx");
		public static readonly GGincobjEnumShort Sslvzvs = new GGincobjEnumShort(6060,"Vazba způsobu vyřízení na středisko spisových uzlů", "sslvzvs");
		public static readonly GGincobjEnumShort Sslvtys = new GGincobjEnumShort(6070, "Vazba typu dokumentů na středisko spisových uzlů", "sslvtys");
		public static readonly GGincobjEnumShort GinsmbxDs = new GGincobjEnumShort(6090,"Datové schránky", "ginsmbx");
		public static readonly GGincobjEnumShort GinsmbxGex = new GGincobjEnumShort(6095,"GEX schránky", "ginsmbx");
		public static readonly GGincobjEnumShort Szrsage = new GGincobjEnumShort(7180,"ISZR agendy", "szrsage") { _url_part = "AdmIszrAgenda" };
		public static readonly GGincobjEnumShort Szrsaro = new GGincobjEnumShort(7190,"ISZR role", "szrsaro") { _url_part = "AdmIszrRole" };
		public static readonly GGincobjEnumShort Szrvags = new GGincobjEnumShort(8800,"Vazba střediska a agendy SZR", "szrvags") { _url_part = "AdmIszrUrovenPristupu" };
		public static readonly GGincobjEnumShort Intsrzp = new GGincobjEnumShort(6930,"Dávky RŽP", "intsrzp") { _url_part = "DavkyTelvenia" };
		public static readonly GGincobjEnumShort Rsssrsp = new GGincobjEnumShort(8420,"Dávky RSS", "rsssrsp") { _url_part = "DavkyRss" };
		public static readonly GGincobjEnumShort Ginsevn = new GGincobjEnumShort(8490,"Transakční protokol", "ginsevn") { _url_part = "TraPro" };
		public static readonly GGincobjEnumShort Intddav = new GGincobjEnumShort(8650, "Převodní tabulka externích identifikací", "intddav");
		public static readonly GGincobjEnumShort Gindpoz = new GGincobjEnumShort(8660, "Poznámky administrátora", "gindpoz");
		public static readonly GGincobjEnumShort Ginllog = new GGincobjEnumShort(8670, "Přihlášení uživatele", "ginllog");
		public static readonly GGincobjEnumShort Ginsgdt = new GGincobjEnumShort(8700,"GDT scripty", "ginsgdt", "ginrgdt", "GDT","ZGINSGDT/@") { 
			_ixs_neurceno = "0000GDT0000A", 
			_url_part = "GdtScripts" };
		public static readonly GGincobjEnumShort Ginsucf = new GGincobjEnumShort(8760,"Implementační konfigurace polí", "ginsucf", "ginrucf", "011","ZGINSUCF/@") { 
			_ixs_neurceno = "00000110000U", 
			_url_part = "ImplCfg" };
		/// <summary>
		/// Four arguments choose the segment overload, so "ZGINDUCF/@" becomes IdSeg while RTabName
		/// stays null and IsIxsType is false.
		/// </summary>
		public static readonly GGincobjEnumShort Ginducf = new GGincobjEnumShort(8761,"Implementační konfigurace pole", "ginducf", "ZGINDUCF/@") { _url_part = "ImplCfgField" };
		public static readonly GGincobjEnumShort Gindgdt = new GGincobjEnumShort(8710,"Soubor GDT scriptu", "gindgdt");
		/// <summary>
		/// The codes from 32000 onward sit near the top of the short range. Every literal here must
		/// stay at or below 32767 to convert implicitly to the short parameter, so a larger code
		/// would not compile.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsoka = new GGincobjEnumShort(32000,"Událost kalendáře", "ginsoka", "ginroka", "05");
		public static readonly GGincobjEnumShort Ginvoka = new GGincobjEnumShort(32001,"Vazba události do kalendáře", "ginvoka");
		public static readonly GGincobjEnumShort Sslcpco = new GGincobjEnumShort(32002, "Příznak pouze č.j.", "sslcpco");
		public static readonly GGincobjEnumShort Wflcprv = new GGincobjEnumShort(32003, "Příznak výčtu", "wflcprv");
		public static readonly GGincobjEnumShort Ginsrsx = new GGincobjEnumShort(32004, "Způsob doručení RSX", "ginsrsx");
		public static readonly GGincobjEnumShort Gincakt = new GGincobjEnumShort(32005, "Aktivita", "gincakt");
		public static readonly GGincobjEnumShort Ginszmp = new GGincobjEnumShort(32006, "Změnu provedl", "ginszmp");
		/// <summary>
		/// The only entry that sets the all-values key, so IxsVse returns a value here and throws
		/// for every other entry.
		/// </summary>
		public static readonly GGincobjEnumShort Srvstyp = new GGincobjEnumShort(32007, "Typ dokumentu ADE", "srvstyp") { _ixs_vse = "0000AVT00000" };
		public static readonly GGincobjEnumShort Sslvspl = new GGincobjEnumShort(6050,"Spisové plány pro střediska", "sslvspl") { _url_part = "AdmSpisovyPlanStrediskoSpisovychUzlu" };
		public static readonly GGincobjEnumShort Ginsfor = new GGincobjEnumShort(8450,"Formuláře", "ginsfor", "ginrfor", "00W") { _url_part = "AdmFormular" };
		public static readonly GGincobjEnumShort Wflsssk = new GGincobjEnumShort(8850,"Složky přijatých zpráv (SK)", "wflsssk", "wflrssk", "B71") { _url_part = "SlozkySk" };
		public static readonly GGincobjEnumShort Ginudal = new GGincobjEnumShort(8860,"Upozornění", "ginudal", "ginrdal", "B72");
		public static readonly GGincobjEnumShort Ginudap = new GGincobjEnumShort(8870,"Upozornění pro funkční místo", "ginudap");
		public static readonly GGincobjEnumShort Wflsstp = new GGincobjEnumShort(8444,"Stupeň schválení EPK", "wflsstp") { _url_part = "StupenSchvaleniEpk" };
		public static readonly GGincobjEnumShort Wflssro = new GGincobjEnumShort(7030,"Schvalovací role EPK", "wflssro","wflrsro", "AWQ") { 
			_ixs_neurceno = "0000AWQ0000W", 
			_url_part = "SchvalovaciRoleEpk" };
		public static readonly GGincobjEnumShort Wflvsfu = new GGincobjEnumShort(7120,"Přiřazení funkce k schvalovací roli EPK", "wflvsfu") { _url_part = "FunkceSchvalovaciRoleEpk" };
		public static readonly GGincobjEnumShort Wflsssa = new GGincobjEnumShort(7040,"Schvalovací šablona EPK", "wflsssa","wflrssa", "AWI") { 
			_ixs_neurceno = "0000AWI00004",
		_url_part = "SchvalovaciSablonaEpk"};
		public static readonly GGincobjEnumShort Wflvssa = new GGincobjEnumShort(7050,"Přiřazení funkce ke schvalovací šabloně EPK", "wflvssa") { _url_part = "TypyDokumentuSchvalovaciSablonyEpk" };
		public static readonly GGincobjEnumShort Wflvsrf = new GGincobjEnumShort(7060,"Přiřazení funkce ke schvalovací šabloně EPK", "wflvsrf") { _url_part = "FunkceSchvalovaciSablonyEpk"};
		public static readonly GGincobjEnumShort Wfldssa = new GGincobjEnumShort(7070,"Úkony schvalovací šablony EPK", "wfldssa") { _url_part = "SchvalovaciSablonaEpkUkony" };
		public static readonly GGincobjEnumShort Ginsgrf = new GGincobjEnumShort(8447,"Definice grafu", "ginsgrf", "ginrgrf", "01U") { 
			_ixs_neurceno = "000001U0000J", 
			_url_part = "GrafDefinice" };
		public static readonly GGincobjEnumShort Gindgrf = new GGincobjEnumShort(8451,"Obsah grafu", "gindgrf") { _url_part = "GrafObsah" };
		public static readonly GGincobjEnumShort Wflsfsk = new GGincobjEnumShort(8880,"Formuláře občana SK", "wflsfsk", "wflrfsk", "B70") { 
			_ixs_neurceno = "000001U0000J", 
			_url_part = "FormularSk" };
		public static readonly GGincobjEnumShort Sslscfd = new GGincobjEnumShort(1191,"Konfigurace DRMS", "sslscfd") { _url_part = "KonfiguraceDrms" };
		public static readonly GGincobjEnumShort Wflsulz = new GGincobjEnumShort(4640,"Skupina úložišť", "wflsulz", "wflrulz","AWO"){ 
			_ixs_neurceno = "0000AWO0000Y", 
			_url_part = "EleSkupinaUlozist" };
		public static readonly GGincobjEnumShort Ginssfu = new GGincobjEnumShort(5200,"Skupina funkcí", "ginssfu", "ginrsfu", "01F") { 
			_ixs_neurceno = "000001F0000G", 
			_url_part = "SkupinaFunkci" };
		public static readonly GGincobjEnumShort Gindsfu = new GGincobjEnumShort(5201,"Členové skupiny", "gindsfu") { _url_part = "SkupinaFunkciClen" };
		public static readonly GGincobjEnumShort Ginvsfu = new GGincobjEnumShort(5202,"Práva ke skupině", "ginvsfu") { _url_part = "SkupinaFunkciOpravneni" };
		public static readonly GGincobjEnumShort Wflsser = new GGincobjEnumShort(3000,"Server elektronického úložiště", "wflsser") { _url_part = "EleServer" };
		public static readonly GGincobjEnumShort Wflssez = new GGincobjEnumShort(3001,"Zrcadlo serveru elektronického úložiště", "wflssez") { _url_part = "EleServerMirror" };
		public static readonly GGincobjEnumShort Wflsdis = new GGincobjEnumShort(3010,"Disk elektronického úložiště", "wflsdis") { _url_part = "EleServerDisk" };
		public static readonly GGincobjEnumShort Wflsdiz = new GGincobjEnumShort(3011,"Zrcadlo disku elektronického úložiště", "wflsdiz") { _url_part = "EleServerDiskMirror" };
		public static readonly GGincobjEnumShort Gincevn = new GGincobjEnumShort(8480,"Kategorie událostí", "gincevn") { _url_part = "TraProKategorieUdalosti" };
		public static readonly GGincobjEnumShort Gindevn = new GGincobjEnumShort(8491,"Parametr události", "gindevn") { _url_part = "TraProUdalostParametr" };
		public static readonly GGincobjEnumShort Spivspi = new GGincobjEnumShort(3040,"Fukce spisovny", "spivspi") { _url_part = "FunkcniMistoSpisovna" };
		public static readonly GGincobjEnumShort Ginsico = new GGincobjEnumShort(210, "Interní subjekt", "ginsico") { 
			_ixs_neurceno = "00000000", 
			_url_part = "InterniSubjekt" };
		public static readonly GGincobjEnumShort Spisspi = new GGincobjEnumShort(3020,"Definice spisovny", "spisspi","spirspi", "AWS") { 
			_ixs_neurceno = "0000AWS0000U", 
			_url_part = "Spisovna" };
		public static readonly GGincobjEnumShort Spivktg = new GGincobjEnumShort(8980,"Kategorie dokumentů spisovny", "spivktg") { _url_part = "AdmSpisovnaKategorieDokumentu" };
		public static readonly GGincobjEnumShort Srvvrfu = new GGincobjEnumShort(3120,"Povolené funkce pro plány", "srvvrfu") { _url_part = "AdePovFunkcePlany" };
		public static readonly GGincobjEnumShort Srvspla = new GGincobjEnumShort(3110,"Agendová kniha PLA", "srvspla", "srvrpla", "AVP", "PLA/@") { 
			_ixs_neurceno = "xxx", 
			_url_part = "AdeKnihaPLA" };
		public static readonly GGincobjEnumShort Srvvtip = new GGincobjEnumShort(7440,"Institucionální předpoklad pro PLA", "srvvtip") { _url_part = "AdeInstitutPredpokladPlan" };
		public static readonly GGincobjEnumShort Srvsdde = new GGincobjEnumShort(7430,"Subřada čísel akcí ", "srvsdde") { _url_part = "AdeSubradaCiselAkci" };
		public static readonly GGincobjEnumShort Srvstip = new GGincobjEnumShort(7450,"Typ institucionálního předpokladu ", "srvstip","srvrtip", "AVI", "TIP/@"){
			_ixs_neurceno = "xxx", 
			_url_part = "AdeInstitucionalniPredpoklad" };
		public static readonly GGincobjEnumShort Srvvtyp = new GGincobjEnumShort(8960,"Povolené typy pro institucionální předpoklad ", "srvvtyp") { _url_part = "AdeInstitucionalniPredpoklad"};
		public static readonly GGincobjEnumShort Srvsprr = new GGincobjEnumShort(10000,"Proces realizace položky plánu", "srvsprr", "srvrprr", "AVL", "PRR/@") { 
			_ixs_neurceno = "xxx",
		_url_part = "AdeProcesRealizace"};
		public static readonly GGincobjEnumShort Srvvprr = new GGincobjEnumShort(10010,"Institucionální předpoklady pro proces realizace ", "srvvprr") { _url_part = "AdeInstitutPredpokladProcesRealizace" };
		public static readonly GGincobjEnumShort Srvvprk = new GGincobjEnumShort(10020,"Vazba procesu realizace na knihu ", "srvvprk") { _url_part = "AdeProcesRealizaceKniha" };
		public static readonly GGincobjEnumShort Srvstri = new GGincobjEnumShort(10060,"Třída akce", "srvstri", "srvrtri", "AVN", "TRI/@") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeTridaAkce"};
		public static readonly GGincobjEnumShort Srvvipp = new GGincobjEnumShort(7540,"Vazba institucionálního předpokladu a knihy na funkční místa ", "srvvipp") { _url_part = "AdeInstitutPredpokladKnihaFunkcniMisto" };
		public static readonly GGincobjEnumShort Wflcpos = new GGincobjEnumShort(5890,"Číselník poštovních doručovacích služeb ", "wflcpos") { _url_part = "AdmPostovniSluzbaProZasilky" };
		public static readonly GGincobjEnumShort Wflcdrz = new GGincobjEnumShort(5910,"Druhy poštovních zásilek", "wflcdrz") { _url_part = "AdmDruhZasilky" };
		public static readonly GGincobjEnumShort Wflczpd = new GGincobjEnumShort(5900,"Způsoby doručení", "wflczpd") { _url_part = "AdmZpusobDoruceni" };
		public static readonly GGincobjEnumShort Wflsksl = new GGincobjEnumShort(5920,"Oblíbené kombinace poštovních služeb", "wflsksl") { _url_part = "AdmKombinacePostSluzeb" };
		public static readonly GGincobjEnumShort Wflsssl = new GGincobjEnumShort(5930,"Šablony poštovních zásilek", "wflsssl") { _url_part = "AdmSablonaPostZasilek" };
		public static readonly GGincobjEnumShort Ginscfd = new GGincobjEnumShort(4210,"Konfigurace databáze", "ginscfd") { _url_part = "KonfiguraceJadraGinis" };
		public static readonly GGincobjEnumShort Intsext = new GGincobjEnumShort(3910,"Externí systémy", "intsext", "intrext","AIE","EXT/@") { 
			_ixs_neurceno = "xxx",
			_url_part = "ExterniSystem" };
		public static readonly GGincobjEnumShort Sslvrst = new GGincobjEnumShort(5280, "Deníky povolené pro střediska spisových uzlů", "sslvrst") { 
			_ixs_neurceno = "xxx", 
			_url_part = "AdmDenikSslStrediskoSpisovychUzlu" };
		public static readonly GGincobjEnumShort Ginssag = new GGincobjEnumShort(10030,"Šablony konvence Telvovio", "ginssag");
		public static readonly GGincobjEnumShort Ginsoat = new GGincobjEnumShort(10040, "Tokeny pro OAuth", "ginsoat");
		public static readonly GGincobjEnumShort Ginsoap = new GGincobjEnumShort(10050, "OAuth profily", "ginsoap", "ginroap", "026") { 
			_ixs_neurceno = "xxx", 
			_url_part = "AdmOAuthProfil" };
		public static readonly GGincobjEnumShort Ginsaiv = new GGincobjEnumShort(10170, "OCR vytěžovače", "ginsaiv", "ginraiv", "028") {
			_ixs_neurceno = "xxx", 
			_url_part = "AdmOcrVytezovac" };
		public static readonly GGincobjEnumShort Ginsepa = new GGincobjEnumShort(8550, "Motory pro zpracování EPA", "ginsepa", "ginrepa", "01X") {
			_ixs_neurceno = "xxx",
			_url_part = "AdmMotorZpracovaniEPA" };
		public static readonly GGincobjEnumShort Ginvovp = new GGincobjEnumShort(10070, "Vlastnosti pro typ subjektu a IČO", "ginvovp");
		public static readonly GGincobjEnumShort Ginvovk = new GGincobjEnumShort(10080, "Vlastnost pro obecný objekt", "ginvovk");	
		public static readonly GGincobjEnumShort Ginsvau = new GGincobjEnumShort(10100, "Vault", "ginsvau", "ginrvau", "027") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdmVault"};
		public static readonly GGincobjEnumShort Ginvovl = new GGincobjEnumShort(8910, "Vlastnost pro typ subjektu", "ginvovl");
		public static readonly GGincobjEnumShort Wflsblk = new GGincobjEnumShort(710, "Výběrová skupina ADM", "wflsblk", "wflrblk", "AWB") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdmVyberovaSkupina"};
		public static readonly GGincobjEnumShort Wfldblk = new GGincobjEnumShort(720, "Obsah výběrové skupiny ADM", "wfldblk") { _url_part = "AdmVyberovaSkupinaObsah" };
		public static readonly GGincobjEnumShort Ginvreu = new GGincobjEnumShort(10090, "Úroveň přístupu osoby", "ginvreu") { _url_part = "AdmUrovenPristupuOsoby" };
		public static readonly GGincobjEnumShort Ginvpod = new GGincobjEnumShort(1185, "Spisový uzel pro předávání", "ginvpod") { _url_part = "AdmSpisovyUzelProPredavani" };
		public static readonly GGincobjEnumShort Wflstra = new GGincobjEnumShort(4660, "Trasa workflow", "wflstra", "wflrtra", "AWT") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdmTrasaWorkflow"};
		public static readonly GGincobjEnumShort Wfldtra = new GGincobjEnumShort(4661, "Kroky trasy dokumentu", "wfldtra") { _url_part = "AdmKrokTrasy" };
		public static readonly GGincobjEnumShort Wflvtra = new GGincobjEnumShort(3216, "Trasy pro typy dokumentů", "wflvtra") { _url_part = "AdmTrasaProTypDokumentu" };
		public static readonly GGincobjEnumShort Ekosucs = new GGincobjEnumShort(200, "Středisko účtování", "ekosucs") { _url_part = "AdeUcetniStredisko" };
		public static readonly GGincobjEnumShort Ekoskto = new GGincobjEnumShort(16570, "Kategorie seskupení", "ekoskto", "ekorkto", "AEK") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeKategorieSeskupeni"};
		public static readonly GGincobjEnumShort Ekodkto = new GGincobjEnumShort(16571, "Název úrovně kategorie seskupení", "ekodkto") { _url_part = "AdeUrovenKategorieSeskupeni" };
		public static readonly GGincobjEnumShort Ekosose = new GGincobjEnumShort(16510, "Deklarace obecných seskupení", "ekosose", "ekorose", "0S0") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeDefiniceSeskupeni"};
		public static readonly GGincobjEnumShort Ekodses = new GGincobjEnumShort(16530, "Definice obsahu seskupení", "ekodses") { _url_part = "AdeDefiniceSeskupeniObsah" };
		public static readonly GGincobjEnumShort Ekovfse = new GGincobjEnumShort(3218, "Povolení přístupu", "ekovfse") { _url_part = "AdePovoleniPristupu" };
		public static readonly GGincobjEnumShort Ekovfte = new GGincobjEnumShort(250, "Funkční místa pro nákladová střediska", "ekovfte") { _url_part = "AdeNakladoveStrediskoFunkcniMisto" };
		public static readonly GGincobjEnumShort Ekosuus = new GGincobjEnumShort(3530, "Účtárna", "ekosuus") { _url_part = "AdeUctarna" };
		public static readonly GGincobjEnumShort Ekovucl = new GGincobjEnumShort(3320, "Lokalita střediska účtování - Vlastní nákladové středisko", "ekovucl") { _url_part = "AdeLokalitaStrediskaUctovani" };
		public static readonly GGincobjEnumShort Ekovago = new GGincobjEnumShort(3600, "Úzávěrka agend", "ekovago");
		public static readonly GGincobjEnumShort Ekovfns = new GGincobjEnumShort(220, "Funkce účetního střediska", "ekovfns") { _url_part = "AdeUcetniStrediskoFunkcniMisto" };
		public static readonly GGincobjEnumShort Ekovfus = new GGincobjEnumShort(3540, "Funkce účtárny", "ekovfus") { _url_part = "AdeUctarnaFunkcniMisto" };
		public static readonly GGincobjEnumShort Ekosrea = new GGincobjEnumShort(3280, "Realizátoři", "ekosrea") { _url_part = "AdeRealizator" };
		public static readonly GGincobjEnumShort Ekoskom = new GGincobjEnumShort(2791, "Kompetenti realizátorů", "ekoskom") { _url_part = "AdeKompetentRealizatora" };
		public static readonly GGincobjEnumShort Ekovuvl = new GGincobjEnumShort(3260, "Bankovní účty EKO knih", "ekovuvl") { _url_part = "AdeBankovniUcetEkoKnihy" };
		public static readonly GGincobjEnumShort Szrvfar = new GGincobjEnumShort(10110, "Agendové role funkce", "szrvfar") { _url_part = "AdmAgendovaRoleFunkce" };
		public static readonly GGincobjEnumShort Szrvaro = new GGincobjEnumShort(10120, "Agendy funkce", "szrvaro") { _url_part = "AdmAgendaFunkce" };
		public static readonly GGincobjEnumShort Smlsste = new GGincobjEnumShort(10200, "Šablona pro generování pohledávek", "smlsste", "smlrste", "AST") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeSablonaProGenerovaniPohledavek"};
		public static readonly GGincobjEnumShort Mzasden = new GGincobjEnumShort(10130, "Kniha MZA", "mzasden", "mzarden", "BMJ") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeKnihaMza"};
		public static readonly GGincobjEnumShort Mzavrfu = new GGincobjEnumShort(10140, "Povolené řady pro funkci", "mzavrfu") { _url_part = "AdeKnihaMzaFunkcniMisto" };
		public static readonly GGincobjEnumShort Rzasden = new GGincobjEnumShort(10150, "Kniha RZA", "rzasden", "rzarden", "BNJ") {
			_ixs_neurceno = "xxx",
		    _url_part = "AdeKnihaRza"};
		public static readonly GGincobjEnumShort Rzavrfu = new GGincobjEnumShort(10160, "Povolené řady pro funkci", "rzavrfu") { _url_part = "AdeKnihaRzaFunkcniMisto" };
		public static readonly GGincobjEnumShort Ginskey = new GGincobjEnumShort(2820, "Přístupové klíče", "ginskey") { _url_part = "AdmPristupovyKlic" };
		public static readonly GGincobjEnumShort Ginsfsp = new GGincobjEnumShort(8460, "Formáty souboru dle PRONOM", "ginsfsp") { _url_part = "AdmFormatPronomId" };
		public static readonly GGincobjEnumShort Ginvfms = new GGincobjEnumShort(8470, "Možné migrace formátů", "ginvfms") { _url_part = "AdmDefiniceMigraciPronom" };
		public static readonly GGincobjEnumShort Raksden = new GGincobjEnumShort(10210, "Deníky autorizovaných konverzí", "raksden", "rakrden", "ALD") {
		    _url_part = "AdmDenikRak"};
		public static readonly GGincobjEnumShort Rakvden = new GGincobjEnumShort(10220, "AdmDenikRakFunkcniMisto", "rakvden") { _url_part = "AdmDenikRakFunkcniMisto" };
		/// <summary>
		/// Uses the five-argument constructor and then sets the segment in the initializer, so this
		/// entry has both a second table name with Ix "AW9" and an IdSeg.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsskr = new GGincobjEnumShort(10230, "Skartační režim", "ginsskr", "ginrskr", "AW9") { 
			_url_part = "AdmSkartacniRezim",
			_id_seg = "ZSSLSSKR/@"
		};

		public static readonly GGincobjEnumShort Ginsobd = new GGincobjEnumShort(8982, "AdmEvidencniObdobi", "ginsobd", "ginrobd", "029") {
			_url_part = "AdmEvidencniObdobi"
		};

		public static readonly GGincobjEnumShort Srvsvyb = new GGincobjEnumShort(10240, "Výdajové bloky", "srvsvyb") { _url_part = "AdeVydajovyBlok" };
		public static readonly GGincobjEnumShort Srvsobl = new GGincobjEnumShort(10250, "Oblasti limitů", "srvsobl") { _url_part = "AdeOblastLimitu" };
		public static readonly GGincobjEnumShort Srvvobl = new GGincobjEnumShort(10260, "Funkční místa přiřazená oblastem limitů", "srvvobl") { _url_part = "AdeOblastLimituFunkcniMisto" };
		public static readonly GGincobjEnumShort Srvsobd = new GGincobjEnumShort(10270, "Účetní období SRV", "srvsobd") { _url_part = "AdeSrvUcetniObdobi" };
		/// <summary>
		/// Like Ginsskr, this takes its second table name and ix from the constructor and its
		/// segment from the initializer. It also sets the preset unassigned key, so every key
		/// getter except IxsNezarazeno and IxsVse succeeds.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsspu = new GGincobjEnumShort(8770, "Spouštěcí událost", "ginsspu", "ginrspu", "AW8") {
			_ixs_neurceno = "xxx",
			_url_part = "AdmSpousteciUdalost",
			_id_seg = "ZGINSSPU/@"
		};
		public static readonly GGincobjEnumShort Szrsisu = new GGincobjEnumShort(7290, "ISZR pro interní subjekty", "szrsisu") { _url_part = "AdmIszrInterniSubjekt" };
		public static readonly GGincobjEnumShort Ginlaib = new GGincobjEnumShort(10280, "Logy AIB z DB", "ginlaib") { _url_part = "AdmLogAib" };
		public static readonly GGincobjEnumShort Ginvadi = new GGincobjEnumShort(8840, "IČO pro administrátora", "ginvadi") { _url_part = "AdmFunkcniMistoPovoleneIco" };
		public static readonly GGincobjEnumShort Ginssta = new GGincobjEnumShort(5700, "Pracovní stanice", "ginssta") { _url_part = "AdmPracovniStanice" };
		public static readonly GGincobjEnumShort Ginckat = new GGincobjEnumShort(3340, "Kategorie dokumentů", "ginckat") { _url_part = "AdmKategorieDokumentu" };
		public static readonly GGincobjEnumShort Wflsgra = new GGincobjEnumShort(1194, "Spisový graf", "wflsgra") { _url_part = "AdmSpisovyGraf" };
		public static readonly GGincobjEnumShort Ginctyo = new GGincobjEnumShort(1186, "Typ organizace", "ginctyo") { _ixs_neurceno = "0", _url_part = "AdmTypOrganizace" };
		public static readonly GGincobjEnumShort Szrsprf = new GGincobjEnumShort(8580, "Právní forma dle ISZR", "szrsprf") { _url_part = "AdmPravniFormaISZR" };
		public static readonly GGincobjEnumShort Ginsurp = new GGincobjEnumShort(7172, "Úroveň přístupu ESU", "ginsurp") { _url_part = "AdmEsuUrovenPristupu" };
		public static readonly GGincobjEnumShort Wflszpv = new GGincobjEnumShort(8500, "Způsob zveřejnění", "wflszpv", "wflrzpv", "AW6") {
			_ixs_neurceno = "0000AW60000G",
			_url_part = "AdmZpusobZverejneni"
		};
		public static readonly GGincobjEnumShort Wflsozv = new GGincobjEnumShort(8510, "Operace způsobu zveřejnění", "wflsozv") { _url_part = "AdmOperaceZpusobuZverejneni" };
		public static readonly GGincobjEnumShort Wflvszv = new GGincobjEnumShort(10290, "Vazby způsobu zveřejnění, operace a sestav pro vznik žádosti a vlastní zveřejnění s agendou", "wflvszv") { _url_part = "AdmSestavaProOperaciZpusobuZverejneni" };
		public static readonly GGincobjEnumShort Wflvzpv = new GGincobjEnumShort(10300, "Vazba způsobu zveřejnění na typ písemnosti", "wflvzpv") { _url_part = "AdmPisemnostProOperaciZpusobuZverejneni" };
		public static readonly GGincobjEnumShort Ginsdbp = new GGincobjEnumShort(3570, "Databázový profil", "ginsdbp") { _url_part ="AdmDatabazovyProfil" };
		public static readonly GGincobjEnumShort Wflcktp = new GGincobjEnumShort(8940, "Kategorie typu přílohy", "wflcktp") { _url_part = "AdmKategorieTypuPrilohy" };
		public static readonly GGincobjEnumShort Ginsfap = new GGincobjEnumShort(10310, "Povolené revize aplikací", "ginsfap") { _url_part = "AdmPovolenaRevizeAplikace" };
		public static readonly GGincobjEnumShort Ginlgdt = new GGincobjEnumShort(10320, "Historie spuštění GDZ", "ginlgdt") { _url_part = "AdmHistorieSpusteniGdz" };
		public static readonly GGincobjEnumShort Ginladl = new GGincobjEnumShort(10330, "ADL soubor", "ginladl") { _url_part = "AdmAdlSoubor" };
		public static readonly GGincobjEnumShort Ginsvsk = new GGincobjEnumShort(10340, "Věcná skupina", "ginsvsk", "ginrvsk", "02B", "ZGINSVSK/@") { 
			_url_part = "AdmVecnaSkupina",
			_ixs_neurceno = "xxx"
		};
		/// <summary>
		/// Shares the second table name, ix and segment path with Ginsvsk and Ginsvsk_sou but has
		/// its own table name. Parse can therefore still tell these three apart, while RTabName and
		/// Ix cannot.
		/// </summary>
		public static readonly GGincobjEnumShort Ginsvsk_sab = new GGincobjEnumShort(7140, "Věcná skupina pro typové spisy", "ginsvsk_sab", "ginrvsk", "02B", "ZGINSVSK/@") {
			_url_part = "AdmSablonaTypovehoSpisu",
			_ixs_neurceno = "xxx"
		};
		public static readonly GGincobjEnumShort Ginsvsk_sou = new GGincobjEnumShort(7150, "Součást šablony typového spisu", "ginsvsk_sou", "ginrvsk", "02B", "ZGINSVSK/@") {
			_url_part = "AdmSoucastSablonyTypovehoSpisu",
			_ixs_neurceno = "xxx"
		};
		public static readonly GGincobjEnumShort Ginsspn = new GGincobjEnumShort(10350, "Spisový plán NS 2023", "ginsspn", "ginrspn", "02A")
		{
			_url_part = "AdmSpisovyPlanNS2023",
			_ixs_neurceno = "xxx"
		};

		public static readonly GGincobjEnumShort Wflsepo = new GGincobjEnumShort(3400, "Text odpovědi", "wflsepo") { _url_part = "AdmTextOdpovedi" };
		public static readonly GGincobjEnumShort Wflstys = new GGincobjEnumShort(3380, "Povolené typy souborů pro el. podatelnu", "wflstys") { _url_part = "AdmAkceptovanySouborElPodatelnou" };
		public static readonly GGincobjEnumShort Pscscfa = new GGincobjEnumShort(4530, "Účel konání služební cesty a návštěvy (položky plánu)", "pscscfa") { _url_part = "AdeUcelKonaniSlCestyANavstevy" };
		public static readonly GGincobjEnumShort Ginvvsk = new GGincobjEnumShort(10360, "Oprávnění k věcné skupině", "ginvvsk") { _url_part = "AdmOpravneniKVecneSkupine" };
		public static readonly GGincobjEnumShort Ginvvsr = new GGincobjEnumShort(10370, "Oprávnění k věcné skupin (osoby)", "ginvvsr") { _url_part = "" };
		public static readonly GGincobjEnumShort Gincmej = new GGincobjEnumShort(3620, "Měrná jednotka", "gincmej") { _ixs_neurceno = "0", _url_part = "MajMernaJednotka" };
		public static readonly GGincobjEnumShort Majsel1 = new GGincobjEnumShort(14110, "Externí lokalizace 1", "majsel1") { _ixs_neurceno = "0", _url_part = "MajExterniLokalizace1" };
		public static readonly GGincobjEnumShort Majsel2 = new GGincobjEnumShort(14120, "Externí lokalizace 2", "majsel2") { _ixs_neurceno = "0", _url_part = "MajExterniLokalizace2" };
		public static readonly GGincobjEnumShort Majsel3 = new GGincobjEnumShort(14130, "Externí lokalizace 3", "majsel3") { _ixs_neurceno = "0", _url_part = "MajExterniLokalizace3" };
		public static readonly GGincobjEnumShort Ekosstr = new GGincobjEnumShort(14140, "Evidenční středisko", "ekosstr") { _ixs_neurceno = "0", _url_part = "MajEvidencniStredisko" };
		public static readonly GGincobjEnumShort Majstyz = new GGincobjEnumShort(14150, "Typ zodpovědnosti", "majstyz") { _ixs_neurceno = "0", _url_part = "MajTypZodpovednosti" };
		public static readonly GGincobjEnumShort Majstri = new GGincobjEnumShort(14160, "Materiálová třída", "majstri") { _ixs_neurceno = "0", _url_part = "MajMaterialovaTrida" };
		public static readonly GGincobjEnumShort Ginskov = new GGincobjEnumShort(14170, "Způsob využití", "ginskov") { _ixs_neurceno = "0", _url_part = "MajTypZodpovednosti" };
		public static readonly GGincobjEnumShort Majsktz = new GGincobjEnumShort(14180, "Kategorie zařízení", "majsktz") { _ixs_neurceno = "0", _url_part = "MajKategoreZarizeni" };
		public static readonly GGincobjEnumShort Majstrb = new GGincobjEnumShort(14190, "Třída bezpečnosti", "majstrb") { _ixs_neurceno = "0", _url_part = "MajTridaBezpecnosti" };
		public static readonly GGincobjEnumShort Majsmob = new GGincobjEnumShort(14200, "Mobilita", "majsmob") { _ixs_neurceno = "0", _url_part = "MajMobilita" };
		public static readonly GGincobjEnumShort Majsstp = new GGincobjEnumShort(14210, "Stav po převzetí", "majsstp") { _ixs_neurceno = "0", _url_part = "MajStavPoPrevzeti" };
		public static readonly GGincobjEnumShort Majsrip = new GGincobjEnumShort(14220, "Riziko při poruše", "majsrip") { _ixs_neurceno = "0", _url_part = "MajRizikoPriPoruse" };
		public static readonly GGincobjEnumShort Majspop = new GGincobjEnumShort(14230, "Podmínky provozu", "majspop") { _ixs_neurceno = "0", _url_part = "MajPodminkyProvozu" };
		public static readonly GGincobjEnumShort Ginswgp = new GGincobjEnumShort(7076, "Pracovní skupiny", "ginswgp", "ginrwgp", "WGP") { 
			_url_part = "AdmPracovniSkupina",
			_ixs_neurceno = "xxx"		
		};
		public static readonly GGincobjEnumShort Gindwgp = new GGincobjEnumShort(7077, "Členové pracovních skupin", "gindwgp") { _url_part = "AdmClenPracovniSkupiny" };
		public static readonly GGincobjEnumShort Ginslic = new GGincobjEnumShort(4500, "Licence", "ginslis") { _url_part = "AdmObsahLicCert" };
		#endregion

		/// <summary>
		/// This field is declared after the entries, but instance field initializers run at the
		/// start of every constructor, whatever their textual position. Each entry therefore starts
		/// with the empty string, which its object initializer may then replace.
		/// </summary>
		protected string _url_part="";

		#region CONSTRUCTORS
		/// <summary>
		/// Three-argument form: only the table name is set, so IsIxsType and IsIdSeg are both false
		/// and Ix and IdSeg throw. All four constructors follow the same sequence: set the
		/// inherited fields, register, then set the optional keys.
		/// </summary>
		protected GGincobjEnumShort(short a_value, string a_value_txt, string a_tab_name) {
			_value = a_value;
			_k_xml = a_tab_name;
			_value_txt = a_value_txt;

			// If the code is already registered, Add throws before the remaining fields are set.
			// During static initialization that failure makes the whole type unusable, so each
			// code may appear only once. The dictionary holds the instance from this point on,
			// before its object initializer has run.
			_enums.Add(a_value, this);

			// The table name is stored in both _k_xml and _s_tab_name, so ToString and STabName
			// always agree for instances made here.
			_s_tab_name = a_tab_name;
			_r_tab_name = null;
			_ix = null;
			_id_seg = null;
		}

		/// <summary>
		/// Four-argument form: like the three-argument one, except that the fourth string is kept
		/// as the segment path. RTabName stays null even when the string looks like a table name.
		/// </summary>
		protected GGincobjEnumShort(short a_value, string a_value_txt, string a_tab_name, string a_id_seg)
		{
			_value = a_value;
			_k_xml = a_tab_name;
			_value_txt = a_value_txt;

			_enums.Add(a_value, this);

			_s_tab_name = a_tab_name;
			_r_tab_name = null;
			_ix = null;
			// Saving the segment here lets IdSeg return it without an object initializer, as the
			// Ginducf entry shows.
			_id_seg = a_id_seg;
		}

		/// <summary>
		/// Five-argument form: the second table name and ix are stored together, so IsIxsType true
		/// also means Ix will not throw. The segment is left null unless an object initializer
		/// supplies one.
		/// </summary>
		protected GGincobjEnumShort(short a_value, string a_value_txt, string a_tab_name, string a_r_tab_name, string a_ix) {
			_value = a_value;
			_k_xml = a_tab_name;
			_value_txt = a_value_txt;

			_enums.Add(a_value, this);
		
			_s_tab_name = a_tab_name;
			// A null a_r_tab_name would leave IsIxsType false even though this overload was used;
			// the entries here always pass a non-null name.
			_r_tab_name = a_r_tab_name;
			_ix = a_ix;
			_id_seg = null;
		}

		/// <summary>
		/// Six-argument form: sets every key that a constructor can set, so only the preset record
		/// keys and the URL fragment remain for the object initializer.
		/// </summary>
		protected GGincobjEnumShort(short a_value, string a_value_txt, string a_tab_name, string a_r_tab_name, string a_ix, string a_id_seg) {
			_value = a_value;
			_k_xml = a_tab_name;
			_value_txt = a_value_txt;

			_enums.Add(a_value, this);

			_s_tab_name = a_tab_name;
			_r_tab_name = a_r_tab_name;
			_ix = a_ix;
			// An object initializer that also assigns _id_seg runs after this line, so its value
			// wins over the constructor argument.
			_id_seg = a_id_seg;
		}
		#endregion
	}
}
