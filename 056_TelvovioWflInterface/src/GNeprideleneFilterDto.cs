/*
 * Extends the shared list filter with a FiltrDleDatumu choice and three bool switches, all of
 * which start false.
 */
namespace Telvovio.Wfl.Interface
{
	using General;

    public class GNeprideleneFilterDto : GSeznamFilterBaseDto
    {
        public TypFiltrDleDatumu FiltrDleDatumu { get; set; }

        public bool VcetneOdeslanych { get; set; }
        
		public bool VcetneVyrizenych { get; set; }

		public bool PouzeNovaPosta { get; set; }
    }
}
