/*
 * Base of the chain that GSegmentDto and then GMistnostDto extend. Each of its properties starts
 * at its type's Null value rather than a language default.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	[GTable("Seznam")]
	public class GBudovaDto : IGDto
	{
		[GLength(8)]
		public GInt16 aktivita { get; set; } = GInt16.Null;
		[GLength(50)]
		public GString budova_naz { get; set; } = GString.Null;
		[GLength(8)]
		public GString budova_kod { get; set; } = GString.Null;
	}
}
