/*
 * Internal DRMS service Wflvpis with two groups of calls: list queries and actions. Each list call
 * takes a GServiceListRequestWithData carrying a column type and a GWflvpisInputDto payload. Each
 * action wraps a DTO in a GServiceActionRequest and returns a GServiceActionResponse.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvpisService")]
    [GInternalService(Domain = "DRMS", Name = "Wflvpis")]
    public interface IGWflvpisI : IGAppLogic
    {
        #region List
        /// <summary>
        /// This list call alone uses the ColWflvpisDotcSubj column type; every other list call in
        /// this interface uses ColWflvpis.
        /// </summary>
        GServiceListResponse<GWflvpisDto> ListDokumentySeStejnymDotcenymSubjektem(GServiceListRequestWithData<ColWflvpisDotcSubj, GWflvpisInputDto> rq);
        GServiceListResponse<GWflvpisDto> ListDokumentySeStejnymDotcenymSubjektemTypyAgend(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        GServiceListResponse<GWflvpisDto> ListDokumentySeStejnymOdesilatelem(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        /// <summary>
        /// This call returns GWflvpisSpisPevnyDto and the next one returns
        /// GWflvpisSouvisejiciCjDto; the other list calls return GWflvpisDto or, for List,
        /// GSeznamSouvisejicichDokumentuDto.
        /// </summary>
        GServiceListResponse<GWflvpisSpisPevnyDto> ListSeznamSpisuSVazbouPevnaDleNs(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        GServiceListResponse<GWflvpisSouvisejiciCjDto> ListSeznamSouvisejicichCJ(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        GServiceListResponse<GWflvpisDto> ListVygenerovaneUkoly(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        GServiceListResponse<GSeznamSouvisejicichDokumentuDto> List(GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto> rq);
        #endregion

        #region Actions
        /// <summary>
        /// ZmenVazbu takes the dedicated GSeznamSouvisejicichDokumentuZmenaVazbyDto, while the next
        /// four actions take GSeznamSouvisejicichDokumentuDto itself.
        /// </summary>
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> ZmenVazbu(GServiceActionRequest<GSeznamSouvisejicichDokumentuZmenaVazbyDto> rq);
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> ZmenTypVazby(GServiceActionRequest<GSeznamSouvisejicichDokumentuDto> rq);
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> ZmenAktivitu(GServiceActionRequest<GSeznamSouvisejicichDokumentuDto> rq);
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> OznacEpk(GServiceActionRequest<GSeznamSouvisejicichDokumentuDto> rq);
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> ZmenPoznamku(GServiceActionRequest<GSeznamSouvisejicichDokumentuDto> rq);
        /// <summary>
        /// Create is the only action that takes GWflvpisCreateDto.
        /// </summary>
        GServiceActionResponse<GSeznamSouvisejicichDokumentuDto> Create(GServiceActionRequest<GWflvpisCreateDto> rq);
        /// <summary>
        /// Delete both takes and returns GSeznamSouvisejicichDokumentuZmenaVazbyDto, the same
        /// request type that ZmenVazbu takes.
        /// </summary>
        GServiceActionResponse<GSeznamSouvisejicichDokumentuZmenaVazbyDto> Delete(GServiceActionRequest<GSeznamSouvisejicichDokumentuZmenaVazbyDto> rq);
        #endregion
    }
}
