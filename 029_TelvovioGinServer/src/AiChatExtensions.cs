/*
 * Converts between the server's AI chat types and the ExtData types, in both directions.
 * ToExtDataLlmAppPoco turns a stored app record into the DTO used to call a model, and uses the
 * connector-type and API-version switches for its enum fields. The message, role and tool-call
 * methods convert conversation history outward and completion responses back inward. The two role
 * switches mirror each other for SystemPrompt/Developer, User and Assistant, and any other value
 * on either side falls to Tool. The IEnumerable message converters are built on LINQ Select, so
 * nothing is converted until the result is enumerated.
 */
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.ExtData;
using System;
using System.Collections.Generic;
using System.Linq;
using GAiChatRole = Telvovio.Support.ExtData.GAiChatRole;
using GAiChatAppDto = Telvovio.Support.ExtData.GAiChatAppDto;
using Telvovio.General.Db;

namespace Telvovio.Gin.Server
{
    internal static class AiChatExtensions
    {
        public static GAiChatAppDto ToExtDataLlmAppPoco(this GAiChatAppPOCO poco)
        {
            // OutputFormat is derived rather than stored: a copilot app always gets Json output,
            // and every other app gets PlainText.
            var result = new GAiChatAppDto
            {
                IxsLap = poco.IxsLap,
                AppName = poco.AppName,
                ModelDeploymentName = poco.ModelDeploymentName,
                ModelEndpointUrl = poco.ModelApiEndpoint,
                PromptSys = poco.PromptSys,
                ModelTokenLimit = poco.ModelTokenLimit,
                AppOptions = new GAiChatAppOptions
                {
                    AppMaxInputTokens = poco.AppMaxInputTokens,
                    AppMaxOutputTokens = poco.AppMaxOutputTokens,
                    AppTemperature = poco.AppTemperature,
                    AppTopP = poco.AppTopP,
                    AppIsCopilot = poco.AppIsCopilot,
                    OutputFormat = poco.AppIsCopilot ? GAiChatOutputFormat.Json : GAiChatOutputFormat.PlainText
                },
                ConnectorType = ToExtDataConnectorType(poco.Provider.Value),
                AppExtApiVersion = ToExtDataApiVersionsEnum(poco.ModelApiType.Value),
            };
            
            // The RAG endpoint and index are copied only for on-your-data apps; for any other app
            // they keep the DTO's defaults.
            if (poco.IsOnYourData())
            {
                result.RagUrl = poco.RagApiEndpoint;
                result.RagIndexName = poco.RagIndexName;
            }

            return result;
        }

        public static GAiChatConnectorType ToExtDataConnectorType(this GGinclpsEnum.Enum provider)
        {
            // AzureOpenAI is the only provider with a case; every other provider maps to Unknown.
            switch (provider)
            {
                case GGinclpsEnum.Enum.AzureOpenAI:
                    return GAiChatConnectorType.Azure;
                default:
                    return GAiChatConnectorType.Unknown;
            }
        }

        public static IEnumerable<GAiChatMessage> ToExtDataMessages(this IEnumerable<GAiChatMessageDto> messages)
        {
            // Deferred: each DTO is converted only when the caller enumerates the result, and
            // again on each enumeration.
            return messages.Select(m => m.ToExtDataMessage());
        }

        public static IEnumerable<GAiChatMessage> ToExtDataMessages(this IEnumerable<GAiChatMessageDto> messages, string sysPrompt)
        {
            // The system prompt always goes first with the external System role, ahead of the
            // converted history, so a list of n DTOs yields n + 1 messages.
            var result = new List<GAiChatMessage> { new GAiChatMessage { Content = sysPrompt, Role = GAiChatRole.System } };
            result.AddRange(messages.ToExtDataMessages());
            return result;
        }

        public static GAiChatMessage ToExtDataMessage(this GAiChatMessageDto m)
        {
            return new GAiChatMessage
            {
                Role = m.Role.ToExtDataRole(), Content = m.Content, Attachments = m.Attachments.Select(att => att.ToString()).ToArray()
            };
        }

        public static GAiChatRole ToExtDataRole(this Interface.GAiChatRole role)
        {
            switch (role)
            {
                // The server's SystemPrompt role goes out as Developer, not System. ToGinLlmRole
                // maps Developer back to SystemPrompt.
                case Interface.GAiChatRole.SystemPrompt: return GAiChatRole.Developer;
                case Interface.GAiChatRole.User: return GAiChatRole.User;
                case Interface.GAiChatRole.Assistant: return GAiChatRole.Assistant;
                // Any role without its own case, including Tool itself, goes out as Tool.
                default : return GAiChatRole.Tool;
            }
        }

        public static GAiChatResponseDto ToGinResponseDto(this GAiChatCompletionResponse extResponse)
        {
            // The same role mapping as for history messages applies here, and every tool call is
            // converted through ToGinToolCalls.
            var llmResponseDto = new GAiChatResponseDto
            {
                Role = extResponse.Role.ToGinLlmRole(),
                Text = extResponse.Text,
                Refusal = extResponse.Refusal,
                ToolCalls = extResponse.ToolCalls.ToGinToolCalls(),
                InputTokenUsage = extResponse.InputTokenUsage,
                OutputTokenUsage = extResponse.OutputTokenUsage
            };
            return llmResponseDto;
        }

        public static GAiChatToolCallDto[] ToGinToolCalls(this GAiChatToolCall[] extToolCalls)
            => extToolCalls.Select(tc => tc.ToGinToolCallDto()).ToArray();

        public static GAiChatToolCallDto ToGinToolCallDto(this GAiChatToolCall extToolCall)
            => new GAiChatToolCallDto { ToolCallId = extToolCall.ToolCallId, Name = extToolCall.Name, Arguments = extToolCall.Arguments };

        public static IEnumerable<GAiChatMessageDto> ToGinMessageArray(this IEnumerable<GAiChatMessage> extMessages)
        {
            return extMessages.Select(m => m.ToGinGAiChatMessageDto());
        }

        public static GAiChatMessageDto ToGinGAiChatMessageDto(this GAiChatMessage m)
        {
            // Attachments are not carried back and are always set to an empty array.
            var msg = new GAiChatMessageDto();
            msg.Role = m.Role.ToGinLlmRole();
            msg.Content = m.Content;
            msg.Attachments = new GAiChatAttachmentDto[] { };
            return msg;
        }

        public static GAiChatMessageDto ToGinGAiChatMessageDto(this GAiChatCompletionResponse r)
        {
            var msg = new GAiChatMessageDto();
            msg.Role = r.Role.ToGinLlmRole();
            // A refusal, when not null, replaces the text as the visible content. The full
            // response, text included, stays in ResponseDetail.
            msg.Content = r.Refusal ?? r.Text;
            msg.ResponseDetail = r.ToGinResponseDto();
            msg.Attachments = new GAiChatAttachmentDto[] { };
            return msg;
        }

        public static Interface.GAiChatRole ToGinLlmRole(this GAiChatRole extRole)
        {
            switch (extRole)
            {
                // External System, which ToExtDataMessages uses for the system prompt, has no case
                // here and so comes back as Tool.
                case GAiChatRole.Developer: return Interface.GAiChatRole.SystemPrompt;
                case GAiChatRole.User: return Interface.GAiChatRole.User;
                case GAiChatRole.Assistant: return Interface.GAiChatRole.Assistant;
                default: return Interface.GAiChatRole.Tool;
            }
        }

        public static GAiChatExtApiVersionsEnum ToExtDataApiVersionsEnum(this GGinclmaEnum.Enum api)
        {
            // Only the two known OpenAI API versions are mapped: 24_06_01 to Preview and 24_10_21
            // to Stable. Any other value maps to None.
            switch (api)
            {
                case GGinclmaEnum.Enum.OpenAI_24_06_01: return GAiChatExtApiVersionsEnum.Preview;
                case GGinclmaEnum.Enum.OpenAI_24_10_21: return GAiChatExtApiVersionsEnum.Stable;
                default: return GAiChatExtApiVersionsEnum.None;
            }
        }
    }
}
