/*
 * Maps table wflctel to the key typ_elp, its text, k_v, k_s, and typ_elp_rsx, which GWflctelEnum
 * sets to the id of its resource text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("wflctel", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GWflctelDto : IGDto {
	[GKey]
	public GInt16 typ_elp;
	/// Typ elektronické příslušenství
	[GLength(50, 0)] public GString typ_elp_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
	public GInt32 typ_elp_rsx;
} // class GWflctelDto

}; // namespace Telvovio.Ginis.DbModel 
