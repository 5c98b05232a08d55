/*
 * Lists GGindkonDto records by passing the request unchanged to the List method of a new
 * GPapSezZpravaDsg, with false as the second argument.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapGindkonService : GAppLogicService<GGindkonDto, FilGindkon>, IGPapZpravyDSG
    {
        public GServiceListResponse<GGindkonDto> Trans_List(GServiceListRequest<FilGindkon> rq)
        {
            return new GPapSezZpravaDsg().List(rq, false);
        }
    }
}
