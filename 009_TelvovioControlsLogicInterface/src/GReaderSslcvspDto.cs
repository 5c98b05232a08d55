/*
 * Carries one row of a code list between a GSslcvspDataSet.SeznamRow and this DTO. FromSeznamRow
 * copies the row's three values in, and ToSeznamRow writes them to a row the caller supplies.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník vztahu spisu.
/// </summary>
[GModelProvider(typeof(GSslcvspDataSet.SeznamRow))]
public class GReaderSslcvspDto : IGDto
{
	public GInt16 vztah_spis { get; set; }
	[GLength(50)]
	public GString vztah_spis_txt { get; set; }
	public GInt16 k_v { get; set; }

	public void FromSeznamRow(GSslcvspDataSet.SeznamRow from)
	{
		vztah_spis = from.vztah_spis;
		vztah_spis_txt = from.vztah_spis_txt;
		k_v = from.k_v;
	}

	public void ToSeznamRow(GSslcvspDataSet.SeznamRow to)
	{
		to.vztah_spis = vztah_spis;
		to.vztah_spis_txt = vztah_spis_txt;
		to.k_v = k_v;
	}
}

}
