/*
 * Keyed on ixs_ulm. Both ixs_ulm and ixs_spi are required, each with its own Ulo_ resource, and
 * the remaining fields are optional with no initializers.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	public class GUlozeniDto : IGDto
	{
		[GKey]
		[GRequired(ErrorMessageResourceName = "Ulo_ixsRIDUlm", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixs_ulm;
		[GRequired(ErrorMessageResourceName = "Ulo_ixsRIDSpi", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixs_spi;

		[GLength(100)]
		public GString umisteni;
		public GDecimal bm;
		public GDecimal bm_pos;
		public GDecimal kubatura;
		public GDecimal vaha;
		[GLength(20)]
		public GString police;
		[GLength(20)]
		public GString paprsek;
		public GInt16 rezim;
	}
}
