/*
 * Empty configuration type returned by the Azure chat connector's CreateConfig.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.ExtData
{
	public sealed class GAiChatAzureExternalConfiguration : GAppLogicExternalConfiguration
	{
	}
}
