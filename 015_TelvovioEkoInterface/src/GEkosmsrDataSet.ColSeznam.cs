/*
 * Names the Seznam table's thirty-five columns in the order SeznamDataTable.InitClass adds them,
 * so in a table built by InitClass each member's numeric value equals that column's ordinal.
 */
#pragma warning disable CS1591
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0108
#pragma warning disable CS0618

namespace Telvovio.Eko.Interface {

	public partial class GEkosmsrDataSet {
		public enum ColSeznam {
			rok,
			ico,
			ucs,
			uetex_od,
			uetex_do,
			te0_msk,
			te1_msk,
			te2_msk,
			te3_msk,
			te4_msk,
			uea_msk,
			ueb_msk,
			uec_msk,
			ued_msk,
			uee_msk,
			uef_msk,
			ueg_msk,
			ueh_msk,
			uei_msk,
			uej_msk,
			uek_msk,
			uel_msk,
			uem_msk,
			uen_msk,
			te5_msk,
			te6_msk,
			te7_msk,
			te8_msk,
			te9_msk,
			dat_zmena,
			zmenu_prov,
			aktivita,
			nks_msk,
			uetex2_od,
			uetex2_do
		}

	}
}
