/*
 * Maps table wflctko to the key typ_konverze, its text, and k_v and k_s; GWflctkoEnum stores one
 * per member as Meta.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("wflctko", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GWflctkoDto : IGDto {
	[GKey]
	public GInt16 typ_konverze;
	/// Typ konverze
	[GLength(50, 0)] public GString typ_konverze_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
} // class GWflctkoDto

}; // namespace Telvovio.Ginis.DbModel 
