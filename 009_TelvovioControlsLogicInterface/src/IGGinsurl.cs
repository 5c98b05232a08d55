/*
 * Declares GModuleDto queries, as GetData and as List, and two calls that build URL strings.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsurl")]
    public interface IGGinsurl : IGAppLogic
    {
        IList<GModuleDto> GetData(params GFilter<GModuleFilterEnum>[] filters);
        GServiceListResponse<GModuleDto> List(GServiceListRequest<GModuleFilterEnum> rq);
        string CreateErrorLinkUrl(IGExternalLogicJournalID journalID);
        /// <summary>
        /// Defaults bind at the call site from this declaration, so omitted arguments arrive as
        /// null whatever the implementation declares.
        /// </summary>
        string CreateOpenDetailUrl(GPrepareSessionRequestDto request, 
            GString[] allowedFaze = null, 
            Dictionary<string, string> extraData = null);
    }
}
