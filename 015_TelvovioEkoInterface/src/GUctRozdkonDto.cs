/*
 * Row DTO tagged GTable("Seznam") with no key or required members: an ixs_kon and radek pair, then
 * strings ending in _t, then radek_z.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GUctRozdkonDto : IGDto
	{
		[GLength(12)]
		public GString ixs_kon;
		public GInt32 radek;
		/// <summary>
		/// All fourteen ue*_t and all ten te*_t members share GLength(34), which is wider than any
		/// limit GZapisyDto gives uea..uen and te0..te9 (at most 30).
		/// </summary>
		[GLength(34)]
		public GString uea_t;
		[GLength(34)]
		public GString ueb_t;
		[GLength(34)]
		public GString uec_t;
		[GLength(34)]
		public GString ued_t;
		[GLength(34)]
		public GString uee_t;
		[GLength(34)]
		public GString uef_t;
		[GLength(34)]
		public GString ueg_t;
		[GLength(34)]
		public GString ueh_t;
		[GLength(34)]
		public GString uei_t;
		[GLength(34)]
		public GString uej_t;
		[GLength(34)]
		public GString uek_t;
		[GLength(34)]
		public GString uel_t;
		[GLength(34)]
		public GString uem_t;
		[GLength(34)]
		public GString uen_t;
		[GLength(34)]
		public GString te0_t;
		[GLength(34)]
		public GString te1_t;
		[GLength(34)]
		public GString te2_t;
		[GLength(34)]
		public GString te3_t;
		[GLength(34)]
		public GString te4_t;
		[GLength(34)]
		public GString te5_t;
		[GLength(34)]
		public GString te6_t;
		[GLength(34)]
		public GString te7_t;
		[GLength(34)]
		public GString te8_t;
		[GLength(34)]
		public GString te9_t;
		/// <summary>
		/// c0_t and c1_t share their stems with GZapisyDto's c0 and c1 decimals, but here they are
		/// 20-character strings.
		/// </summary>
		[GLength(20)]
		public GString c0_t;
		[GLength(20)]
		public GString c1_t;
		[GLength(50)]
		public GString naz_t;
		[GLength(20)]
		public GString nks_t;
		[GLength(50)]
		public GString sml_t;
		public GInt32 radek_z;
	}
}
