/*
 * Bundles a GCommonReturnDto status with two lists of related records.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GMzaKomunikaceDto : IGDto {
		public GCommonReturnDto navrat;
		public List<GMzaskozDto> komunikace;
		public List<GMzatdonDto> soubory;
	}
}
