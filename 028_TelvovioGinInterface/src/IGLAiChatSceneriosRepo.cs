using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Interface pro objekt poskytující data scénářů pro LAi revoluci
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GLAiChatSceneriosRepo")]
    public interface IGLAiChatSceneriosRepo
    {
        /// <summary>
        /// Načte LAi scénáře
        /// </summary>
        GServiceListResponse<GLAiChatScenarioRepoDto> List(GServiceListRequest<GLAiChatScenarioRepoFilter> rq);
    }
}
