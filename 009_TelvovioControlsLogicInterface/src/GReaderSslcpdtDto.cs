using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
/// <summary>
/// Interní tabulka příznaků změny stavu termínu (priz_den_ts = číslo položky z enumerátoru globalData.tDenTS)
/// </summary>
[GTable("sslcpdt", DbRefresh=false, DbFromVersion="386.01.38.")]
public class GReaderSslcpdtDto : IGDto
{
	/// <summary>
	/// Příznak změny stavu DL.
	/// </summary>
	[GKey, GRequired]
	public GInt16 priz_den_ts;
	/// <summary>
	/// Text příznaku změny termínu DL.
	/// </summary>
	[GRequired, GLength(50)]
	public GString priz_den_ts_txt;
}

}
