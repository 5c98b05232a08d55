/*
 * Declares nine link rows that share one shape: a four-part key and a change timestamp. The key is
 * a log sequence number, the 64-bit ikc and two integer sequence numbers. The rows differ only in
 * table name and in the names of the last two key columns. A tenth class, for rzascfp, describes a
 * separate table of text columns and short-integer flags.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatzas", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzasDto : IGDtoWithCompositeKey
	{
		/// <summary>
		/// This key part has no explicit Order and is listed ahead of the parts numbered 1 to 3.
		/// </summary>
		[GKey]
		public GInt32 log_por_cislo;
		/// <summary>
		/// The only 64-bit key part; the other three are 32-bit integers.
		/// </summary>
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		[GKey(Order = 3)]
		public GInt32 por_cis_sml;
		/// <summary>
		/// The change timestamp is the only non-key column in each of the nine link rows.
		/// </summary>
		public GDateTime dat_zmena;
	}

	/// <summary>
	/// Same shape as the row above; only the table name and the last two key columns, por_cis_din
	/// and por_cis_don, differ.
	/// </summary>
	[GTable("mzatdid", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatdidDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_din;
		[GKey(Order = 3)]
		public GInt32 por_cis_don;
		public GDateTime dat_zmena;
	}

	/// <summary>
	/// Like mzatzas, this row and the next three use por_cis_zak as the third key part, so five
	/// rows in all share that column.
	/// </summary>
	[GTable("mzatzay", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzayDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		[GKey(Order = 3)]
		public GInt32 por_cis_zvd;
		public GDateTime dat_zmena;
	}

	[GTable("mzatzac", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzacDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		[GKey(Order = 3)]
		public GInt32 por_cis_zca;
		public GDateTime dat_zmena;
	}

	[GTable("mzatzab", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzabDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		[GKey(Order = 3)]
		public GInt32 por_cis_zko;
		public GDateTime dat_zmena;
	}

	[GTable("mzatzav", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzavDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		[GKey(Order = 3)]
		public GInt32 por_cis_vek;
		public GDateTime dat_zmena;
	}

	/// <summary>
	/// Here the third key part is por_cis_prz rather than the por_cis_zak or por_cis_sml used by
	/// most neighbouring rows.
	/// </summary>
	[GTable("mzatppr", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatpprDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_prz;
		[GKey(Order = 3)]
		public GInt32 por_cis_ppp;
		public GDateTime dat_zmena;
	}

	/// <summary>
	/// This row and the next both use por_cis_sml as their third key part, the same column that
	/// closes the mzatzas key.
	/// </summary>
	[GTable("mzatsdv", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatsdvDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_sml;
		[GKey(Order = 3)]
		public GInt32 por_cis_dos;
		public GDateTime dat_zmena;
	}

	[GTable("mzatssd", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatssdDto : IGDtoWithCompositeKey
	{
		[GKey]
		public GInt32 log_por_cislo;
		[GKey(Order = 1)]
		public GInt64 ikc;
		[GKey(Order = 2)]
		public GInt32 por_cis_sml;
		[GKey(Order = 3)]
		public GInt32 por_cis_sdo;
		public GDateTime dat_zmena;
	}

	/// <summary>
	/// None of the fields in this row carries a key attribute. It mixes descriptive text, a
	/// validity range from dat_dav_od to dat_dav_do, and five flags.
	/// </summary>
	[GTable("rzascfp", DbRefresh = false, DbFromVersion = "524.0.0")]
	public class GRzascfpDto : IGDtoWithCompositeKey
	{
		public GInt32 por_cis;
		public GString nazev;
		public GString popis;
		public GDateTime dat_dav_od;
		public GDateTime dat_dav_do;
		public GDateTime dat_zmena;
		/// <summary>
		/// Capped at 12 characters, the same limit set on ico and ixp elsewhere.
		/// </summary>
		[GLength(12)]
		public GString zmenu_prov;
		[GLength(50)]
		public GString nazev_rf;
		/// <summary>
		/// Each of these five _text fields sits beside a short-integer column of the same name
		/// without the suffix.
		/// </summary>
		public GString priz_ini_kni_text;
		public GString priz_kon_ivz_text;
		public GString s_cfp1_text;
		public GString s_cfp2_text;
		public GString s_cfp3_text;
		public GString hlas;
		/// <summary>
		/// These five flags start at 1 in every new instance, so an object built without setting
		/// them already holds 1 in each.
		/// </summary>
		public GInt16 priz_ini_kni = 1;
		public GInt16 priz_kon_ivz = 1;
		public GInt16 s_cfp1 = 1;
		public GInt16 s_cfp2 = 1;
		public GInt16 s_cfp3 = 1;
	}
}
