/*
 * Has the same three properties and attributes as GZtratitZeSpisovnyActionRequestDto. Rezim and
 * DatumZmeny use GRequired without a resource name, unlike Ixs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Spi.Interface
{
	public class GVratitZtracenyZeSpisovnyActionRequestDto : IGDto
	{
		public GVratitZtracenyZeSpisovnyActionRequestDto()
		{
		}

		[GRequired(ErrorMessageResourceName = "Spi_IXP", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GIxs(TypIo.Ixp)]
		public GString Ixs { get; set; }

		[GRequired]
		public GInt16 Rezim { get; set; }
		[GRequired]
		public GDateTime DatumZmeny { get; set; }
	}

}
