/*
 * Common search parameters built on WflListDto. TypDatabase starts as GInt16(0), while
 * DateInterval starts null.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface.Lists;

namespace Telvovio.Wfl.Interface.Hledani
{
	public class HledaniBaseDto : WflListDto
	{
		[GRequired(0)]
		public GInt16 TypDatabase { get; set; } = new GInt16(0);

		[GRequired(0)]
		public WflComboDateIntervalDto DateInterval { get; set; }
		
		public GInt16 OwnCenterChecked { get; set; }

	}
}
