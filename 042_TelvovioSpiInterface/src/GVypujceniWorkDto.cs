/*
 * Holds two properties, a GString and a GInt16, each starting at Null.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	public class GVypujceniWorkDto : IGDto
	{
		public GString ixs_vyl { get; set; } = GString.Null;
		public GInt16 priz_vyp { get; set; } = GInt16.Null;
	}
}
