/*
 * Row shape for the wflcpdo table: a required Int16 key and required priz_doruc_txt (50) and k_xml
 * (254), while k_v, k_s and priz_doruc_rsx carry no GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "wflcpdo", DbRefresh = false, DbFromVersion = "388.01.71.")]
	public class GReaderWflcpdoDto : IGDto
	{
		[GKey]
		[GRequired]
		public GInt16 priz_doruc;
		[GRequired]
		[GLength(50)]
		public GString priz_doruc_txt;
	    public GInt16 k_v;
		[GLength(lenght:15)]
		public GString k_s;
		[GRequired]
		[GLength(254)]
		public GString k_xml;
	    public GInt32 priz_doruc_rsx;
    }
}
