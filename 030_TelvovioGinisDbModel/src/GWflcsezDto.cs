/*
 * Maps table wflcsez to the key stav_epx_zve, its text under GLength(50, 0), and k_v and k_s;
 * GWflcsezEnum keeps one as Meta.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("wflcsez", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GWflcsezDto : IGDto {
	[GKey]
	public GInt16 stav_epx_zve;
	/// Stav EPX zve
	[GLength(50, 0)] public GString stav_epx_zve_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
} // class GWflcsezDto

}; // namespace Telvovio.Ginis.DbModel 
