/*
 * Row shape for the wflscau table keyed by a 12-character ixs_cau. Every field is required: three
 * strings of up to 254 characters, the dat_od and dat_do timestamps, and aktivita.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "wflscau", DbRefresh = false, DbFromVersion = "386.02.47.")]
	public class GReaderWflscauDto : IGDto
	{
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_cau;
		[GRequired]
		[GLength(254)]
		public GString jmeno;
		[GRequired]
		[GLength(254)]
		public GString id_cert;
		[GRequired]
		[GLength(254)]
		public GString otisk;
		[GRequired]
		public GDateTime dat_od;
		[GRequired]
		public GDateTime dat_do;
		[GRequired]
		public GInt16 aktivita;
    }
}
