/*
 * Maps table wflcann to the key stav_ann, its text, k_v, k_s, and stav_ann_rsx, which GWflcannEnum
 * fills with the same number it passes to GResources.GetResourceText.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
[GTable("wflcann", DbRefresh = false, DbFromVersion = "390.0.0")]
public class GWflcannDto : IGDto {
	[GKey]
	public GInt16 stav_ann;
	/// Stav anonymizace
	[GLength(50, 0)] public GString stav_ann_txt;
	public GInt16 k_v;
	[GLength(15, 0)] public GString k_s;
	public GInt32 stav_ann_rsx;
} // class GWflcannDto

}; // namespace Telvovio.Ginis.DbModel 
