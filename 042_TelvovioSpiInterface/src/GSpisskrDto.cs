/*
 * A flat IGDto that is keyed and required on ixb_nda_4, which has 12 characters and reports
 * through the Spis_IXB_NDA_4 resource. The five id_ strings allow 254 characters each and are
 * optional.
 */
using Telvovio.General;
namespace Telvovio.Spi.Interface
{
	public class GSpisskrDto : IGDto
	{
		[GKey]
		[GRequired(ErrorMessageResourceName = "Spis_IXB_NDA_4", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixb_nda_4;
		[GLength(254)]
		public GString id_seznamu;
		[GLength(254)]
		public GString id_archivu;
		[GLength(254)]
		public GString id_puvodce;
		[GLength(254)]
		public GString id_skart_riz;
		[GLength(254)]
		public GString id_prejimky;
		public GDateTime dat_vytvoreni;
	}
}
