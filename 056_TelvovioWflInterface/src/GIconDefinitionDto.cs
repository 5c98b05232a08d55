/*
 * Pairs `Ikona` with `Tooltip`, both initialized from `string.Empty`.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GIconDefinitionDto: IGDto
	{
		public GString Ikona { get; set; } = string.Empty;

		public GString Tooltip { get; set; } = string.Empty;
	}
}
