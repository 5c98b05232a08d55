/*
 * Middle of the chain: it inherits GBudovaDto's properties and is the base that GMistnostDto
 * extends.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	[GTable("Seznam")]
	public class GSegmentDto : GBudovaDto
	{
		[GLength(50)]
		public GString segment_naz { get; set; } = GString.Null;
		[GLength(8)]
		public GString segment_kod { get; set; } = GString.Null;
	}
}
