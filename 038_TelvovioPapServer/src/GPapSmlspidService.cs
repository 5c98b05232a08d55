/*
 * Serves GSmlspidDto lists by handing the request unchanged to the List method of a new
 * GPapVazbaSml, with false as the second argument.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapSmlspidService : GAppLogicService<GSmlspidDto, FilSmlspid>, IGPapSmlouvyHl
    {
        public GServiceListResponse<GSmlspidDto> Trans_List(GServiceListRequest<FilSmlspid> rq)
        {
            return new GPapVazbaSml().List(rq, false);
        }
    }
}
