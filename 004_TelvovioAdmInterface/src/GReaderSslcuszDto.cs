/*
 * Row shape for the sslcusz table, keyed by the required Int16 urceni_spis_z, with required text
 * of up to 100 characters and three fields not marked required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslcusz", DbRefresh = false, DbFromVersion = "386.02.32.")]
	public class GReaderSslcuszDto : IGDto
	{
		[GKey]
		[GRequired]
		public GInt16 urceni_spis_z;
		[GRequired]
		[GLength(100)]
		public GString urceni_spis_z_txt;
	    public GInt16 k_v;
		[GLength(lenght:15)]
		public GString k_s;
	    public GInt32 urceni_spis_z_rsx;
    }
}
