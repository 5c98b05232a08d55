/*
 * Holds a single GString property, which starts at GString.Null until it is set.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	public class GNeaktivDokSpisDtoFilterDto : IGDto
	{
		public GString IxsOperation { get; set; } = GString.Null;
	}
}
