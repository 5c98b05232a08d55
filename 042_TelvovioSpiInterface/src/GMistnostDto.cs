/*
 * Last link of the chain, so it carries GBudovaDto's and GSegmentDto's properties plus its own
 * two, each starting at Null.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	[GTable("Seznam")]
	public class GMistnostDto : GSegmentDto
	{
		[GLength(50)]
		public GString mistnost_naz { get; set; } = GString.Null;
		[GLength(8)]
		public GString mistnost_kod { get; set; } = GString.Null;
	}
}
