/*
 * Serves GSmlspolPapDto lists by passing the FilSmlspol request unchanged to the ListPol method of
 * a new GPapVazbaSml, with false as the second argument.
 */
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapSmlspolService : GAppLogicService<GSmlspolPapDto, FilXxxvprc>, IGPapSmlouvyPol
    {
        public GServiceListResponse<GSmlspolPapDto> Trans_List(GServiceListRequest<FilSmlspol> rq)
        {
            return new GPapVazbaSml().ListPol(rq, false);
        }
    }
}
