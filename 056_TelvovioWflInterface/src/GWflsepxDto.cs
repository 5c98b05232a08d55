/*
 * Describes one row of table wflsepx with no fragment tags, so its members are not split into
 * groups.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflsepx", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflsepxDto : IGDtoWithCompositeKey, IGDto
	{
		/// <summary>
		/// ixp and ixb (Order = 1) form the composite key, giving one row per pair.
		/// </summary>
		[GKey]
		[GLength(12)]
		public GString ixp;

		[GKey(Order = 1)]
		[GLength(12)]
		public GString ixb;

		public GInt16 typ_elp;

		public GInt16 priz_ro;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;

		public GInt16 aktivita;

		[GLength(254)]
		public GString popis;

		public GInt16 s_sgn;

		[GLength(25)]
		public GString kov_typ_soub;

		public GInt16 stav_epx_zve;

		public GInt16 stav_ann;

		[GLength(12)]
		public GString ixb_nad_ann;

		[GLength(12)]
		public GString ixs_ulo_nad_ann;

		public GInt16 priz_epk;

		[GLength(12)]
		public GString ixs_dpo;
	}
}
