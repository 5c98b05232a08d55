using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Číselník stavů spisu.
/// </summary>
public class GReaderSslcspiDto : IGDto
{
	/// <summary>
	/// Status code of the file, the key of this lookup; no row mapping is defined for this class.
	/// </summary>
	public GInt16 stav_spis { get; set; }
	public GString stav_spis_txt { get; set; }
}

}
