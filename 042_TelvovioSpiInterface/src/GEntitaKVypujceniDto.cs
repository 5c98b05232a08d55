/*
 * A flat IGDto with two 12-character GString fields, a GDateTime and four GInt16 values, each
 * starting at its type's Null value.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	public class GEntitaKVypujceniDto : IGDto
	{
		[GLength(12)]
		public GString ixp { get; set; } = GString.Null;
		[GLength(12)]
		public GString ixs_zup { get; set; } = GString.Null;
		public GDateTime dat_zmena { get; set; } = GDateTime.Null;
		public GInt16 s_fyz { get; set; } = GInt16.Null;
		public GInt16 s_ele { get; set; } = GInt16.Null;
		public GInt16 priz_spis { get; set; } = GInt16.Null;
		public GInt16 priz_obj { get; set; } = GInt16.Null;
	}
}
