using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// One row of the mzacros code table of roles. This is the Meta of a GMzacrosEnum instance.
	/// </summary>
	[GTable("mzacros", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzacrosDto : IGDto
	{
		/// <summary>
		/// Key column. Its value becomes the enum value through GMzacrosEnum(GMzacrosDto), so it
		/// must be unique across the static fields.
		/// </summary>
		[GKey]
		public GInt16 role_ez;
		/// <summary>
		/// Label column, at most 50 characters. ToString shows it when Meta is set.
		/// </summary>
		[GLength(50)]
		public GString role_ez_txt;
		/// <summary>
		/// Holds a source system code, the same number kind as mzacsys.syst_ez. All roles shown
		/// here use 1.
		/// </summary>
		public GInt16 syst_ez;
		/// <summary>
		/// Description text, capped at 254 characters. The longest descriptions below come close to
		/// that limit.
		/// </summary>
		[GLength(254)]
		public GString popis;
		/// <summary>
		///   ezer value
		/// </summary>
		public GInt16 k_v;
		/// <summary>
		///   ezer key
		/// </summary>
		[GLength(15)]
		public GString k_s;
		/// <summary>
		///   identifikátor v XML
		/// </summary>
		[GLength(254)]
		public GString k_xml;

	}

	/// <summary>
	/// Role	
	/// </summary>
	[GTable("mzacros", DbRefresh = false, DbFromVersion = "390.2.44")]
	public class GMzacrosEnum : GEnum<GMzacrosEnum, GInt16, GMzacrosEnum.Enum>
	{
		/// <summary>
		/// Role row. It is null for instances made from a number that no static field carries, and
		/// ToString then prints the number.
		/// </summary>
		public GMzacrosDto Meta;

		/// <summary>
		/// Parameterless constructor. It sets no value and no Meta.
		/// </summary>
		public GMzacrosEnum()
		{
		}

		/// <summary>
		/// Builds an unlabelled role from a raw value. Meta stays null.
		/// </summary>
		public GMzacrosEnum(GInt16 value) :
			base(value)
		{ }

		/// <summary>
		/// Routed through the short conversion, so SPRAVCE_ZP etc. map to the labelled static
		/// instance. This holds only while the Enum numbers match role_ez in the static fields.
		/// </summary>
		public static implicit operator GMzacrosEnum(GMzacrosEnum.Enum e)
		{ return (GMzacrosEnum)(short)e; }

		/// <summary>
		/// Lookup first, new bare instance on a miss. An unknown role code does not throw, but it
		/// has no label and no description.
		/// </summary>
		public static implicit operator GMzacrosEnum(short s)
		{
			return GEnum<GMzacrosEnum, GInt16, GMzacrosEnum.Enum>.FindByValue(s) ?? new GMzacrosEnum((GInt16)s);
		}
		/// <summary>
		/// Uses DbValue of the wrapper as the lookup key, which is the same key as the short path.
		/// The fallback keeps the wrapper.
		/// </summary>
		public static implicit operator GMzacrosEnum(GInt16 s)
		{
			return GEnum<GMzacrosEnum, GInt16, GMzacrosEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GMzacrosEnum(s);
		}

        /// <summary>
        /// Prints role_ez_txt, for example "Správce zadávacího postupu" for 101. Without Meta it
        /// prints the bare value, for example "112".
        /// </summary>
        public override string ToString() => (string)(Meta?.role_ez_txt ?? (GString)ValueInstance.ToString());

		/// <summary>
		/// Source of every labelled role: the value is taken from role_ez and the row is kept as
		/// Meta.
		/// </summary>
		protected GMzacrosEnum(GMzacrosDto meta) :
			base(meta.role_ez)
		{
			Meta = meta;
		}

		/// <summary>
		/// Allows each static role below to be declared as a GMzacrosDto initializer.
		/// </summary>
		public static implicit operator GMzacrosEnum(GMzacrosDto d)
		{ return new GMzacrosEnum(d); }

        /// <summary>
		/// role_ez  - 101 Správce zadávacího postupu
		///  Role umožňující administraci veřejných zakázek včetně uveřejňování (v systému NEN, na profil zadavatele, do VVZ) a provádění dalších úkonů (např. vypořádání námitek)
		/// <remarks>Enum value is 101</remarks>
		/// </summary>
		public static readonly GMzacrosEnum SPRAVCE_ZP =
			new GMzacrosDto()
			{ 
				role_ez = 101,
				role_ez_txt = "Správce zadávacího postupu",
				syst_ez=1,
				popis = "Role umožňující administraci veřejných zakázek včetně uveřejňování (v systému NEN, na profil zadavatele, do VVZ) a provádění dalších úkonů (např. vypořádání námitek)",
				k_xml = "SPRAVCE_ZP",
			};

		/// <summary>
		/// role_ez  - 102 Pozorovatel
		///  Role slouží pouze k náhledu na informace o administrovaných zadávacích postupech a provedených úkonech zadavatele, neumožňuje provádění úkonů
		/// <remarks>Enum value is 102</remarks>
		/// </summary>
		public static readonly GMzacrosEnum POZOROVATEL_ZAD =
			new GMzacrosDto()
			{ 
				role_ez = 102,
				role_ez_txt = "Pozorovatel",
				syst_ez=1,
				popis = "Role slouží pouze k náhledu na informace o administrovaných zadávacích postupech a provedených úkonech zadavatele, neumožňuje provádění úkonů",
				k_xml = "POZOROVATEL_ZAD",
			};

		/// <summary>
		/// role_ez  - 103 Správce E-aukce
		///  Role umožňující správu E-aukce (tj. specifikace aukční síně, stanovení aukčních kol, určení viditelnosti údajů účastníkům E-aukce aj.)
		/// <remarks>Enum value is 103</remarks>
		/// </summary>
		public static readonly GMzacrosEnum SPR_EAUKCE =
			new GMzacrosDto()
			{ 
				role_ez = 103,
				role_ez_txt = "Správce E-aukce",
				syst_ez=1,
				popis = "Role umožňující správu E-aukce (tj. specifikace aukční síně, stanovení aukčních kol, určení viditelnosti údajů účastníkům E-aukce aj.)",
				k_xml = "SPR_EAUKCE",
			};

		/// <summary>
		/// role_ez  - 104 Pozorovatel E-aukce za zadavatele
		///  Role umožňuje pouze náhled na průběh E-aukce. Neumožňuje uživateli provádět úkony
		/// <remarks>Enum value is 104</remarks>
		/// </summary>
		public static readonly GMzacrosEnum POZ_EAUKCE_ZAD =
			new GMzacrosDto()
			{ 
				role_ez = 104,
				role_ez_txt = "Pozorovatel E-aukce za zadavatele",
				syst_ez=1,
				popis = "Role umožňuje pouze náhled na průběh E-aukce. Neumožňuje uživateli provádět úkony",
				k_xml = "POZ_EAUKCE_ZAD",
			};

		/// <summary>
		/// role_ez  - 105 Administrátor subjektu
		///  Role umožňuje provádět správu organizace (modelování organizační struktury, změnu údajů organizace, registraci osob a přiřazování či odebírání odpovídajících rolí a další úkony)
		/// <remarks>Enum value is 105</remarks>
		/// </summary>
		public static readonly GMzacrosEnum SUPERUZ =
			new GMzacrosDto()
			{ 
				role_ez = 105,
				role_ez_txt = "Administrátor subjektu",
				syst_ez=1,
				popis = "Role umožňuje provádět správu organizace (modelování organizační struktury, změnu údajů organizace, registraci osob a přiřazování či odebírání odpovídajících rolí a další úkony)",
				k_xml = "SUPERUZ",
			};

		/// <summary>
		/// role_ez  - 106 Administrátor organizačního útvaru
		///  Tato role slouží zejména k nastavování přístupových oprávnění v rámci organizačního zařazení uživatele v daném útvaru, případě v útvarech podřízených
		/// <remarks>Enum value is 106</remarks>
		/// </summary>
		public static readonly GMzacrosEnum ADMIN_UTVAR =
			new GMzacrosDto()
			{ 
				role_ez = 106,
				role_ez_txt = "Administrátor organizačního útvaru",
				syst_ez=1,
				popis = "Tato role slouží zejména k nastavování přístupových oprávnění v rámci organizačního zařazení uživatele v daném útvaru, případě v útvarech podřízených",
				k_xml = "ADMIN_UTVAR",
			};

		/// <summary>
		/// role_ez  - 107 Řídící pracovník
		///  Role umožňuje plnou administraci veřejné zakázky (založení VZ, provádění úkonů), vytváření souhrnných statistik, přiřazování rolí Administrátor organizačního útvaru, Správce zadávacího postupu a Pozorovatel
		/// <remarks>Enum value is 107</remarks>
		/// </summary>
		public static readonly GMzacrosEnum RIDICI_PRACOVNIK =
			new GMzacrosDto()
			{ 
				role_ez = 107,
				role_ez_txt = "Řídící pracovník",
				syst_ez=1,
				popis = "Role umožňuje plnou administraci veřejné zakázky (založení VZ, provádění úkonů), vytváření souhrnných statistik, přiřazování rolí Administrátor organizačního útvaru, Správce zadávacího postupu a Pozorovatel",
				k_xml = "RIDICI_PRACOVNIK",
			};

		/// <summary>
		/// role_ez  - 108 Administrátor CZ
		///  Role umožňuje vytvářet centralizované zadávání a zařazovat pověřující zadavatele a provádět další úkony, které neprovádí role Schvalovatel CZ či Účastník CZ
		/// <remarks>Enum value is 108</remarks>
		/// </summary>
		public static readonly GMzacrosEnum ADMIN_CZ =
			new GMzacrosDto()
			{ 
				role_ez = 108,
				role_ez_txt = "Administrátor CZ",
				syst_ez=1,
				popis = "Role umožňuje vytvářet centralizované zadávání a zařazovat pověřující zadavatele a provádět další úkony, které neprovádí role Schvalovatel CZ či Účastník CZ",
				k_xml = "ADMIN_CZ",
			};

		/// <summary>
		/// role_ez  - 109 Schvalovatel CZ
		///  Role je určena pověřujícím zadavatelům a umožňuje provádět úkony ve fázi schvalování po ukončení sběru požadavků
		/// <remarks>Enum value is 109</remarks>
		/// </summary>
		public static readonly GMzacrosEnum SCHVALOVATEL_CZ =
			new GMzacrosDto()
			{ 
				role_ez = 109,
				role_ez_txt = "Schvalovatel CZ",
				syst_ez=1,
				popis = "Role je určena pověřujícím zadavatelům a umožňuje provádět úkony ve fázi schvalování po ukončení sběru požadavků",
				k_xml = "SCHVALOVATEL_CZ",
			};

		/// <summary>
		/// role_ez  - 110 Účastník CZ
		///  Role je určena pro pověřující zadavatele a umožňuje vkládání požadavků na nákup, jejich editaci, komunikaci v CZ aj.
		/// <remarks>Enum value is 110</remarks>
		/// </summary>
		public static readonly GMzacrosEnum UCAST_CZ =
			new GMzacrosDto()
			{ 
				role_ez = 110,
				role_ez_txt = "Účastník CZ",
				syst_ez=1,
				popis = "Role je určena pro pověřující zadavatele a umožňuje vkládání požadavků na nákup, jejich editaci, komunikaci v CZ aj.",
				k_xml = "UCAST_CZ",
			};

		/// <summary>
		/// role_ez  - 111 Metodik
		///  Role umožňuje správu metodických materiálů napříč celou organizací (číselníků, šablon pro generování dokumentů, parametrizaci VZMR). Neumožňuje nahlížení ani správu veřejných zakázek
		/// <remarks>Enum value is 111</remarks>
		/// </summary>
		public static readonly GMzacrosEnum METODIK =
			new GMzacrosDto()
			{ 
				role_ez = 111,
				role_ez_txt = "Metodik",
				syst_ez=1,
				popis = "Role umožňuje správu metodických materiálů napříč celou organizací (číselníků, šablon pro generování dokumentů, parametrizaci VZMR). Neumožňuje nahlížení ani správu veřejných zakázek",
				k_xml = "METODIK",
			};

		#region Generated Constants - Typed Enum
		/// <summary>
		/// Mirror of the static roles. Each number must equal the role_ez of the same-named field,
		/// for example METODIK = 111. A mismatch makes the Enum conversion yield an unlabelled
		/// instance.
		/// </summary>
		public enum Enum : short
		{
			/// <summary>
			/// role_ez  - 101 Správce zadávacího postupu
			///  Role umožňující administraci veřejných zakázek včetně uveřejňování (v systému NEN, na profil zadavatele, do VVZ) a provádění dalších úkonů (např. vypořádání námitek)
			/// </summary>
			SPRAVCE_ZP = 101,
			/// <summary>
			/// role_ez  - 102 Pozorovatel
			///  Role slouží pouze k náhledu na informace o administrovaných zadávacích postupech a provedených úkonech zadavatele, neumožňuje provádění úkonů
			/// </summary>
			POZOROVATEL_ZAD = 102,
			/// <summary>
			/// role_ez  - 103 Správce E-aukce
			///  Role umožňující správu E-aukce (tj. specifikace aukční síně, stanovení aukčních kol, určení viditelnosti údajů účastníkům E-aukce aj.)
			/// </summary>
			SPR_EAUKCE = 103,
			/// <summary>
			/// role_ez  - 104 Pozorovatel E-aukce za zadavatele
			///  Role umožňuje pouze náhled na průběh E-aukce. Neumožňuje uživateli provádět úkony
			/// </summary>
			POZ_EAUKCE_ZAD = 104,
			/// <summary>
			/// role_ez  - 105 Administrátor subjektu
			///  Role umožňuje provádět správu organizace (modelování organizační struktury, změnu údajů organizace, registraci osob a přiřazování či odebírání odpovídajících rolí a další úkony)
			/// </summary>
			SUPERUZ = 105,
			/// <summary>
			/// role_ez  - 106 Administrátor organizačního útvaru
			///  Tato role slouží zejména k nastavování přístupových oprávnění v rámci organizačního zařazení uživatele v daném útvaru, případě v útvarech podřízených
			/// </summary>
			ADMIN_UTVAR = 106,
			/// <summary>
			/// role_ez  - 107 Řídící pracovník
			///  Role umožňuje plnou administraci veřejné zakázky (založení VZ, provádění úkonů), vytváření souhrnných statistik, přiřazování rolí Administrátor organizačního útvaru, Správce zadávacího postupu a Pozorovatel
			/// </summary>
			RIDICI_PRACOVNIK = 107,
			/// <summary>
			/// role_ez  - 108 Administrátor CZ
			///  Role umožňuje vytvářet centralizované zadávání a zařazovat pověřující zadavatele a provádět další úkony, které neprovádí role Schvalovatel CZ či Účastník CZ
			/// </summary>
			ADMIN_CZ = 108,
			/// <summary>
			/// role_ez  - 109 Schvalovatel CZ
			///  Role je určena pověřujícím zadavatelům a umožňuje provádět úkony ve fázi schvalování po ukončení sběru požadavků
			/// </summary>
			SCHVALOVATEL_CZ = 109,
			/// <summary>
			/// role_ez  - 110 Účastník CZ
			///  Role je určena pro pověřující zadavatele a umožňuje vkládání požadavků na nákup, jejich editaci, komunikaci v CZ aj.
			/// </summary>
			UCAST_CZ = 110,
			/// <summary>
			/// role_ez  - 111 Metodik
			///  Role umožňuje správu metodických materiálů napříč celou organizací (číselníků, šablon pro generování dokumentů, parametrizaci VZMR). Neumožňuje nahlížení ani správu veřejných zakázek
			/// </summary>
			METODIK = 111,
		}
		#endregion
	}
}
