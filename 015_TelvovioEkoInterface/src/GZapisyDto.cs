/*
 * Row DTO tagged GTable("Seznam") in which only ixp and rok are GRequired and no member is a GKey.
 * It holds GSmlspolDto's uea..uej and te0..te4 set, adds uek..uen and te5..te9, and carries
 * further int16, int32, decimal and string members.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GZapisyDto : IGDto
	{
		[GRequired, GLength(12)]
		public GString ixp;
		[GRequired]
		public GInt16 rok;
		[GLength(10)]
		public GString ico;
		[GLength(30)]
		public GString ac;
		[GLength(10)]
		public GString ucs;
		[GLength(12)]
		public GString nks;
		[GLength(3)]
		public GString uea;
		[GLength(4)]
		public GString ueb;
		[GLength(12)]
		public GString uec;
		[GLength(12)]
		public GString ued;
		[GLength(12)]
		public GString uee;
		[GLength(3)]
		public GString uef;
		[GLength(16)]
		public GString ueg;
		[GLength(4)]
		public GString ueh;
		[GLength(4)]
		public GString uei;
		/// <summary>
		/// uej allows 16 characters here against 12 in GSmlspolDto.
		/// </summary>
		[GLength(16)]
		public GString uej;
		[GLength(6)]
		public GString uek;
		[GLength(10)]
		public GString uel;
		[GLength(10)]
		public GString uem;
		[GLength(6)]
		public GString uen;
		/// <summary>
		/// te0 allows 20 characters here against 16 in GSmlspolDto, while te1 through te4 keep the
		/// same limits.
		/// </summary>
		[GLength(20)]
		public GString te0;
		[GLength(16)]
		public GString te1;
		[GLength(20)]
		public GString te2;
		[GLength(6)]
		public GString te3;
		[GLength(12)]
		public GString te4;
		[GLength(30)]
		public GString te5;
		[GLength(12)]
		public GString te6;
		[GLength(20)]
		public GString te7;
		[GLength(12)]
		public GString te8;
		[GLength(20)]
		public GString te9;
		public GInt16 typ_ag;
		public GInt16 den;
		public GInt16 mesic;
		public GInt16 drd;
		public GInt32 radek_z;
		/// <summary>
		/// m0, m1, c1 and c0 are the only decimals here, and popis, id_hdr_ris and ixb_dzu below
		/// carry no GLength.
		/// </summary>
		public GDecimal m0;
		public GDecimal m1;
		public GDecimal c1;
		public GDecimal c0;
		public GInt16 mesic_uej;
		public GInt16 rok_uej;
		public GString popis;
		public GString id_hdr_ris;
		public GInt32 radek_hdr;
		public GString ixb_dzu;
		public GDateTime dat_zmena;
	}
}
