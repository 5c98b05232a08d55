using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    // The contracts of 019's contract, document, bid and bidder services, written from the members those services
    // implement (no part held them).

    /// <summary>The public contracts (vas.evzspri): one by its key, the count and list of a filter, the KPI values of one.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspriService")]
    public interface IGEvzVerejnaZakazka : IGAppLogic
    {
        GServiceReadResponse<EvzspriDto> Read(GServiceReadRequest<EvzspriDto> rq);
        GInt32 Count(GServiceListRequest<FilDokladyEvz> rq);
        GServiceListResponse<EvzspriDto> List(GServiceListRequest<FilDokladyEvz> rq);
        GDecimal[] NactiKpiData(GString ixs_pri);
    }

    /// <summary>The contracts under a parent contract (evzspri.ixs_pri_nad).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspriNadService")]
    public interface IGEvzVerejnaZakazkaSouvisejiciZakazky : IGAppLogic
    {
        GServiceListResponse<EvzspriDto> List(GServiceListRequest<FilSouvisejiciZakazky> rq);
    }

    /// <summary>The documents of the contracts (vas.evzspid), and one document by its file ixp.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspidAllDokService")]
    public interface IGEvzspidAllDokService : IGAppLogic
    {
        GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyEvz> rq);
        GServiceReadResponse<EvzspidDto> ReadPid(GString ixp);
    }

    /// <summary>The documents of one contract, and the approval of the given documents' records.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspidAllDokVZService")]
    public interface IGEvzspidAllDokVZService : IGAppLogic
    {
        GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyDokEvz> rq);
        GString SchvalitPis(List<GString> list);
    }

    /// <summary>The electronic documents of the contracts.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspidAllElDokService")]
    public interface IGEvzspidAllElDokService : IGAppLogic
    {
        GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyDokEvz> rq);
    }

    /// <summary>The electronic documents of one contract.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzspidAllElDokVZService")]
    public interface IGEvzspidAllElDokVZService : IGAppLogic
    {
        GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyDokEvz> rq);
    }

    /// <summary>The bids of a contract's competition (vas.evzsesu): the list, and a bid inserted or updated.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzsesuService")]
    public interface IGEvzSouteze : IGAppLogic
    {
        GServiceListResponse<GEvzsesuDto> ListNabedo(GServiceListRequest<FilEvzsesu> rq);
        GServiceSaveResponse<GCommonReturnDto> InsUpdNabedo(GServiceSaveRequest<GEvzsesuDto> rq);
    }

    /// <summary>The bidders of the contracts: the count and list of a filter, and a bulk operation on one.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GUchazeciService")]
    public interface IGEvzUchazeci : IGAppLogic
    {
        GInt32 Count(GServiceListRequest<FilDokladyUchazeciEvz> rq);
        GServiceListResponse<GUchazeciDto> List(GServiceListRequest<FilDokladyUchazeciEvz> rq);
        GServiceReadResponse<GCommonReturnDto> ProvedeniHO(GServiceReadRequest<GUchazeciDto> rq, GString akce, GPapSpravaDto parametry);
    }

    /// <summary>The bulk operations on contracts: the check before one, and the operation.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzHromadneOperaceService")]
    public interface IGEvzHromadneOperace : IGAppLogic
    {
        GServiceReadResponse<GCommonReturnDto> KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce);
        GServiceReadResponse<GCommonReturnDto> ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce);
    }
}
