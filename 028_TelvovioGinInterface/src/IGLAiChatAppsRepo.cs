using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Interface pro objekt poskytující data aplikací pro LAi revoluci
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GLAiChatAppsRepo")]
    public interface IGLAiChatAppsRepo
    {
        /// <summary>
        /// Načte LAi aplikace
        /// </summary>
        GServiceListResponse<GLAiChatAppRepoDto> List(GServiceListRequest<GLAiChatAppRepoFilter> rq);

        /// <summary>
        /// Načte detail aplikace
        /// </summary>
        GServiceReadResponse<GLAiChatAppRepoDto> Read(GServiceReadRequest<GLAiChatAppRepoDto> rq);
    }
}
