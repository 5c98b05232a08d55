/*
 * Describes one Seznam row keyed by druh_sud, with a required text limited by GLength to 50.
 */
using Telvovio.General;
using Telvovio.Report.Interface;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GUctcsudDto: IGDto
	{
		[GKey]
		[GRequired]
		public GInt16 druh_sud = null;
		[GRequired]
		[GLength(50)]
		public GString druh_sud_txt = null;
		public GInt16 k_v = null;
		[GLength(15)]
		public GString k_s = null;
	}
}
