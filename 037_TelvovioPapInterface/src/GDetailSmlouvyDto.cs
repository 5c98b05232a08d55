/*
 * Carries one GMzatsmlDto record, five lists of related records and a GCommonReturnDto status,
 * bundled into a single result object.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GDetailSmlouvyDto : IGDto {
		public GCommonReturnDto navrat;
		public GMzatsmlDto smlouva;
		public List<GMzatsplDto> plneniSmlouvy;
		public List<GMzatdosDto> dodavateleSmlouvy;
		public List<GMzatssuDto> subdodavatelSmlouvy;
		public List<GMzatsdoDto> dodatkySmlouvy;
		public List<GMzatdonDto> dokumentDodatky;
	}
}
