/*
 * Extends GDokSpisListBaseRequestDto. TypSeznamu starts at enum value 0, BezVlastnika at false and
 * TypEntity at Spisy.
 */
using Telvovio.Wfl.Interface;
namespace Telvovio.Spi.Interface
{
	public class GNeaktivDokSpisListRequestDto : GDokSpisListBaseRequestDto
	{
		public TypSeznamuNeaktivni TypSeznamu { get; set; }

		public bool BezVlastnika { get; set; }

		public TypEntityDokSpis TypEntity { get; set; } = TypEntityDokSpis.Spisy;
	}
}
