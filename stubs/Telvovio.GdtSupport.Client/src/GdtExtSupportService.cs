// Stand-in for the service-reference types of Telvovio.GdtSupport.Client (namespace GdtExtSupportService): the data
// contracts of the update-support service as its client names them, with the members the callers read.
using System;
using System.Runtime.Serialization;

namespace Telvovio.GdtSupport.Client.GdtExtSupportService
{
	[DataContract]
	public class GDbInfoDto : Telvovio.GdtSupport.Interface.GDbInfoDto
	{
	}

	[DataContract]
	public class GGdtExtDto
	{
		[DataMember] public string ixs_gdt { get; set; }
		[DataMember] public int verze { get; set; }
		[DataMember] public string nazev { get; set; }
		[DataMember] public string popis { get; set; }
		[DataMember] public DateTime dat_od { get; set; }
		[DataMember] public int typ_gdt { get; set; }
		[DataMember] public string typ_gdt_txt { get; set; }
		[DataMember] public int priorita_gdt { get; set; }
		[DataMember] public string priorita_gdt_txt { get; set; }
		[DataMember] public long? velikost { get; set; }
		[DataMember] public string dist_cond { get; set; }
	}

	[DataContract]
	public class GGdtZakaznikDoporucenaRevize
	{
		[DataMember] public string revize { get; set; }
		[DataMember] public long? velikost { get; set; }
	}
}
