/*
 * Maps table sslcspr to the key s_prior, which is marked GRequired(0), its text, and k_v and k_s;
 * GSslcsprEnum keeps one as Meta.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("sslcspr", DbRefresh = false, DbFromVersion = "388.01.73.")]
public class GSslcsprDto : IGDto {
	[GKey]
	[GRequired(0)]
	public GInt16 s_prior;
	/// Stav priorizace
	[GLength(50, 0)] public GString s_prior_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
} // class GSslcsprDto

}; // namespace Telvovio.Ginis.DbModel 
