/*
 * Describes a row of table mzactra. typ_ram_sml is the GKey code, syst_ez is a separate short
 * field, and the GLength attributes cap popis and k_xml at 254 and k_s at 15.
 */
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Report.Interface;

namespace Telvovio.Pap.Interface
{
	#region GDtoClass

	[GTable("mzactra", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzactraDto: IGDto
	{
		
		#region DtoProperties
			[GKey]
			public GInt16 typ_ram_sml;
			[GLength(254)]
			public GString typ_ram_sml_txt;
			public GInt16 syst_ez;
			[GLength(254)]
			public GString popis;
			public GInt16 k_v;
			[GLength(15)]
			public GString k_s;
			[GLength(254)]
			public GString k_xml;
		#endregion DtoProperties

	}

	#endregion GDtoClass

}
