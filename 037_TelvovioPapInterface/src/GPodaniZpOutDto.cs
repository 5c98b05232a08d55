/*
 * Returns a list of GSezPodaniDto rows with a GCommonReturnDto status, where each row holds four
 * plain values.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GPodaniZpOutDto : IGDto {
		public List<GSezPodaniDto> sezPodani;
		public GCommonReturnDto navrat;
	}

	public class GSezPodaniDto : IGDto {
		public GString id_zuc_ci;
		public GString ured_nazev_dod;
		public GInt16 typ_poza;
		public GString id_dod_ci;
	}
}
