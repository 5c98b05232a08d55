/*
 * Keyed and required on ixs_ulm exactly as GUlozeniDto is, plus three optional 8-character _kod
 * fields and a GDateTime.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	public class GUmisteniDto : IGDto
	{
		[GKey]
		[GRequired(ErrorMessageResourceName = "Ulo_ixsRIDUlm", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixs_ulm;

		[GLength(8)]
		public GString mistnost_kod;
		[GLength(8)]
		public GString budova_kod;
		[GLength(8)]
		public GString segment_kod;
		public GDateTime dat_zmena;
	}
}
