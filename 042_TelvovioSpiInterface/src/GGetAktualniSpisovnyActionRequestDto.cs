/*
 * Its one GBoolean has no initializer, so it starts at that type's default value.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	public class GGetAktualniSpisovnyActionRequestDto : IGDto
	{
		public GBoolean PouzePristupneFunkci { get; set; }
	}
}
