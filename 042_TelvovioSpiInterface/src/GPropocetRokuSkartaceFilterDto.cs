/*
 * Adds one bool, false by default, to the members of GSeznamFilterBaseDto.
 */
using Telvovio.Wfl.Interface;
namespace Telvovio.Spi.Interface
{
	public class GPropocetRokuSkartaceFilterDto : GSeznamFilterBaseDto
	{
		public bool IBalikyVeSkartNavrzich { get; set; }
	}
}
