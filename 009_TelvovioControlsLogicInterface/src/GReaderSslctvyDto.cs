/*
 * Holds one row of a code list as a DTO and moves its values between itself and a
 * GSslctvyDataSet.SeznamRow, the row type named by GModelProvider. FromSeznamRow fills the DTO
 * from a row, and ToSeznamRow writes the values back.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník typů vyřízení.
/// </summary>
[GModelProvider(typeof(GSslctvyDataSet.SeznamRow))]
public class GReaderSslctvyDto : IGDto
{
	public GInt16 typ_vyriz { get; set; }
	[GLength(50)]
	public GString typ_vyriz_txt { get; set; }
	public GInt16 k_v { get; set; }
	public GInt16 typ_vyriz_rsx { get; set; }

	public void FromSeznamRow(GSslctvyDataSet.SeznamRow from)
	{
		typ_vyriz = from.typ_vyriz;
		typ_vyriz_txt = from.typ_vyriz_txt;
		k_v = from.k_v;
		typ_vyriz_rsx = from.typ_vyriz_rsx;
	}

	/// <summary>
	/// Writes back the same four members that FromSeznamRow reads, so the two methods must be
	/// changed together.
	/// </summary>
	public void ToSeznamRow(GSslctvyDataSet.SeznamRow to)
	{
		to.typ_vyriz = typ_vyriz;
		to.typ_vyriz_txt = typ_vyriz_txt;
		to.k_v = k_v;
		to.typ_vyriz_rsx = typ_vyriz_rsx;
	}
}

}
