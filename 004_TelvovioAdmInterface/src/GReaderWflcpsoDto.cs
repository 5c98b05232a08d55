/*
 * Row shape for the wflcpso table, keyed by the required Int16 priz_poz_skar, with required text
 * of up to 100 characters and k_v, k_s, priz_poz_skar_rsx not required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "wflcpso", DbRefresh = false, DbFromVersion = "386.02.32.")]
	public class GReaderWflcpsoDto : IGDto
	{
		[GKey]
		[GRequired]
		public GInt16 priz_poz_skar;
		[GRequired]
		[GLength(100)]
		public GString priz_poz_skar_txt;
	    public GInt16 k_v;
		[GLength(lenght:15)]
		public GString k_s;
	    public GInt32 priz_poz_skar_rsx;
    }
}
