/*
 * Row shape for the sslcpfy table: a required Int16 key, required text of up to 100 characters,
 * and k_v, k_s, priz_fyz_rsx without GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslcpfy", DbRefresh = false, DbFromVersion = "386.02.32.")]
	public class GReaderSslcpfyDto : IGDto
	{
		[GKey]
		[GRequired]
		public GInt16 priz_fyz;
		[GRequired]
		[GLength(100)]
		public GString priz_fyz_txt;
	    public GInt16 k_v;
		[GLength(lenght:15)]
		public GString k_s;
	    public GInt32 priz_fyz_rsx;
    }
}
