/*
 * Declares List, which takes a GKeyWordsFilter inside a GServiceListRequest and returns
 * GKeyWordDto items, and GetPermission, which returns a GString; GInternalService gives the
 * interface the name KeyWords.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
// using Telvovio.Ginis.DbModel.GinisDs;
// using Telvovio.Ginis.DbModel.GinisDs.WflKlicSlovaTableAdapters;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflKlicSlova")]
    [GInternalService(Name = "KeyWords")]
    public interface IGKeyWords : IGAppLogic
    {

        GServiceListResponse<GKeyWordDto> List(GServiceListRequest<GKeyWordsFilter> rq);

        GString GetPermission();

    }

}
