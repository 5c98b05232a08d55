/*
 * Pairs a GInt16 key, zpusob_volani, with its text, and serves as the Meta record that each
 * GIisspZpusobVolaniEnum instance carries.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
public class GIisspZpusobVolaniDto : IGDto {
	[GKey]
	public GInt16 zpusob_volani;
	[GLength(100, 0)] public GString zpusob_volani_txt;
} // class GIisspZpusobVolaniDto

}; // namespace Telvovio.Ginis.DbModel 
