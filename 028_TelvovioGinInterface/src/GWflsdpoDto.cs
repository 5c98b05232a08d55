/*
 * Holds one wflsdpo record as public fields and copies values between records by plain field
 * assignment. Two methods move every field to or from another instance of this class, and two move
 * a subset to or from a GWflvcerDataSet.DuvodPodpisuRow, the type named in GModelProvider.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	[GTable("wflsdpo")]
	[GModelProvider(typeof(GWflvcerDataSet.DuvodPodpisuRow))]
	public class GWflsdpoDto : IGDto
	{

		/// <summary>
		/// ixs_dpo is the only field marked GKey.
		/// </summary>
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_dpo;

		[GRequired]
		[GLength(100)]
		public GString nazev;

		[GRequired]
		[GLength(254)]
		public GString duvod_txt;

		[GRequired]
		public GInt16 ktg_duv_podp;

		[GRequired]
		public GInt16 priz_edit_text;

		[GRequired]
		public GInt16 priz_znacka;

		[GRequired]
		public GInt16 priz_podpis;

		[GRequired]
		public GInt16 typ_ltv;

		/// <summary>
		/// poznamka, ixs_cer_znacky, viz_podpis and poz_viz_podp are the only fields without
		/// GRequired.
		/// </summary>
		[GLength(254)]
		public GString poznamka;

		[GRequired]
		public GInt16 aktivita;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;

		[GRequired]
		public GInt16 priz_ts;

		[GRequired]
		public GInt16 priz_kvcrt;

		[GLength(12)]
		public GString ixs_cer_znacky;

		[GLength(254)]
		public GString viz_podpis;

		public GInt16 poz_viz_podp;


		/// <summary>
		/// Assigns all 17 fields from another instance. It reads from without a null check, so from
		/// must be non-null.
		/// </summary>
		public void FromGWflsdpoDto(GWflsdpoDto from)
		{
			ixs_dpo=from.ixs_dpo;
			nazev=from.nazev;
			duvod_txt=from.duvod_txt;
			ktg_duv_podp=from.ktg_duv_podp;
			priz_edit_text=from.priz_edit_text;
			priz_znacka=from.priz_znacka;
			priz_podpis=from.priz_podpis;
			typ_ltv=from.typ_ltv;
			poznamka=from.poznamka;
			aktivita=from.aktivita;
			dat_zmena=from.dat_zmena;
			zmenu_prov=from.zmenu_prov;
			priz_ts=from.priz_ts;
			priz_kvcrt=from.priz_kvcrt;
			ixs_cer_znacky=from.ixs_cer_znacky;
			viz_podpis=from.viz_podpis;
			poz_viz_podp=from.poz_viz_podp;
		}

		/// <summary>
		/// Writes all 17 fields into to, overwriting every value it held.
		/// </summary>
		public void ToGWflsdpoDto(GWflsdpoDto to)
		{
			to.ixs_dpo=ixs_dpo;
			to.nazev=nazev;
			to.duvod_txt=duvod_txt;
			to.ktg_duv_podp=ktg_duv_podp;
			to.priz_edit_text=priz_edit_text;
			to.priz_znacka=priz_znacka;
			to.priz_podpis=priz_podpis;
			to.typ_ltv=typ_ltv;
			to.poznamka=poznamka;
			to.aktivita=aktivita;
			to.dat_zmena=dat_zmena;
			to.zmenu_prov=zmenu_prov;
			to.priz_ts=priz_ts;
			to.priz_kvcrt=priz_kvcrt;
			to.ixs_cer_znacky=ixs_cer_znacky;
			to.viz_podpis=viz_podpis;
			to.poz_viz_podp=poz_viz_podp;
		}

		/// <summary>
		/// Reads only 14 fields. aktivita, dat_zmena and zmenu_prov are not assigned, so this
		/// instance keeps its previous values for them.
		/// </summary>
		public void FromDuvodPodpisuRow(GWflvcerDataSet.DuvodPodpisuRow from)
		{
			ixs_dpo=from.ixs_dpo;
			nazev=from.nazev;
			duvod_txt=from.duvod_txt;
			ktg_duv_podp=from.ktg_duv_podp;
			priz_edit_text=from.priz_edit_text;
			priz_znacka=from.priz_znacka;
			priz_podpis=from.priz_podpis;
			priz_ts=from.priz_ts;
			typ_ltv=from.typ_ltv;
			poznamka=from.poznamka;
			ixs_cer_znacky=from.ixs_cer_znacky;
			viz_podpis=from.viz_podpis;
			poz_viz_podp=from.poz_viz_podp;
			priz_kvcrt=from.priz_kvcrt;
		}

		/// <summary>
		/// Writes the same 14 fields into the row. Nothing is written for aktivita, dat_zmena or
		/// zmenu_prov, so a round trip through a row cannot change those three.
		/// </summary>
		public void ToDuvodPodpisuRow(GWflvcerDataSet.DuvodPodpisuRow to)
		{
			to.ixs_dpo=ixs_dpo;
			to.nazev=nazev;
			to.duvod_txt=duvod_txt;
			to.ktg_duv_podp=ktg_duv_podp;
			to.priz_edit_text=priz_edit_text;
			to.priz_znacka=priz_znacka;
			to.priz_podpis=priz_podpis;
			to.priz_ts=priz_ts;
			to.typ_ltv=typ_ltv;
			to.poznamka=poznamka;
			to.ixs_cer_znacky=ixs_cer_znacky;
			to.viz_podpis=viz_podpis;
			to.poz_viz_podp=poz_viz_podp;
			to.priz_kvcrt=priz_kvcrt;
		}

	}
}
