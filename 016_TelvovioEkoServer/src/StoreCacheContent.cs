/*
 * Carries the check data and settings dictionaries as one unit. The parameterless constructor lets
 * JSON deserialization fill the properties.
 */
using System.Collections.Generic;
using NLog;
using Telvovio.General;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	public class StoreCacheContent : IGDto
	{
		public StoreCacheContent()
		{

		}
		public StoreCacheContent(Dictionary<string, PKontrolaDataDto[]> checkContent, Dictionary<string, PSettingsDto> settings)
		{
			this.checkContent = checkContent;
			this.settings = settings;
		}
		public Dictionary<string, PKontrolaDataDto[]> checkContent { get; set; }
		public Dictionary<string, PSettingsDto> settings { get; set; }
	}
}
