using System;
using Azure.AI.OpenAI.Chat;
using OpenAI.Chat;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Chat connector to an Azure OpenAI deployment that answers from the app's own data ("on your data"): the
	/// request carries an Azure AI Search data source (RagUrl, RagIndexName, the data-source key from the vault).
	/// </summary>
	public class GAiChatAzureAiSearchConnector : GAiChatAzureConnector, IGAiChatAzureAiSearchConnector
	{
#pragma warning disable AOAI001 // the data sources of Azure.AI.OpenAI 2.1 are marked experimental
		protected override void AddChatOptions(ChatCompletionOptions options)
		{
			options.AddDataSource(new AzureSearchChatDataSource
			{
				Endpoint = new Uri(ChatAppDto.RagUrl),
				IndexName = ChatAppDto.RagIndexName,
				Authentication = DataSourceAuthentication.FromApiKey(DataSourcePsw),
			});
		}
#pragma warning restore AOAI001
	}
}
