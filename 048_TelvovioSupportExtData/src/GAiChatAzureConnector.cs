using System;
using System.ClientModel;
using System.ClientModel.Primitives;
using System.Collections.Generic;
using System.Linq;
using Azure.AI.OpenAI;
using OpenAI.Chat;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Chat connector to an Azure OpenAI deployment (Azure.AI.OpenAI, over the base's HttpClient): the chat history
	/// goes to {ModelEndpointUrl}/openai/deployments/{ModelDeploymentName}/chat/completions with the app's options,
	/// signed in with the subscription key from the vault (or an OAuth token).
	/// </summary>
	public class GAiChatAzureConnector : GAiChatAzureConnectorAbstract, IGAiChatAzureConnector
	{
		protected override GAiChatCompletionResponse GetChatCompletionResponse(GAiChatCompletionRequest request)
		{
			var clientOptions = new AzureOpenAIClientOptions(ToServiceVersion(ChatAppDto.AppExtApiVersion))
			{
				Transport = new HttpClientPipelineTransport(HttpClientInstance),
			};
			AddClientOptions(clientOptions);
			var endpoint = new Uri(AiChatEndpoint);
			AzureOpenAIClient client = ChatCredentials.TokenSecret != null
				? new AzureOpenAIClient(endpoint, ChatCredentials.TokenSecret.ToGAzureCoreTokenCredential(), clientOptions)
				: new AzureOpenAIClient(endpoint, new ApiKeyCredential(ChatCredentials.ApiKeySecret), clientOptions);

			GAiChatAppOptions appOptions = ChatAppDto.AppOptions;
			var options = new ChatCompletionOptions
			{
				MaxOutputTokenCount = appOptions.AppMaxOutputTokens,
				Temperature = (float)appOptions.AppTemperature,
				TopP = (float)appOptions.AppTopP,
			};
			if (appOptions.OutputFormat == GAiChatOutputFormat.Json)
				options.ResponseFormat = ChatResponseFormat.CreateJsonObjectFormat();

			ChatCompletion completion = client.GetChatClient(ChatAppDto.ModelDeploymentName)
				.CompleteChat(request.ChatHistory.Select(ToChatMessage), options).Value;
			Logger.Info("AiChat[{App}] {Deployment}: {Finish}, tokens {In}/{Out}", ChatAppDto.AppName, ChatAppDto.ModelDeploymentName,
				completion.FinishReason, completion.Usage?.InputTokenCount, completion.Usage?.OutputTokenCount);

			return new GAiChatCompletionResponse
			{
				Role = GAiChatRole.Assistant,   // a completion is always the assistant's message
				Text = string.Concat(completion.Content.Select(part => part.Text)),
				Refusal = completion.Refusal,
				InputTokenUsage = completion.Usage?.InputTokenCount ?? 0,
				OutputTokenUsage = completion.Usage?.OutputTokenCount ?? 0,
				ToolCalls = completion.ToolCalls.Select(call => new GAiChatToolCall(call.Id, call.FunctionName, call.FunctionArguments.ToString())).ToArray(),
			};
		}

		/// <summary>
		/// What a kind of connector adds to the client (the on-your-data connector: its data source).
		/// </summary>
		protected virtual void AddClientOptions(AzureOpenAIClientOptions clientOptions)
		{
		}

		private static AzureOpenAIClientOptions.ServiceVersion ToServiceVersion(GAiChatExtApiVersionsEnum version)
		{
			// the model API types as 029 maps them: OpenAI_24_06_01 → Preview, OpenAI_24_10_21 → Stable
			return version == GAiChatExtApiVersionsEnum.Preview ? AzureOpenAIClientOptions.ServiceVersion.V2024_06_01 : AzureOpenAIClientOptions.ServiceVersion.V2024_10_21;
		}

		private static ChatMessage ToChatMessage(GAiChatMessage message)
		{
			switch (message.Role)
			{
				case GAiChatRole.System:
				case GAiChatRole.Developer:
					return new SystemChatMessage(message.Content);
				case GAiChatRole.Assistant:
					return new AssistantChatMessage(message.Content);
				case GAiChatRole.Tool:
					return new ToolChatMessage(message.ToolCallId, message.Content);
				default:
					return new UserChatMessage(message.ToStringWithEncodedAttachments());
			}
		}
	}
}
