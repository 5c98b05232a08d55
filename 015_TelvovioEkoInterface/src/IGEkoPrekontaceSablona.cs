/*
 * List, read, save and delete service contract. List takes a filtered list request, Read and
 * Upsert exchange GUctRozskonDto, Save works on GPredkontaceDoklad instead, and Delete takes a
 * plain List of DTOs rather than a service request.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoPrekontaceSablona")]
    [GInternalService]
    public interface IGEkoPrekontaceSablona : IGAppLogic
    {
        /// <summary>
        /// The GFilterDto attribute names GFiltrPredkontace, while the request is typed with
        /// GEFiltrPredkontace.
        /// </summary>
        GServiceListResponse<GSeznamPredkontaciDto> List(
            [GFilterDto(typeof(GFiltrPredkontace))]
            GServiceListRequest<GEFiltrPredkontace> rq);

        GServiceReadResponse<GUctRozskonDto> Read(GServiceReadRequest<GUctRozskonDto> rq);
        GServiceReadResponse<GUctRozskonDto> Upsert(GServiceSaveRequest<GUctRozskonDto> rq);
        GServiceReadResponse<GPredkontaceDoklad> Save(GServiceSaveRequest<GPredkontaceDoklad> rq);
        GInt32 Count();
        void Delete(List<GUctRozskonDto> rq);
        void PrevodPredkontaceNaVerejnou(GServiceActionRequest<GPredkontaceRequestPrevodDto> rq);
    }
}
