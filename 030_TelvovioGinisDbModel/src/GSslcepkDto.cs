/*
 * Maps table sslcepk to the key priz_epk, its text and the k_v and k_s columns; GSslcepkEnum
 * stores one as Meta.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("sslcepk", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GSslcepkDto : IGDto {
	[GKey]
	public GInt16 priz_epk;
	/// Příznak EPK
	[GLength(50, 0)] public GString priz_epk_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
} // class GSslcepkDto

}; // namespace Telvovio.Ginis.DbModel 
