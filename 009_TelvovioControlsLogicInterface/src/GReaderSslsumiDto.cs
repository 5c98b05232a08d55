/*
 * Models one entry of a code list as a DTO tied to GSslsumiDataSet.SeznamRow. FromSeznamRow loads
 * every member from a row, and ToSeznamRow writes the same members onto a row the caller passes
 * in. Both methods must list the same members for a row to pass through intact.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník skladových umístění.
/// </summary>
[GModelProvider(typeof(GSslsumiDataSet.SeznamRow))]
public class GReaderSslsumiDto : IGDto
{
	[GLength(12)]
	public GString ixs_su { get; set; }
	/// <summary>
	/// umisteni and umisteni_nad are declared with the same 20-character length, while umisteni_txt
	/// allows 50.
	/// </summary>
	[GLength(20)]
	public GString umisteni { get; set; }
	[GLength(20)]
	public GString umisteni_nad { get; set; }
	public GInt16 aktivita { get; set; }
	[GLength(254)]
	public GString poznamka { get; set; }
	public GDateTime dat_zmena { get; set; }
	[GLength(12)]
	public GString zmenu_prov { get; set; }
	[GLength(50)]
	public GString umisteni_txt { get; set; }
	public GInt16 priz_oper { get; set; }
	[GLength(12)]
	public GString ixs_fun_zodp { get; set; }

	public void FromSeznamRow(GSslsumiDataSet.SeznamRow from)
	{
		ixs_su = from.ixs_su;
		umisteni = from.umisteni;
		umisteni_nad = from.umisteni_nad;
		aktivita = from.aktivita;
		poznamka = from.poznamka;
		dat_zmena = from.dat_zmena;
		zmenu_prov = from.zmenu_prov;
		umisteni_txt = from.umisteni_txt;
		priz_oper = from.priz_oper;
		ixs_fun_zodp = from.ixs_fun_zodp;
	}

	/// <summary>
	/// A null target row throws NullReferenceException at the first assignment, before any member
	/// is written.
	/// </summary>
	public void ToSeznamRow(GSslsumiDataSet.SeznamRow to)
	{
		to.ixs_su = ixs_su;
		to.umisteni = umisteni;
		to.umisteni_nad = umisteni_nad;
		to.aktivita = aktivita;
		to.poznamka = poznamka;
		to.dat_zmena = dat_zmena;
		to.zmenu_prov = zmenu_prov;
		to.umisteni_txt = umisteni_txt;
		to.priz_oper = priz_oper;
		to.ixs_fun_zodp = ixs_fun_zodp;
	}
}
}
