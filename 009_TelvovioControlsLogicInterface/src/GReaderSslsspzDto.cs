/*
 * Mirrors a GSslsspzDataSet.SeznamRow as a DTO for one entry of a code list. Data comes in through
 * FromSeznamRow, which copies every row member onto the property of the same name. It goes out
 * through ToSeznamRow, which writes each property onto a row that the caller supplies and owns.
 * The two methods share no state beyond the properties, so they can be called in any order.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník spisových znaků.
/// </summary>
[GModelProvider(typeof(GSslsspzDataSet.SeznamRow))]
public class GReaderSslsspzDto : IGDto
{
	/// <summary>
	/// GLength declares the length of each text property; poznamka and skar_lhuta_txt have no
	/// GLength, so no length is declared for them.
	/// </summary>
	[GLength(5)]
	public GString spis_pl { get; set; }
	[GLength(50)]
	public GString spis_znak { get; set; }
	public GInt16 aktivita { get; set; }
	[GLength(100)]
	public GString nazev { get; set; }
	[GLength(2)]
	public GString skar_znak { get; set; }
	public GInt16 skar_lhuta { get; set; }
	public GString poznamka { get; set; }
	[GLength(254)]
	public GString popis { get; set; }
	[GLength(254)]
	public GString cs2_spis_znak { get; set; }
	public GInt16 skar_lhuta_spra { get; set; }
	[GLength(2)]
	public GString skar_znak_zkr { get; set; }
	[GLength(50)]
	public GString spis_znak_nad { get; set; }
	public GInt16 num_pod { get; set; }
	public GString skar_lhuta_txt { get; set; }
	[GLength(55)]
	public GString spis_plan_spis_znak { get; set; }
	[GLength(12)]
	public GString ixs_spu { get; set; }
	public GInt16 typ_spis_z { get; set; }
	[GLength(50)]
	public GString spis_znak_comma { get; set; }

	/// <summary>
	/// A null row throws NullReferenceException at the first read. A property added to the class
	/// must be added here and in ToSeznamRow, or it is dropped on the way through.
	/// </summary>
	public void FromSeznamRow(GSslsspzDataSet.SeznamRow from)
	{
		spis_pl = from.spis_pl;
		spis_znak = from.spis_znak;
		aktivita = from.aktivita;
		nazev = from.nazev;
		skar_znak = from.skar_znak;
		skar_lhuta = from.skar_lhuta;
		poznamka = from.poznamka;
		popis = from.popis;
		cs2_spis_znak = from.cs2_spis_znak;
		skar_lhuta_spra = from.skar_lhuta_spra;
		skar_znak_zkr = from.skar_znak_zkr;
		spis_znak_nad = from.spis_znak_nad;
		num_pod = from.num_pod;
		skar_lhuta_txt = from.skar_lhuta_txt;
		spis_plan_spis_znak = from.spis_plan_spis_znak;
		ixs_spu = from.ixs_spu;
		typ_spis_z = from.typ_spis_z;
		spis_znak_comma = from.spis_znak_comma;
	}

	public void ToSeznamRow(GSslsspzDataSet.SeznamRow to)
	{
		to.spis_pl = spis_pl;
		to.spis_znak = spis_znak;
		to.aktivita = aktivita;
		to.nazev = nazev;
		to.skar_znak = skar_znak;
		to.skar_lhuta = skar_lhuta;
		to.poznamka = poznamka;
		to.popis = popis;
		to.cs2_spis_znak = cs2_spis_znak;
		to.skar_lhuta_spra = skar_lhuta_spra;
		to.skar_znak_zkr = skar_znak_zkr;
		to.spis_znak_nad = spis_znak_nad;
		to.num_pod = num_pod;
		to.skar_lhuta_txt = skar_lhuta_txt;
		to.spis_plan_spis_znak = spis_plan_spis_znak;
		to.ixs_spu = ixs_spu;
		to.typ_spis_z = typ_spis_z;
		to.spis_znak_comma = spis_znak_comma;
	}
}

}
