/*
 * Pairs one GMzatzakDto record with a GCommonReturnDto status for returning.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GZpAktOutDto : IGDto {
		public GCommonReturnDto navrat;
		public GMzatzakDto zakladniInformace;
	}
}
