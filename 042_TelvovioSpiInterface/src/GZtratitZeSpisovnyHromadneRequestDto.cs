/*
 * Unlike GZtratitZeSpisovnyActionRequestDto, a single required Rezim applies to a whole required
 * Items array.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
	public class GZtratitZeSpisovnyHromadneRequestDto : IGDto
	{
		[GRequired]
		public GIxpDatZmena[] Items { get; set; }

		[GRequired]
		public GInt16 Rezim { get; set; }
	}
}
