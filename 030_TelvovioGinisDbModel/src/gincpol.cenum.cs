/*
 * Wraps the typ_vytez_pol code of table ginctpo as a typed value. The nested Enum lists codes in
 * steps of 10 from 0 to 620. For codes 0 to 490, a static readonly instance is built from a
 * GGinctpoDto through the implicit DTO operator, whose protected constructor passes the key to the
 * base and keeps the row as Meta. Conversions from Enum, short and GInt16 first call FindByValue
 * and fall back to a new instance without Meta. ToString then gives the row text, which here
 * equals the member name, or else the raw number.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// GTable names the same table as GGinctpoDto, and DbRefresh is false in both.
    /// </summary>
    [GTable("ginctpo", DbRefresh = false, DbFromVersion = "390.4.77")]
    public class GGinctpoEnum : GEnum<GGinctpoEnum, GInt16, GGinctpoEnum.Enum>
    {
        /// <summary>
        /// Row behind a predefined instance; null for instances created from a bare number, either
        /// by the GInt16 constructor or by the fallback of the numeric operators.
        /// </summary>
        public GGinctpoDto Meta;
        /// <summary>
        /// Leaves Meta null; any value comes from the base default constructor.
        /// </summary>
        public GGinctpoEnum() { }
        /// <summary>
        /// Stores the code in the base and leaves Meta null, so ToString shows the number rather
        /// than a name.
        /// </summary>
        public GGinctpoEnum(GInt16 value) : base(value) { }
        /// <summary>
        /// Routes through the short operator: Enum.Mena casts to 170, then FindByValue(170) decides
        /// between returning an existing instance and building a new bare one.
        /// </summary>
        public static implicit operator GGinctpoEnum(GGinctpoEnum.Enum e) => (GGinctpoEnum)(short)e;
        /// <summary>
        /// The ?? means a lookup that returns null still yields an object: a new instance holding s
        /// with null Meta.
        /// </summary>
        public static implicit operator GGinctpoEnum(short s) => FindByValue(s) ?? (new GGinctpoEnum(s));
        /// <summary>
        /// Same lookup, keyed by s.DbValue, but the fallback keeps the passed GInt16 itself as the
        /// value.
        /// </summary>
        public static implicit operator GGinctpoEnum(GInt16 s) => FindByValue(s.DbValue) ?? (new GGinctpoEnum(s));
        /// <summary>
        /// Example: the TypDokladu instance prints TypDokladu from Meta, while a bare instance with
        /// code 10 but no Meta prints ValueInstance instead.
        /// </summary>
        public override string ToString() => Meta?.typ_vytez_pol_txt ?? ValueInstance.ToString();
        /// <summary>
        /// Each underlying short value must match the typ_vytez_pol of the instance below it,
        /// because the Enum operator converts by number and not by name.
        /// </summary>
        public enum Enum : short
        {
			None = 0,
			TypDokladu = 10,
			SmlouvaObjednavka = 20,
			ExterniSubjektIC = 30,
			ExterniSubjektNazev = 40,
			ExterniSubjektDIC = 50,
			ExterniSubjektAdresa = 60,
			ExterniSubjektAdresaPrijemce = 70,
			CisloDokladu = 80,
			BankovniUcetCisloUctu = 90,
			BankovniUcetKodBanky = 100,
			BankovniUcetIBAN = 110,
			BankovniUcetBIC = 120,
			VariabilniSymbol = 130,
			KonstatniSymbol = 140,
			SpecifickySymbol = 150,
			ZpusobUhrady = 160,
			Mena = 170,
			CastkaVMene = 180,
			CastkaVCZK = 190,
			DatumZdanitelnehoPlneni = 200,
			DatumSplatnosti = 210,
			Popis = 220,
			PodkladyDPHZdaneniPrijemcem = 230,
			RozpisDPHSazba = 240,
			RozpisDPHZakladDaneVCZK = 250,
			RozpisDPHDanVCZK = 260,
			RozpisDPHCelkovaCastkaSDaniVDanoveSazbe = 270,
			CelkovaCastkaZaokrouhleni = 280,
			CelkovaCastkaCelkemZakladDane = 290,
			CelkovaCastkaCelkemDan = 300,
			CelkovaCastkaCelkem = 310,
			ZalohyZaokrouhleni = 320,
			ZalohyCelkemZakladDane = 330,
			ZalohyCelkemDan = 340,
			ZalohyCelkem = 350,
			QRCode = 360,
			ExterniSubjekt = 370,
			DatumVystaveni = 380,
			KategorieDokladu = 390,
			BankovniUcet = 400,
			DruhDokladu = 410,
			CelkemKUhrade = 420,
			DruhPlatby = 430,
			PriznakDodaneni = 440,
			OdberatelIC = 450,
			OdberatelNazev = 460,
			OdberatelDIC = 470,
			OdberatelAdresaFakturacni = 480,
			OdberatelAdresaDodaci = 490,
			// Insured-person items (029 GAiRecognizerService stores them behind scripts 525GIN106/134); codes chosen after the last one.
			pojistenec_prijmeni = 500,
			pojistenec_jmeno = 510,
			pojistenec_vek = 520,
			pojistenec_rodCislo = 530,
			pojistenec_datNarozeni = 540,
			pojistenec_pohlavi = 550,
			pojistenec_adresa = 560,
			pojistenec_ulice = 570,
			pojistenec_cisloPop = 580,
			pojistenec_cisloOr = 590,
			pojistenec_mesto = 600,
			pojistenec_obecXXX = 610,
			/// <summary>
			/// Like every code from 500 on, 620 has no static readonly instance here; converting
			/// Enum.pojistenec_psc returns FindByValue's result for 620, or a new instance with
			/// null Meta whose ToString prints 620.
			/// </summary>
			pojistenec_psc = 620,
		}


        /// <summary>
        /// Code 0. Like every instance up to QRCode at 360, k_v is 0 and k_s is empty, and the text
        /// repeats the member name, so ToString reads None.
        /// </summary>
        public static readonly GGinctpoEnum None = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 0,
			typ_vytez_pol_txt = "None",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// The cast invokes the implicit GGinctpoDto operator, which runs the protected
		/// constructor: the base gets typ_vytez_pol 10 and Meta keeps this DTO.
		/// </summary>
		public static readonly GGinctpoEnum TypDokladu = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 10,
			typ_vytez_pol_txt = "TypDokladu",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// Value 20 pairs with Enum.SmlouvaObjednavka; if the two numbers differed, the Enum
		/// operator would resolve to another code.
		/// </summary>
		public static readonly GGinctpoEnum SmlouvaObjednavka = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 20,
			typ_vytez_pol_txt = "SmlouvaObjednavka",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ExterniSubjektIC = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 30,
			typ_vytez_pol_txt = "ExterniSubjektIC",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ExterniSubjektNazev = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 40,
			typ_vytez_pol_txt = "ExterniSubjektNazev",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ExterniSubjektDIC = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 50,
			typ_vytez_pol_txt = "ExterniSubjektDIC",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ExterniSubjektAdresa = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 60,
			typ_vytez_pol_txt = "ExterniSubjektAdresa",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ExterniSubjektAdresaPrijemce = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 70,
			typ_vytez_pol_txt = "ExterniSubjektAdresaPrijemce",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum CisloDokladu = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 80,
			typ_vytez_pol_txt = "CisloDokladu",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// Bank account items take codes 90 to 120, each with its own instance; BankovniUcet at 400
		/// is a separate code.
		/// </summary>
		public static readonly GGinctpoEnum BankovniUcetCisloUctu = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 90,
			typ_vytez_pol_txt = "BankovniUcetCisloUctu",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum BankovniUcetKodBanky = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 100,
			typ_vytez_pol_txt = "BankovniUcetKodBanky",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum BankovniUcetIBAN = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 110,
			typ_vytez_pol_txt = "BankovniUcetIBAN",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum BankovniUcetBIC = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 120,
			typ_vytez_pol_txt = "BankovniUcetBIC",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// The symbol items from 130 to 150 follow one pattern: the text equals the name, k_v is 0
		/// and k_s is empty.
		/// </summary>
		public static readonly GGinctpoEnum VariabilniSymbol = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 130,
			typ_vytez_pol_txt = "VariabilniSymbol",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum KonstatniSymbol = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 140,
			typ_vytez_pol_txt = "KonstatniSymbol",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum SpecifickySymbol = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 150,
			typ_vytez_pol_txt = "SpecifickySymbol",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ZpusobUhrady = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 160,
			typ_vytez_pol_txt = "ZpusobUhrady",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum Mena = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 170,
			typ_vytez_pol_txt = "Mena",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// CastkaVMene at 180 and CastkaVCZK at 190 are distinct codes, each with its own instance,
		/// so ToString prints the matching name for each.
		/// </summary>
		public static readonly GGinctpoEnum CastkaVMene = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 180,
			typ_vytez_pol_txt = "CastkaVMene",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum CastkaVCZK = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 190,
			typ_vytez_pol_txt = "CastkaVCZK",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum DatumZdanitelnehoPlneni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 200,
			typ_vytez_pol_txt = "DatumZdanitelnehoPlneni",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum DatumSplatnosti = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 210,
			typ_vytez_pol_txt = "DatumSplatnosti",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum Popis = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 220,
			typ_vytez_pol_txt = "Popis",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum PodkladyDPHZdaneniPrijemcem = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 230,
			typ_vytez_pol_txt = "PodkladyDPHZdaneniPrijemcem",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// The RozpisDPH entries take 240 to 270 in steps of 10, matching the Enum block.
		/// </summary>
		public static readonly GGinctpoEnum RozpisDPHSazba = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 240,
			typ_vytez_pol_txt = "RozpisDPHSazba",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum RozpisDPHZakladDaneVCZK = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 250,
			typ_vytez_pol_txt = "RozpisDPHZakladDaneVCZK",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum RozpisDPHDanVCZK = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 260,
			typ_vytez_pol_txt = "RozpisDPHDanVCZK",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum RozpisDPHCelkovaCastkaSDaniVDanoveSazbe = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 270,
			typ_vytez_pol_txt = "RozpisDPHCelkovaCastkaSDaniVDanoveSazbe",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// The totals from 280 to 310 and the Zalohy entries from 320 to 350 keep the same zero
		/// k_v.
		/// </summary>
		public static readonly GGinctpoEnum CelkovaCastkaZaokrouhleni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 280,
			typ_vytez_pol_txt = "CelkovaCastkaZaokrouhleni",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum CelkovaCastkaCelkemZakladDane = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 290,
			typ_vytez_pol_txt = "CelkovaCastkaCelkemZakladDane",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum CelkovaCastkaCelkemDan = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 300,
			typ_vytez_pol_txt = "CelkovaCastkaCelkemDan",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum CelkovaCastkaCelkem = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 310,
			typ_vytez_pol_txt = "CelkovaCastkaCelkem",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ZalohyZaokrouhleni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 320,
			typ_vytez_pol_txt = "ZalohyZaokrouhleni",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ZalohyCelkemZakladDane = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 330,
			typ_vytez_pol_txt = "ZalohyCelkemZakladDane",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ZalohyCelkemDan = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 340,
			typ_vytez_pol_txt = "ZalohyCelkemDan",
			k_v = 0,
			k_s = ""
		};

		public static readonly GGinctpoEnum ZalohyCelkem = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 350,
			typ_vytez_pol_txt = "ZalohyCelkem",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// QRCode at 360 is the last instance whose k_v stays 0.
		/// </summary>
		public static readonly GGinctpoEnum QRCode = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 360,
			typ_vytez_pol_txt = "QRCode",
			k_v = 0,
			k_s = ""
		};

		/// <summary>
		/// From ExterniSubjekt on, k_v repeats the code itself, here 370, through
		/// OdberatelAdresaDodaci at 490.
		/// </summary>
		public static readonly GGinctpoEnum ExterniSubjekt = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 370,
			typ_vytez_pol_txt = "ExterniSubjekt",
			k_v = 370,
			k_s = ""
		};

		public static readonly GGinctpoEnum DatumVystaveni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 380,
			typ_vytez_pol_txt = "DatumVystaveni",
			k_v = 380,
			k_s = ""
		};

		public static readonly GGinctpoEnum KategorieDokladu = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 390,
			typ_vytez_pol_txt = "KategorieDokladu",
			k_v = 390,
			k_s = ""
		};

		public static readonly GGinctpoEnum BankovniUcet = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 400,
			typ_vytez_pol_txt = "BankovniUcet",
			k_v = 400,
			k_s = ""
		};

		public static readonly GGinctpoEnum DruhDokladu = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 410,
			typ_vytez_pol_txt = "DruhDokladu",
			k_v = 410,
			k_s = ""
		};

		public static readonly GGinctpoEnum CelkemKUhrade = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 420,
			typ_vytez_pol_txt = "CelkemKUhrade",
			k_v = 420,
			k_s = ""
		};

		public static readonly GGinctpoEnum DruhPlatby = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 430,
			typ_vytez_pol_txt = "DruhPlatby",
			k_v = 430,
			k_s = ""
		};

		public static readonly GGinctpoEnum PriznakDodaneni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 440,
			typ_vytez_pol_txt = "PriznakDodaneni",
			k_v = 440,
			k_s = ""
		};

		public static readonly GGinctpoEnum OdberatelIC = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 450,
			typ_vytez_pol_txt = "OdberatelIC",
			k_v = 450,
			k_s = ""
		};

		public static readonly GGinctpoEnum OdberatelNazev = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 460,
			typ_vytez_pol_txt = "OdberatelNazev",
			k_v = 460,
			k_s = ""
		};

		public static readonly GGinctpoEnum OdberatelDIC = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 470,
			typ_vytez_pol_txt = "OdberatelDIC",
			k_v = 470,
			k_s = ""
		};

		public static readonly GGinctpoEnum OdberatelAdresaFakturacni = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 480,
			typ_vytez_pol_txt = "OdberatelAdresaFakturacni",
			k_v = 480,
			k_s = ""
		};

		/// <summary>
		/// Last predefined instance, with code 490; the Enum values above it have no instance in
		/// this class.
		/// </summary>
		public static readonly GGinctpoEnum OdberatelAdresaDodaci = (GGinctpoEnum)new GGinctpoDto()
        {
			typ_vytez_pol = 490,
			typ_vytez_pol_txt = "OdberatelAdresaDodaci",
			k_v = 490,
			k_s = ""
		};


        /// <summary>
        /// Reached through the DTO operator or from derived types, since it is protected; the key
        /// passes to the base before Meta is assigned.
        /// </summary>
        protected GGinctpoEnum(GGinctpoDto meta) : base(meta.typ_vytez_pol) {
            Meta = meta;
        }
        /// <summary>
        /// Builds a fresh instance on each call without a FindByValue lookup, so two conversions of
        /// equal rows give two distinct objects.
        /// </summary>
        public static implicit operator GGinctpoEnum(GGinctpoDto d) => new GGinctpoEnum(d);
    }
}
