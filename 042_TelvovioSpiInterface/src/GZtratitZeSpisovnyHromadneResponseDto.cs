/*
 * The one-argument constructor runs the empty one first and then stores ixp; without an argument,
 * Ixp stays at its default value.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	public class GZtratitZeSpisovnyHromadneResponseDto : IGDto
	{
		public GZtratitZeSpisovnyHromadneResponseDto()
		{

		}

		public GZtratitZeSpisovnyHromadneResponseDto(GString ixp)
			: this()
		{
			this.Ixp = ixp;
		}

		public GString Ixp { get; set; }
	}
}
