/*
 * Holds one code-list entry as a DTO that pairs with GSslszvsDataSet.SeznamRow. FromSeznamRow
 * reads the row's four members into the properties, and ToSeznamRow writes them to a row the
 * caller supplies.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník zp. vyřízení.
/// </summary>
[GModelProvider(typeof(GSslszvsDataSet.SeznamRow))]
public class GReaderSslszvsDto : IGDto
{
	/// <summary>
	/// The key zp_vyriz is text of up to 15 characters, not a GInt16 like the keys of the sibling
	/// code lists.
	/// </summary>
	[GLength(15)]
	public GString zp_vyriz { get; set; }
	public GInt16 aktivita { get; set; }
	[GLength(50)]
	public GString zp_vyriz_txt { get; set; }
	public GInt16 priz_cj_only { get; set; }

	public void FromSeznamRow(GSslszvsDataSet.SeznamRow from)
	{
		zp_vyriz = from.zp_vyriz;
		aktivita = from.aktivita;
		zp_vyriz_txt = from.zp_vyriz_txt;
		priz_cj_only = from.priz_cj_only;
	}

	public void ToSeznamRow(GSslszvsDataSet.SeznamRow to)
	{
		to.zp_vyriz = zp_vyriz;
		to.aktivita = aktivita;
		to.zp_vyriz_txt = zp_vyriz_txt;
		to.priz_cj_only = priz_cj_only;
	}
}

}
