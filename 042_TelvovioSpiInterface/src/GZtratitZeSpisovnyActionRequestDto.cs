/*
 * Ixs is required, reports absence through Spi_IXP and also carries GIxs(TypIo.Ixp). Rezim and
 * DatumZmeny are required with no resource name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
	public class GZtratitZeSpisovnyActionRequestDto : IGDto
	{
		[GRequired(ErrorMessageResourceName = "Spi_IXP", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GIxs(TypIo.Ixp)]
		public GString Ixs { get; set; }

		[GRequired]
		public GInt16 Rezim { get; set; }

		[GRequired]
		public GDateTime DatumZmeny { get; set; }
	}
}
