/*
 * Carries the settings one chat application needs: model endpoint and deployment, system prompt,
 * optional RAG location, token limit, tuning options, connector type and API version. A
 * GAiChatCompletionRequest holds it, and the Azure connector base reads ModelEndpointUrl from it
 * to build its HTTP client.
 */
using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Entita RID slouží jako data pro konfiguraci mikroslužby pro GApiClienta.
	/// </summary>
	[Serializable]
	public class GAiChatAppDto : IGDto
	{
		public string IxsLap { get; set; }
		public string AppName { get; set; }
		public string ModelDeploymentName { get; set; }
		public string ModelEndpointUrl { get; set; }
		public string PromptSys { get; set; }
		/// <summary>
		/// The RAG fields start as empty strings rather than null, and neither constructor sets
		/// them.
		/// </summary>
		public string RagUrl { get; set; } = string.Empty;
		public string RagIndexName { get; set; } = string.Empty;
		/// <summary>
		/// Defaults to 500 unless the full constructor overwrites it.
		/// </summary>
		public int ModelTokenLimit { get; set; } = 500;
		public GAiChatExtApiVersionsEnum AppExtApiVersion { get; set; }
		public GAiChatAppOptions AppOptions { get; set; } = new GAiChatAppOptions();
		public GAiChatConnectorType ConnectorType { get; set; } = GAiChatConnectorType.Unknown;
		public GAiChatAppDto()
		{ }

		public GAiChatAppDto(GAiChatAuthCredentials llmAuthCredentials,
			string modelEndpointUrl, string appName, string modelDeploymentName,
			string promptSys)
		{
			this.ModelEndpointUrl = modelEndpointUrl;
			this.AppName = appName;
			this.ModelDeploymentName = modelDeploymentName;
			this.PromptSys = promptSys;
		}

		public GAiChatAppDto(GAiChatAuthCredentials llmAuthCredentials, string modelEndpointUrl,
			string appName, string modelDeploymentName, string promptSys,
			GAiChatRagAuthCredentials ragAuthCredentials, int modelTokenLimit,
			GAiChatAppOptions appOptions, GAiChatConnectorType connectorType,
			GAiChatExtApiVersionsEnum apiVersion)
			: this(llmAuthCredentials, modelEndpointUrl, appName, modelDeploymentName, promptSys)
		{
			this.ModelTokenLimit = modelTokenLimit;
			// A null appOptions replaces the default instance here, so code reading AppOptions
			// must handle null.
			this.AppOptions = appOptions;
			this.ConnectorType = connectorType;
			this.AppExtApiVersion = apiVersion;
		}
	}
}
