using Telvovio.General;

namespace Telvovio.Pap.Interface {

/// <summary>
/// dto pro tabulku mzatzok
/// </summary>
	[GTable("mzatzok", DbRefresh = false, DbFromVersion = "524.0.0")]
	public class GMzatzokDto : IGDtoWithCompositeKey {
		/// <summary>
		/// LogPor cislo z D
		/// </summary>
		[GKey()]
		public GInt32 log_por_cislo;
		/// <summary>
		/// Second of four key parts; one link row joins one tender (por_cis_zak) to one contact
		/// (por_cis_koz) under a single log_por_cislo and ikc, so a repeated pair is a duplicate
		/// key.
		/// </summary>
		[GKey(Order = 1)]
		public GInt64 ikc;
		/// <summary>
		/// poradove cislo zakazky
		/// </summary>
		[GKey(Order = 2)]
		public GInt32 por_cis_zak;
		/// <summary>
		/// poradove cislo kontaktni osoby
		/// </summary>
		[GKey(Order = 3)]
		public GInt32 por_cis_koz;

		/// <summary>
		/// datum zmeny
		/// </summary>
		public GDateTime dat_zmena;
	}
}
