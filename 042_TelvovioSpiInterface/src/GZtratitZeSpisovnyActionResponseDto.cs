/*
 * Declares no members, so an instance carries nothing beyond its type.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	public class GZtratitZeSpisovnyActionResponseDto : IGDto
	{
	}
}
