/*
 * Describes one row of table wflvixb, whose three-part key is ixb_orig, ixb_elp (Order = 1) and
 * ixs_cer (Order = 2).
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflvixb", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflvixbDto : IGDtoWithCompositeKey, IGDto
	{
		[GKey]
		[GLength(12)]
		public GString ixb_orig;

		[GKey(Order = 1)]
		[GLength(12)]
		public GString ixb_elp;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;

		public GInt16 aktivita;

		[GLength(12)]
		public GString ixs_ulo_orig;

		public GInt16 typ_sgn;

		/// <summary>
		/// ixs_cer is the third key part, so one ixb_orig and ixb_elp pair may have several rows
		/// that differ only in ixs_cer.
		/// </summary>
		[GKey(Order = 2)]
		[GLength(12)]
		public GString ixs_cer;

		public GInt32 por_cislo_hver;

		public GDateTime dat_podpis;

		[GLength(12)]
		public GString zmenu_prov_podp;

		public GInt16 stav_ltv;

		public GInt16 typ_ltv;

		public GDateTime dat_komplet_ltv;

		public GDateTime dat_next_crl;

		public GInt16 priz_sgn_gin;

		public GDateTime dat_over_rozh;
	}
}
