/*
 * Maps table wflcupr to the key uroven_prist, its text under GLength(100, 0), k_v, k_s, and
 * uroven_prist_rsx, which GWflcuprEnum fills with a resource id.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("wflcupr", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GWflcuprDto : IGDto {
	[GKey]
	public GInt16 uroven_prist;
	/// Úroveň příst
	[GLength(100, 0)] public GString uroven_prist_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
	public GInt32 uroven_prist_rsx;
} // class GWflcuprDto

}; // namespace Telvovio.Ginis.DbModel 
