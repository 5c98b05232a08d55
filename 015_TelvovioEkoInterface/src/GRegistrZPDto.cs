/*
 * Holds one registry record as typed fields, each tagged with GFragment "main" and, for strings, a
 * GLength limit. The same field names come back as interval criteria in GRegistrZPfilterDto.
 * Sloupce sits outside that fragment and maps string keys to GDefHodnotaDto values.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	public class GRegistrZPDto : IGDto
	{
		[GLength(10)]
		[GFragment("main")]
		public GString ico = null;
		[GLength(10)]
		[GFragment("main")]
		public GString ucs = null;
		[GLength(10)]
		[GFragment("main")]
		public GString uus = null;
		[GLength(12)]
		[GFragment("main")]
		public GString nks = null;
		[GLength(3)]
		[GFragment("main")]
		public GString uea_reg = null;
		[GLength(4)]
		[GFragment("main")]
		public GString ueb_reg = null;
		[GLength(60)]
		[GFragment("main")]
		public GString uex_reg = null;
		[GFragment("main")]
		public GInt16 typ_ag = null;
		[GFragment("main")]
		public GInt16 aktivita = null;
		[GLength(12)]
		[GFragment("main")]
		public GString ixp = null;
		[GLength(3)]
		[GFragment("main")]
		public GString zkr_ag = null;
		[GFragment("main")]
		public GInt16 ktg_ueab = null;
		[GFragment("main")]
		public GDecimal c0 = null;
		[GFragment("main")]
		public GDecimal c1 = null;
		[GFragment("main")]
		public GDecimal c0c1 = null;
		[GLength(3)]
		[GFragment("main")]
		public GString uea_vaz = null;
		[GLength(4)]
		[GFragment("main")]
		public GString ueb_vaz = null;
		[GFragment("main")]
		public GDateTime dat_zmena = null;
		[GLength(12)]
		[GFragment("main")]
		public GString zmenu_prov = null;
		[GFragment("main")]
		public GInt32 s_prep = null;
		/// <summary>
		/// Sloupce has no GFragment attribute, so it is not part of the "main" group, and it stays
		/// null until a caller assigns a dictionary.
		/// </summary>
		public Dictionary<string, GDefHodnotaDto> Sloupce = null;
	}
}
