/*
 * Selects an operation through two enums and carries boolean flags. It embeds a `GSuFunRefDto`
 * created empty, and only `KontrolaSpisZnaku` defaults to true.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GOpravaMetadatDto : IGDto
	{
		public TypHromadneOpravyNevalidnichZaznamu TypOpravy { get; set; }

		public TypAkceOpravyMetadat TypAkceOpravy { get; set; }

		public bool Podpis { get; set; }

		public bool CasoveRazitko { get; set; }

		public bool Opraveno { get; set; }

		public GSuFunRefDto KonverzniPracoviste { get; set; } = new GSuFunRefDto();

		public bool KontrolaSpisZnaku { get; set; } = true;
	}
}
