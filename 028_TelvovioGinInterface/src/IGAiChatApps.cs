/*
 * Declares the chat-app contract: apps are listed by a GGinclgcEnum content value and scenarios by
 * an ixs_lap string, and ChatCompletionRequest takes and returns the same GAiChatAppDto type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GAiChatApps")]
  public interface IGAiChatApps : IGAppLogic
  {
    List<GAiChatAppDto> GetChatAppsDtoList(GGinclgcEnum content);
    List<GAiChatScenarioDto> GetChatScenarioDtoList(GString ixs_lap);

    GAiChatAppDto ChatCompletionRequest(GAiChatAppDto dto);
  }
}
