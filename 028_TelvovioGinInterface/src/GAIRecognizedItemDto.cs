/*
 * Holds one item value together with where it sits on a page image: a two-part key, the original
 * and adjusted value strings, the item type, a probability figure, a page index with a rectangle,
 * and a group number. Constructors chain down to one main constructor that assigns the scalar
 * fields. Overloads taking a delegate compute hodnota_upr from the type and original value first,
 * and the positional overloads then call SetImagePosition. The item type drives both GetValue,
 * which parses the adjusted string into a typed value, and GetItemTxt, which picks a resource
 * label; Value and ItemTxt simply forward to them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Newtonsoft.Json;
using System;

namespace Telvovio.Gin.Interface
{
	public class GAIRecognizedItemDto : IGDto
	{
		/// <summary>
		/// First part of the composite key; por_cislo below is the second part through Order = 1.
		/// </summary>
		[GKey, GIxs]
		public GString ixs_ulo { get; set; }
		[GKey(Order = 1)]
		public GInt32 por_cislo { get; set; }

		/// <summary>
		/// Upravena hodnota polozky. Prevede se do normovaneho tvaru pro ukladani do DB a validaci.
		/// </summary>
		public GString hodnota_upr;

		/// <summary>
		/// Puvodni naclita hodnota polozky.
		/// </summary>
		public GString hodnota_orig;

		/// <summary>
		/// Selects the parsing rule in GetValue and the label in GetItemTxt, both of which switch
		/// on its Value.
		/// </summary>
		public GGinctpoEnum typ_vytez_pol { get; set; }

		/// <summary>
		/// Recomputed on each read from the current typ_vytez_pol; a type with no label case yields
		/// an empty string.
		/// </summary>
		public GString ItemTxt => GetItemTxt(typ_vytez_pol);

		public GDecimal pravdepodobnost;

		public GInt32 page_index;
		/// <summary>
		/// Converts the stored index to a page number by adding one, so page_index 0 gives 1 and 2
		/// gives 3; a null or database-null index returns default(GInt32) instead of attempting the
		/// addition.
		/// </summary>
		public GInt32 ImagePositionPageNumber
		{
			get
			{
				return page_index == null || ((GDbType)page_index).IsNull
					? default(GInt32)
					: page_index + 1;
			}
		}

		public GDecimal top_left_x;
		public GDecimal top_left_y;
		/// <summary>
		/// Builds a new GVector2Dto on every read, so assigning X or Y on the result does not
		/// change top_left_x or top_left_y; ImagePositionSize behaves the same way for size_x and
		/// size_y.
		/// </summary>
		public GVector2Dto ImagePositionTopLeft => new GVector2Dto(top_left_x, top_left_y);

		public GDecimal size_x;
		public GDecimal size_y;
		public GVector2Dto ImagePositionSize => new GVector2Dto(size_x, size_y);

		/// <summary>
		/// Optional group number; every constructor defaults it to null when it is not passed.
		/// </summary>
		public GInt32 por_cislo_skupina;
		public GAIRecognizedItemGroupDto Skupina;

		/// <summary>
		/// Excluded from JSON output and recomputed from typ_vytez_pol and hodnota_upr on each
		/// read, so it follows later changes to those fields; any exception from parsing surfaces
		/// when the property is read.
		/// </summary>
		[JsonIgnore]
		[GTypeScript(Type = "string|number|boolean|Date")]
		public GDbType Value => GetValue();

		/// <summary>
		/// Leaves every field unset; the value-taking constructors chain here through this().
		/// </summary>
		public GAIRecognizedItemDto()
		{

		}

		/// <summary>
		/// Derives hodnota_upr by calling the supplied delegate with the item type and original
		/// value inside the chaining call, so the delegate must not be null and runs before any
		/// field is assigned.
		/// </summary>
		public GAIRecognizedItemDto(GString ixs_ulo, GInt32 por_cislo, Func<GGinctpoEnum, GString, GString> hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 por_cislo_skupina = null)
			: this(ixs_ulo, por_cislo, hodnota_upr(typ_vytez_pol, hodnota_orig), hodnota_orig, typ_vytez_pol, pravdepodobnost, por_cislo_skupina)
		{

		}

		/// <summary>
		/// Main constructor that every public overload reaches; it assigns key, values, type,
		/// probability and group number but leaves the position fields unset.
		/// </summary>
		public GAIRecognizedItemDto(GString ixs_ulo, GInt32 por_cislo, GString hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 por_cislo_skupina = null)
			: this()
		{
			this.ixs_ulo = ixs_ulo;
			this.por_cislo = por_cislo;
			this.hodnota_upr = hodnota_upr;
			this.hodnota_orig = hodnota_orig;
			this.typ_vytez_pol = typ_vytez_pol;
			this.pravdepodobnost = pravdepodobnost;
			this.por_cislo_skupina = por_cislo_skupina;
		}

		/// <summary>
		/// Runs the delegate-based overload first, then stores the page index and rectangle through
		/// SetImagePosition.
		/// </summary>
		public GAIRecognizedItemDto(GString ixs_ulo, GInt32 por_cislo, Func<GGinctpoEnum, GString, GString> hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 page_index, GDecimal top_left_x, GDecimal top_left_y, GDecimal size_x, GDecimal size_y, GInt32 por_cislo_skupina = null)
			: this(ixs_ulo, por_cislo, hodnota_upr, hodnota_orig, typ_vytez_pol, pravdepodobnost, por_cislo_skupina)
		{
			SetImagePosition(page_index, top_left_x, top_left_y, size_x, size_y);
		}

		/// <summary>
		/// Unpacks the two vectors into coordinates; the null-conditional access passes null
		/// coordinates when top_left or size is null instead of throwing.
		/// </summary>
		public GAIRecognizedItemDto(GString ixs_ulo, GInt32 por_cislo, Func<GGinctpoEnum, GString, GString> hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 page_index, GVector2Dto top_left, GVector2Dto size, GInt32 por_cislo_skupina = null)
			: this(ixs_ulo, por_cislo, hodnota_upr, hodnota_orig, typ_vytez_pol, pravdepodobnost, page_index, top_left?.X, top_left?.Y, size?.X, size?.Y, por_cislo_skupina)
		{

		}

		/// <summary>
		/// Available to derived types; it reassigns the source's key, value, type, probability,
		/// position and group fields onto this instance, and a null source raises
		/// GArgumentNullException.
		/// </summary>
		protected GAIRecognizedItemDto(GAIRecognizedItemDto item)
			: this()
		{
			if (item is null)
			{
				throw new GArgumentNullException(32105604, nameof(item));
			}

			ixs_ulo = item.ixs_ulo;
			por_cislo = item.por_cislo;
			hodnota_upr = item.hodnota_upr;
			hodnota_orig = item.hodnota_orig;
			typ_vytez_pol = item.typ_vytez_pol;
			pravdepodobnost = item.pravdepodobnost;

			page_index = item.page_index;
			top_left_x = item.top_left_x;
			top_left_y = item.top_left_y;
			size_x = item.size_x;
			size_y = item.size_y;
			por_cislo_skupina = item.por_cislo_skupina;
		}


		/// <summary>
		/// Replaces all five position fields at once; it can also attach a position to an item
		/// built without one.
		/// </summary>
		public void SetImagePosition(GInt32 page_index, GDecimal top_left_x, GDecimal top_left_y, GDecimal size_x, GDecimal size_y)
		{
			this.page_index = page_index;
			this.top_left_x = top_left_x;
			this.top_left_y = top_left_y;
			this.size_x = size_x;
			this.size_y = size_y;
		}
		/// <summary>
		/// Turns a value string into the typed value for the given item type. A null or
		/// database-null string returns null before the switch runs, and types without a case fall
		/// through to a GString.
		/// </summary>
		public static GDbType GetValue(GGinctpoEnum item, GString valueString)
		{
			if (valueString == null || ((GDbType)valueString).IsNull)
			{
				return null;
			}

			switch (item.Value)
			{
				// Both payment-related types parse against the same enum.
				case GGinctpoEnum.Enum.ZpusobUhrady: // 160
				case GGinctpoEnum.Enum.DruhPlatby: // 430

					return GGinInterfaceUtils.EnumParseOrString<GEkocizpEnum>(valueString);

				case GGinctpoEnum.Enum.Mena: // 170

					return GGinInterfaceUtils.EnumParseOrString<GEkocmenEnum>(valueString);

				case GGinctpoEnum.Enum.TypDokladu: // 10

					return GInt16.Parse(valueString);

				case GGinctpoEnum.Enum.PriznakDodaneni: // 440

					return GBoolean.Parse(valueString);

				// All amount types share one decimal parse.
				case GGinctpoEnum.Enum.CastkaVMene: // 180
				case GGinctpoEnum.Enum.CastkaVCZK: // 190
				case GGinctpoEnum.Enum.RozpisDPHSazba: // 240
				case GGinctpoEnum.Enum.RozpisDPHZakladDaneVCZK: // 250
				case GGinctpoEnum.Enum.RozpisDPHDanVCZK: // 260
				case GGinctpoEnum.Enum.RozpisDPHCelkovaCastkaSDaniVDanoveSazbe: // 270
				case GGinctpoEnum.Enum.CelkovaCastkaZaokrouhleni: // 280
				case GGinctpoEnum.Enum.CelkovaCastkaCelkemZakladDane: // 290
				case GGinctpoEnum.Enum.CelkovaCastkaCelkemDan: // 300
				case GGinctpoEnum.Enum.CelkovaCastkaCelkem: // 310
				case GGinctpoEnum.Enum.ZalohyZaokrouhleni: // 320
				case GGinctpoEnum.Enum.ZalohyCelkemZakladDane: // 330
				case GGinctpoEnum.Enum.ZalohyCelkemDan: // 340
				case GGinctpoEnum.Enum.ZalohyCelkem: // 350
				case GGinctpoEnum.Enum.CelkemKUhrade: // 420

					// Dots become commas before parsing, so both "1234.50" and "1234,50" reach
					// GDecimal.Parse as "1234,50"; nothing here catches a parse exception.
					return GDecimal.Parse(valueString.Value.Replace('.', ','));

				case GGinctpoEnum.Enum.DatumZdanitelnehoPlneni: // 200
				case GGinctpoEnum.Enum.DatumSplatnosti: // 210
				case GGinctpoEnum.Enum.DatumVystaveni: // 380

					// Dates go to GDate.Parse unchanged, with no separator rewriting.
					return GDate.Parse(valueString);

				default:

					// Every other type keeps its text, wrapped in a new GString.
					return new GString(valueString);
			}
		}

		/// <summary>
		/// Instance form behind Value; it parses hodnota_upr, never hodnota_orig.
		/// </summary>
		public GDbType GetValue()
		{
			return GetValue(this.typ_vytez_pol, this.hodnota_upr);
		}

		/// <summary>
		/// Maps each item type to a localized label by resource id from this assembly; any type
		/// without a case, including enum values added later, falls through to an empty string.
		/// </summary>
		public string GetItemTxt(GGinctpoEnum item)
		{
			switch (item.Value)
			{
				case GGinctpoEnum.Enum.TypDokladu: // 10

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105606, true);

				case GGinctpoEnum.Enum.SmlouvaObjednavka: // 20

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105607, true);

				case GGinctpoEnum.Enum.ExterniSubjekt: // 370

					return GResources.GetResourceText(GThisAssembly.Assembly, 31700001, true);

				case GGinctpoEnum.Enum.CastkaVMene: // 180

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105623, true);

				case GGinctpoEnum.Enum.CastkaVCZK: // 190

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105624, true);

				case GGinctpoEnum.Enum.DatumZdanitelnehoPlneni: // 200

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105625, true);

				case GGinctpoEnum.Enum.DatumSplatnosti: // 210

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105626, true);

				case GGinctpoEnum.Enum.DatumVystaveni: // 380

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750008, true);

				case GGinctpoEnum.Enum.RozpisDPHSazba: // 240

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105629, true);

				case GGinctpoEnum.Enum.ExterniSubjektIC: // 30

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105608, true);

				case GGinctpoEnum.Enum.ExterniSubjektNazev: // 40

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105609, true);

				case GGinctpoEnum.Enum.ExterniSubjektDIC: // 50

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105610, true);

				case GGinctpoEnum.Enum.ExterniSubjektAdresa: // 60

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105611, true);

				case GGinctpoEnum.Enum.ExterniSubjektAdresaPrijemce: // 70

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105612, true);

				case GGinctpoEnum.Enum.CisloDokladu: // 80

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105613, true);

				case GGinctpoEnum.Enum.BankovniUcetCisloUctu: // 90

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105614, true);

				case GGinctpoEnum.Enum.PriznakDodaneni: // 440

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750001, true);

				case GGinctpoEnum.Enum.RozpisDPHZakladDaneVCZK: // 250

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105630, true);

				case GGinctpoEnum.Enum.RozpisDPHDanVCZK: // 260

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105631, true);

				case GGinctpoEnum.Enum.RozpisDPHCelkovaCastkaSDaniVDanoveSazbe: // 270

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105632, true);

				case GGinctpoEnum.Enum.BankovniUcetKodBanky: // 100

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105615, true);

				case GGinctpoEnum.Enum.BankovniUcetIBAN: // 110

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105616, true);

				case GGinctpoEnum.Enum.BankovniUcetBIC: // 120

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105617, true);

				case GGinctpoEnum.Enum.BankovniUcet: // 400

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750007, true);

				case GGinctpoEnum.Enum.CelkovaCastkaZaokrouhleni: // 280

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105633, true);

				case GGinctpoEnum.Enum.CelkovaCastkaCelkemZakladDane: // 290

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105634, true);

				case GGinctpoEnum.Enum.CelkovaCastkaCelkemDan: // 300

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105635, true);

				case GGinctpoEnum.Enum.CelkovaCastkaCelkem: // 310

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105636, true);

				case GGinctpoEnum.Enum.ZalohyZaokrouhleni: // 320

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105637, true);

				case GGinctpoEnum.Enum.VariabilniSymbol: // 130

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105618, true);

				case GGinctpoEnum.Enum.KonstatniSymbol: // 140

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105619, true);

				case GGinctpoEnum.Enum.ZpusobUhrady: // 160

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105621, true);

				case GGinctpoEnum.Enum.ZalohyCelkemZakladDane: // 330

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105638, true);

				case GGinctpoEnum.Enum.ZalohyCelkemDan: // 340

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105639, true);

				case GGinctpoEnum.Enum.SpecifickySymbol: // 150

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105620, true);

				case GGinctpoEnum.Enum.ZalohyCelkem: // 350

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105640, true);

				case GGinctpoEnum.Enum.DruhDokladu: // 410

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105646, true);

				case GGinctpoEnum.Enum.Mena: // 170

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105622, true);

				case GGinctpoEnum.Enum.CelkemKUhrade: // 420

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105645, true);

				case GGinctpoEnum.Enum.Popis: // 220

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105627, true);

				case GGinctpoEnum.Enum.PodkladyDPHZdaneniPrijemcem: // 230

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105628, true);

				case GGinctpoEnum.Enum.DruhPlatby: // 430

					return GResources.GetResourceText(GThisAssembly.Assembly, 32105647, true);

				case GGinctpoEnum.Enum.OdberatelIC: // 450

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750002, true);

				case GGinctpoEnum.Enum.OdberatelDIC: // 470

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750003, true);

				case GGinctpoEnum.Enum.OdberatelNazev: // 460

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750004, true);

				case GGinctpoEnum.Enum.OdberatelAdresaDodaci: // 490

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750005, true);

				case GGinctpoEnum.Enum.OdberatelAdresaFakturacni: // 480

					return GResources.GetResourceText(GThisAssembly.Assembly, 29750006, true);
			}

			return "";
		}
	}
}
