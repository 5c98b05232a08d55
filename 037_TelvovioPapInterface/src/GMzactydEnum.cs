using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Typy dokumentace	
	/// </summary>
	[GTable("mzactyd", DbRefresh = false, DbFromVersion = "390.2.44")]
	public class GMzactydEnum : GEnum<GMzactydEnum, GInt16, GMzactydEnum.Enum>
	{
		/// <summary>
		/// Label row for this value, set only when the instance is built from a GMzactydDto.
		/// Instances built from a bare number leave it null, and ToString then shows the number
		/// instead of the label.
		/// </summary>
		public GMzactydDto Meta;

		/// <summary>
		/// Parameterless constructor. It sets no value and no Meta.
		/// </summary>
		public GMzactydEnum()
		{
		}

		/// <summary>
		/// Wraps a raw value without any label row. Meta stays null, so ToString prints the number
		/// itself, for example "101" rather than "Zadávací dokumentace".
		/// </summary>
		public GMzactydEnum(GInt16 value) :
			base(value)
		{ }

		/// <summary>
		/// Goes through the short conversion, so an Enum member maps to its labelled static
		/// instance. This works only while each Enum member's number equals the typ_doza of a
		/// static field. If they drift apart, the lookup misses and a bare instance with no Meta
		/// comes back.
		/// </summary>
		public static implicit operator GMzactydEnum(GMzactydEnum.Enum e)
		{ return (GMzactydEnum)(short)e; }

		/// <summary>
		/// Looks up an existing instance by value first. Only when nothing matches, for example a
		/// code added in the database but not here, does it build a new unlabelled instance, so an
		/// unknown code never throws here.
		/// </summary>
		public static implicit operator GMzactydEnum(short s)
		{
			// Each miss allocates a fresh object. Two conversions of the same unknown code
			// therefore give two distinct instances that both have Meta null.
			return GEnum<GMzactydEnum, GInt16, GMzactydEnum.Enum>.FindByValue(s) ?? new GMzactydEnum((GInt16)s);
		}
		/// <summary>
		/// Same rule as the short conversion. The lookup uses the wrapped database value instead of
		/// the GInt16 wrapper, and the fallback keeps the original wrapper.
		/// </summary>
		public static implicit operator GMzactydEnum(GInt16 s)
		{
			// Converts to GDbType to reach DbValue, so the key matches the one the short
			// conversion uses.
			return GEnum<GMzactydEnum, GInt16, GMzactydEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GMzactydEnum(s);
		}

        /// <summary>
        /// Uses the typ_doza_txt label when Meta is present; otherwise it uses the raw value's
        /// text. Example: a value 150 that has no static field prints "150".
        /// </summary>
        public override string ToString() => (string)(Meta?.typ_doza_txt ?? (GString)ValueInstance.ToString());

		/// <summary>
		/// Used only through the GMzactydDto conversion below. It is what gives the static fields
		/// their labels: the value comes from typ_doza and the whole row is kept as Meta.
		/// </summary>
		protected GMzactydEnum(GMzactydDto meta) :
			base(meta.typ_doza)
		{
			// Keeps a reference to the row, so its text fields stay reachable from the enum
			// instance.
			Meta = meta;
		}

		/// <summary>
		/// Lets the static fields below be written as object initializers. Each one becomes an
		/// instance whose value is typ_doza and whose Meta is that row.
		/// </summary>
		public static implicit operator GMzactydEnum(GMzactydDto d)
		{ return new GMzactydEnum(d); }

        /// <summary>
		/// typ_doza  - 101 Zadávací dokumentace
		///  Zadávací dokumentace (nebo její textová část, § 48 ZVZ). Zadávací dokumentace (podle § 53 odst. 3, § 96 odst. 1 a § 164 odst. 2 ZZVZ)
		/// <remarks>Enum value is 101</remarks>
		/// </summary>
		public static readonly GMzactydEnum Zadavacidokumentace =
			new GMzactydDto()
			{ 
				typ_doza = 101,
				typ_doza_txt = "Zadávací dokumentace",
				syst_ez=1,
				popis = "Zadávací dokumentace (nebo její textová část, § 48 ZVZ). Zadávací dokumentace (podle § 53 odst. 3, § 96 odst. 1 a § 164 odst. 2 ZZVZ)",
				k_xml = "Zadávací dokumentace",
			};

		/// <summary>
		/// typ_doza  - 102 Záznamový soubor
		///  Záznamový soubor
		/// <remarks>Enum value is 102</remarks>
		/// </summary>
		public static readonly GMzactydEnum Zaznamovysoubor =
			new GMzactydDto()
			{ 
				typ_doza = 102,
				typ_doza_txt = "Záznamový soubor",
				syst_ez=1,
				popis = "Záznamový soubor",
				k_xml = "Záznamový soubor",
			};

		/// <summary>
		/// typ_doza  - 103 Písemná výzva ve zjednodušeném podlimitním řízení
		///  Písemná výzva ve zjednodušeném podlimitním řízení dle zákona č. 137 2016 Sb. Výzva k podání nabídek (ve zjednodušeném podlimitním řízení podle § 53 odstvce 1 zákona č. 134 2016 Sb.)
		/// <remarks>Enum value is 103</remarks>
		/// </summary>
		public static readonly GMzactydEnum Pisemnavyzvavezjednodusenempodlimitnimrizeni =
			new GMzactydDto()
			{ 
				typ_doza = 103,
				typ_doza_txt = "Písemná výzva ve zjednodušeném podlimitním řízení",
				syst_ez=1,
				popis = "Písemná výzva ve zjednodušeném podlimitním řízení dle zákona č. 137 2016 Sb. Výzva k podání nabídek (ve zjednodušeném podlimitním řízení podle § 53 odstvce 1 zákona č. 134 2016 Sb.)",
				k_xml = "Písemná výzva ve zjednodušeném podlimitním řízení",
			};

		/// <summary>
		/// typ_doza  - 104 Písemná výzva
		///  Písemná výzva. Bude uveřejněno vždy. Musí být v části zadávací dokumentace
		/// <remarks>Enum value is 104</remarks>
		/// </summary>
		public static readonly GMzactydEnum Pisemnavyzva =
			new GMzactydDto()
			{ 
				typ_doza = 104,
				typ_doza_txt = "Písemná výzva",
				syst_ez=1,
				popis = "Písemná výzva. Bude uveřejněno vždy. Musí být v části zadávací dokumentace",
				k_xml = "Písemná výzva",
			};

		/// <summary>
		/// typ_doza  - 105 Dodatečné informace
		///  Dodatečné informace (zákon č. 137 2006 Sb.). Vysvětlení zadávací dokumentace (podle § 98 zákona č. 134 2016 Sb.). Bude vždy uveřejněno
		/// <remarks>Enum value is 105</remarks>
		/// </summary>
		public static readonly GMzactydEnum Dodatecneinformace =
			new GMzactydDto()
			{ 
				typ_doza = 105,
				typ_doza_txt = "Dodatečné informace",
				syst_ez=1,
				popis = "Dodatečné informace (zákon č. 137 2006 Sb.). Vysvětlení zadávací dokumentace (podle § 98 zákona č. 134 2016 Sb.). Bude vždy uveřejněno",
				k_xml = "Dodatečné informace",
			};

		/// <summary>
		/// typ_doza  - 106 Výzva k podání nabídek na základě rámcové smlouvy
		///  Výzva k podání nabídek na základě rámcové smlouvy
		/// <remarks>Enum value is 106</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakpodaninabideknazakladeramcovesmlouvy =
			new GMzactydDto()
			{ 
				typ_doza = 106,
				typ_doza_txt = "Výzva k podání nabídek na základě rámcové smlouvy",
				syst_ez=1,
				popis = "Výzva k podání nabídek na základě rámcové smlouvy",
				k_xml = "Výzva k podání nabídek na základě rámcové smlouvy",
			};

		/// <summary>
		/// typ_doza  - 107 Oznámení o výběru nejvhodnější nabídky
		///  Oznámení o výběru nejvhodnější nabídky
		/// <remarks>Enum value is 107</remarks>
		/// </summary>
		public static readonly GMzactydEnum Oznameniovyberunejvhodnejsinabidky =
			new GMzactydDto()
			{ 
				typ_doza = 107,
				typ_doza_txt = "Oznámení o výběru nejvhodnější nabídky",
				syst_ez=1,
				popis = "Oznámení o výběru nejvhodnější nabídky",
				k_xml = "Oznámení o výběru nejvhodnější nabídky",
			};

		/// <summary>
		/// typ_doza  - 108 Písemná zpráva zadavatele
		///  Písemná zpráva zadavatele podle zákona č. 17 2006 Sb. Písemná zpráva (podle § 217 zákona č. 134 2016 Sb.)
		/// <remarks>Enum value is 108</remarks>
		/// </summary>
		public static readonly GMzactydEnum Pisemnazpravazadavatele =
			new GMzactydDto()
			{ 
				typ_doza = 108,
				typ_doza_txt = "Písemná zpráva zadavatele",
				syst_ez=1,
				popis = "Písemná zpráva zadavatele podle zákona č. 17 2006 Sb. Písemná zpráva (podle § 217 zákona č. 134 2016 Sb.)",
				k_xml = "Písemná zpráva zadavatele",
			};

		/// <summary>
		/// typ_doza  - 109 Smlouva o sdružení zadavatelů
		///  Smlouva o sdružení zadavatelů
		/// <remarks>Enum value is 109</remarks>
		/// </summary>
		public static readonly GMzactydEnum Smlouvaosdruzenizadavatelu =
			new GMzactydDto()
			{ 
				typ_doza = 109,
				typ_doza_txt = "Smlouva o sdružení zadavatelů",
				syst_ez=1,
				popis = "Smlouva o sdružení zadavatelů",
				k_xml = "Smlouva o sdružení zadavatelů",
			};

		/// <summary>
		/// typ_doza  - 110 Smlouva s dodavatelem
		///  Smlouva s dodavatelem
		/// <remarks>Enum value is 110</remarks>
		/// </summary>
		public static readonly GMzactydEnum Smlouvasdodavatelem =
			new GMzactydDto()
			{ 
				typ_doza = 110,
				typ_doza_txt = "Smlouva s dodavatelem",
				syst_ez=1,
				popis = "Smlouva s dodavatelem",
				k_xml = "Smlouva s dodavatelem",
			};

		/// <summary>
		/// typ_doza  - 111 Dodatek smlouvy
		///  Dodatek smlouvy
		/// <remarks>Enum value is 111</remarks>
		/// </summary>
		public static readonly GMzactydEnum Dodateksmlouvy =
			new GMzactydDto()
			{ 
				typ_doza = 111,
				typ_doza_txt = "Dodatek smlouvy",
				syst_ez=1,
				popis = "Dodatek smlouvy",
				k_xml = "Dodatek smlouvy",
			};

		/// <summary>
		/// typ_doza  - 112 Jiný dokument
		///  Jiný dokument
		/// <remarks>Enum value is 112</remarks>
		/// </summary>
		public static readonly GMzactydEnum Jinydokument =
			new GMzactydDto()
			{ 
				typ_doza = 112,
				typ_doza_txt = "Jiný dokument",
				syst_ez=1,
				popis = "Jiný dokument",
				k_xml = "Jiný dokument",
			};

		/// <summary>
		/// typ_doza  - 113 Výzva k podání nabídky
		/// <remarks>Enum value is 113</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakpodaninabidky =
			new GMzactydDto()
			{ 
				typ_doza = 113,
				typ_doza_txt = "Výzva k podání nabídky",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k podání nabídky",
			};

		/// <summary>
		/// typ_doza  - 114 Výzva k podání předběžné nabídky
		/// <remarks>Enum value is 114</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakpodanipredbeznenabidky =
			new GMzactydDto()
			{ 
				typ_doza = 114,
				typ_doza_txt = "Výzva k podání předběžné nabídky",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k podání předběžné nabídky",
			};

		/// <summary>
		/// typ_doza  - 115 Výzva k poskytnutí plnění
		/// <remarks>Enum value is 115</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakposkytnutiplneni =
			new GMzactydDto()
			{ 
				typ_doza = 115,
				typ_doza_txt = "Výzva k poskytnutí plnění",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k poskytnutí plnění",
			};

		/// <summary>
		/// typ_doza  - 116 Výzva k doplnění nabídky
		/// <remarks>Enum value is 116</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakdoplneninabidky =
			new GMzactydDto()
			{ 
				typ_doza = 116,
				typ_doza_txt = "Výzva k doplnění nabídky",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k doplnění nabídky",
			};

		/// <summary>
		/// typ_doza  - 117 Výzva k předložení návrhu smlouvy
		/// <remarks>Enum value is 117</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakpredlozeninavrhusmlouvy =
			new GMzactydDto()
			{ 
				typ_doza = 117,
				typ_doza_txt = "Výzva k předložení návrhu smlouvy",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k předložení návrhu smlouvy",
			};

		/// <summary>
		/// typ_doza  - 118 Výzva k jednání
		/// <remarks>Enum value is 118</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakjednani =
			new GMzactydDto()
			{ 
				typ_doza = 118,
				typ_doza_txt = "Výzva k jednání",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k jednání",
			};

		/// <summary>
		/// typ_doza  - 119 Výzva k podání žádosti o účast
		/// <remarks>Enum value is 119</remarks>
		/// </summary>
		public static readonly GMzactydEnum Vyzvakpodanizadostioucast =
			new GMzactydDto()
			{ 
				typ_doza = 119,
				typ_doza_txt = "Výzva k podání žádosti o účast",
				syst_ez=1,
				popis = "",
				k_xml = "Výzva k podání žádosti o účast",
			};

		/// <summary>
		/// typ_doza  - 120 Zpráva o hodnocení nabídek
		/// <remarks>Enum value is 120</remarks>
		/// </summary>
		public static readonly GMzactydEnum Zpravaohodnoceninabidek =
			new GMzactydDto()
			{ 
				typ_doza = 120,
				typ_doza_txt = "Zpráva o hodnocení nabídek",
				syst_ez=1,
				popis = "",
				k_xml = "Zpráva o hodnocení nabídek",
			};

		/// <summary>
		/// typ_doza  - 121 Zpráva o hodnocení předběžných nabídek
		/// <remarks>Enum value is 121</remarks>
		/// </summary>
		public static readonly GMzactydEnum Zpravaohodnocenipredbeznychnabidek =
			new GMzactydDto()
			{ 
				typ_doza = 121,
				typ_doza_txt = "Zpráva o hodnocení předběžných nabídek",
				syst_ez=1,
				popis = "",
				k_xml = "Zpráva o hodnocení předběžných nabídek",
			};

		/// <summary>
		/// typ_doza  - 122 Protokol o otevírání nabídek
		/// <remarks>Enum value is 122</remarks>
		/// </summary>
		public static readonly GMzactydEnum Protokolooteviraninabidek =
			new GMzactydDto()
			{ 
				typ_doza = 122,
				typ_doza_txt = "Protokol o otevírání nabídek",
				syst_ez=1,
				popis = "",
				k_xml = "Protokol o otevírání nabídek",
			};

		#region Generated Constants - Typed Enum
		/// <summary>
		/// Plain enum mirror of the static fields above. Each number must match the typ_doza of the
		/// same-named field, for example Zadavacidokumentace = 101 on both sides. Otherwise the
		/// Enum-to-class conversion returns an unlabelled instance.
		/// </summary>
		public enum Enum : short
		{
			/// <summary>
			/// typ_doza  - 101 Zadávací dokumentace
			///  Zadávací dokumentace (nebo její textová část, § 48 ZVZ). Zadávací dokumentace (podle § 53 odst. 3, § 96 odst. 1 a § 164 odst. 2 ZZVZ)
			/// </summary>
			Zadavacidokumentace = 101,
			/// <summary>
			/// typ_doza  - 102 Záznamový soubor
			///  Záznamový soubor
			/// </summary>
			Zaznamovysoubor = 102,
			/// <summary>
			/// typ_doza  - 103 Písemná výzva ve zjednodušeném podlimitním řízení
			///  Písemná výzva ve zjednodušeném podlimitním řízení dle zákona č. 137 2016 Sb. Výzva k podání nabídek (ve zjednodušeném podlimitním řízení podle § 53 odstvce 1 zákona č. 134 2016 Sb.)
			/// </summary>
			Pisemnavyzvavezjednodusenempodlimitnimrizeni = 103,
			/// <summary>
			/// typ_doza  - 104 Písemná výzva
			///  Písemná výzva. Bude uveřejněno vždy. Musí být v části zadávací dokumentace
			/// </summary>
			Pisemnavyzva = 104,
			/// <summary>
			/// typ_doza  - 105 Dodatečné informace
			///  Dodatečné informace (zákon č. 137 2006 Sb.). Vysvětlení zadávací dokumentace (podle § 98 zákona č. 134 2016 Sb.). Bude vždy uveřejněno
			/// </summary>
			Dodatecneinformace = 105,
			/// <summary>
			/// typ_doza  - 106 Výzva k podání nabídek na základě rámcové smlouvy
			///  Výzva k podání nabídek na základě rámcové smlouvy
			/// </summary>
			Vyzvakpodaninabideknazakladeramcovesmlouvy = 106,
			/// <summary>
			/// typ_doza  - 107 Oznámení o výběru nejvhodnější nabídky
			///  Oznámení o výběru nejvhodnější nabídky
			/// </summary>
			Oznameniovyberunejvhodnejsinabidky = 107,
			/// <summary>
			/// typ_doza  - 108 Písemná zpráva zadavatele
			///  Písemná zpráva zadavatele podle zákona č. 17 2006 Sb. Písemná zpráva (podle § 217 zákona č. 134 2016 Sb.)
			/// </summary>
			Pisemnazpravazadavatele = 108,
			/// <summary>
			/// typ_doza  - 109 Smlouva o sdružení zadavatelů
			///  Smlouva o sdružení zadavatelů
			/// </summary>
			Smlouvaosdruzenizadavatelu = 109,
			/// <summary>
			/// typ_doza  - 110 Smlouva s dodavatelem
			///  Smlouva s dodavatelem
			/// </summary>
			Smlouvasdodavatelem = 110,
			/// <summary>
			/// typ_doza  - 111 Dodatek smlouvy
			///  Dodatek smlouvy
			/// </summary>
			Dodateksmlouvy = 111,
			/// <summary>
			/// typ_doza  - 112 Jiný dokument
			///  Jiný dokument
			/// </summary>
			Jinydokument = 112,
			/// <summary>
			/// typ_doza  - 113 Výzva k podání nabídky
			/// </summary>
			Vyzvakpodaninabidky = 113,
			/// <summary>
			/// typ_doza  - 114 Výzva k podání předběžné nabídky
			/// </summary>
			Vyzvakpodanipredbeznenabidky = 114,
			/// <summary>
			/// typ_doza  - 115 Výzva k poskytnutí plnění
			/// </summary>
			Vyzvakposkytnutiplneni = 115,
			/// <summary>
			/// typ_doza  - 116 Výzva k doplnění nabídky
			/// </summary>
			Vyzvakdoplneninabidky = 116,
			/// <summary>
			/// typ_doza  - 117 Výzva k předložení návrhu smlouvy
			/// </summary>
			Vyzvakpredlozeninavrhusmlouvy = 117,
			/// <summary>
			/// typ_doza  - 118 Výzva k jednání
			/// </summary>
			Vyzvakjednani = 118,
			/// <summary>
			/// typ_doza  - 119 Výzva k podání žádosti o účast
			/// </summary>
			Vyzvakpodanizadostioucast = 119,
			/// <summary>
			/// typ_doza  - 120 Zpráva o hodnocení nabídek
			/// </summary>
			Zpravaohodnoceninabidek = 120,
			/// <summary>
			/// typ_doza  - 121 Zpráva o hodnocení předběžných nabídek
			/// </summary>
			Zpravaohodnocenipredbeznychnabidek = 121,
			/// <summary>
			/// typ_doza  - 122 Protokol o otevírání nabídek
			/// </summary>
			Protokolooteviraninabidek = 122,
		}
		#endregion
	}
}
