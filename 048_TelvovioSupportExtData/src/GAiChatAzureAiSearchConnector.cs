using System;
using System.ClientModel;
using System.ClientModel.Primitives;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Azure.AI.OpenAI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Chat connector to an Azure OpenAI deployment that answers from the app's own data ("on your data"): the
	/// request carries an Azure AI Search data source (RagUrl, RagIndexName, the data-source key from the vault).
	/// </summary>
	public class GAiChatAzureAiSearchConnector : GAiChatAzureConnector, IGAiChatAzureAiSearchConnector
	{
		protected override void AddClientOptions(AzureOpenAIClientOptions clientOptions)
		{
			// Azure.AI.OpenAI 2.1 writes an AzureSearchChatDataSource as its type alone (through its base class), so the
			// data source goes into the request body here, in the shape of the REST API's data_sources
			var dataSource = new JObject
			{
				["type"] = "azure_search",
				["parameters"] = new JObject
				{
					["endpoint"] = ChatAppDto.RagUrl,
					["index_name"] = ChatAppDto.RagIndexName,
					["authentication"] = new JObject { ["type"] = "api_key", ["key"] = DataSourcePsw },
				},
			};
			clientOptions.AddPolicy(new DataSourcesPolicy(new JArray(dataSource)), PipelinePosition.PerCall);
		}

		private sealed class DataSourcesPolicy(JArray dataSources) : PipelinePolicy
		{
			public override void Process(PipelineMessage message, IReadOnlyList<PipelinePolicy> pipeline, int currentIndex)
			{
				AddDataSources(message);
				ProcessNext(message, pipeline, currentIndex);
			}

			public override async ValueTask ProcessAsync(PipelineMessage message, IReadOnlyList<PipelinePolicy> pipeline, int currentIndex)
			{
				AddDataSources(message);
				await ProcessNextAsync(message, pipeline, currentIndex).ConfigureAwait(false);
			}

			private void AddDataSources(PipelineMessage message)
			{
				var body = new MemoryStream();
				message.Request.Content.WriteTo(body, CancellationToken.None);
				JObject chat = JObject.Parse(Encoding.UTF8.GetString(body.ToArray()));
				chat["data_sources"] = dataSources;
				message.Request.Content = BinaryContent.Create(BinaryData.FromString(chat.ToString(Formatting.None)));
			}
		}
	}
}
