/*
 * Extends GSpiskaBaseDto under GTable("Seznam") with more public fields and no behaviour. Most of
 * the additions carry a _z suffix, usually on a name that also exists without it, such as nazev_z
 * beside nazev or su_od_txt_z beside su_od_txt. Each field holds its type's default until it is
 * set. It adds two GRequired fields, log_por_cislo and ikc, on top of those declared in the base.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;
namespace Telvovio.Spi.Interface
{
	[GTable("Seznam")]
	public class GSpitskeDto : GSpiskaBaseDto
	{
		#region SpitskeDto --------------------------------------------------------

		#region Vstupni prijimka

		[GRequired(ErrorMessageResourceName = "Spi_logPorCislo", ErrorMessageResourceType = typeof(Properties.Resources))]
		public GInt32 log_por_cislo;

		/// <summary>
		/// ikc is a GInt64, the only 64-bit integer in these DTOs, and a missing value is reported
		/// through the Spi_IKC resource.
		/// </summary>
		[GRequired(ErrorMessageResourceName = "Spi_IKC", ErrorMessageResourceType = typeof(Properties.Resources))]
		public GInt64 ikc;

		[GLength(254)]
		public GString od_txt;
		[GLength(25)]
		public GString su_od_txt;
		[GLength(100)]
		public GString su_od_txt_t;
		[GLength(254)]
		public GString fun_akt;
		[GLength(5)]
		public GString spi_zkratka;
		[GLength(50)]
		public GString stav_ext_txt;
		public GInt32 pocet_pis_z;
		public GInt32 pocet_j_z;
		[GLength(12)]
		public GString ixs_ulm_z;
		[GLength(100)]
		public GString nazev_z;
		[GLength(100)]
		public GString popis_z;
		public GInt16 rok_spo_uda_z;
		public GInt16 rok_skartace_z;
		public GInt16 stav_sul_z;
		public GInt16 priz_vyp_z;
		public GInt16 priz_skn_z;
		/// <summary>
		/// Kod typu zaznamu
		/// </summary>
		public GInt16 kod_tyz_z;
		[GLength(5)]
		public GString spis_pl_z;
		[GLength(50)]
		public GString spis_znak_z;
		[GLength(2)]
		public GString skar_znak_z;
		public GInt16 skar_lhuta_z;
		[GLength(100)]
		public GString spz_nazev_z;
		public GDecimal bm_z;
		public GDecimal bm_pos_z;
		/// <summary>
		/// umisteni_z is capped at 100 characters, while the inherited umisteni declares no
		/// GLength.
		/// </summary>
		[GLength(100)]
		public GString umisteni_z;
		[GLength(12)]
		public GString ixs_su_od_z;
		[GLength(12)]
		public GString ixs_zmp_od_z;
		[GLength(12)]
		public GString ixs_spi_do_z;
		[GLength(12)]
		public GString ixs_fun_do_z;
		[GLength(12)]
		public GString ixs_spi_akt_z;
		[GLength(12)]
		public GString ixs_fun_akt_z;
		[GLength(50)]
		public GString poz_skar_z;
		public GDateTime dat_skar_z;
		public GDateTime dat_vzniku_z;
		public GDateTime dat_uloz_spi_z;
		public GDateTime dat_zmena_z;
		public GInt16 s_fyz_z;
		public GInt16 s_ele_z;
		[GLength(2)]
		public GString puv_skz_z;

		public GInt16 priz_pos_na_z;
		[GLength(50)]
		public GString pos_na_txt_z;
		/// <summary>
		/// od_txt_z, su_od_txt_z, su_od_txt_t_z, fun_akt_z and spi_zkratka_z keep the 254, 25, 100,
		/// 254 and 5 limits of their unsuffixed fields at the top of this class.
		/// </summary>
		[GLength(254)]
		public GString od_txt_z;
		[GLength(25)]
		public GString su_od_txt_z;
		[GLength(100)]
		public GString su_od_txt_t_z;
		[GLength(254)]
		public GString fun_akt_z;
		[GLength(5)]
		public GString spi_zkratka_z;
		[GLength(50)]
		public GString poznamka_z;
		public GInt32 poc_krabic_z;
		public GInt16 rok_od_z;
		public GInt16 rok_do_z;
		[GLength(12)]
		public GString ixs_vsk;
		[GLength(12)]
		public GString ixs_vsk_z;
		#endregion

		#endregion SpitskeDto

	}
}
