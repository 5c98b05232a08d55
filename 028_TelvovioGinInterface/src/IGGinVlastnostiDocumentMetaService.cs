using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Data service for extended properties for DOCUMENT - IGGinVlastnosti replacement
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinVlastnostiDocumentMetaService")]
    [GInternalService(Domain = "Core")]
    public interface IGGinVlastnostiDocumentMetaService : IGAppLogic
    {
        #region LIST

        /// <summary>
        /// List of all extended properies (profiles, strukturas and vlastnosts) FOR FIRST GRID - 0
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GSeznamVlastnostiDtoExtended> List(GServiceListRequest<FilterGinVlastnosti> rq);

        /// <summary>
        /// Read metadata of Vlastnost (property) for document editor dialog
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinVlastnostiMetaDto> Read(GServiceReadRequest<GGinVlastnostiMetaReadDto> rq);

        #endregion

        #region REMOVE

        /// <summary>
        /// Remove profile with all structures and properties from a document
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> RemovePro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq);

        /// <summary>
        /// Remove structure with all properties from profile
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> RemoveStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq);

        /// <summary>
        /// Remove property from document
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> RemoveVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq);

        #endregion

        #region ADD

        /// <summary>
        /// For addibg profile for pro and stv by IXS only
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> AddByType(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> rq);

        /// <summary>
        /// Copy whole document ext props to document (without delete)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiMetaDto> AddFromDoc(GServiceSaveRequest<GGinVlastnostiCopyFromToDto> rq);

        /// <summary>
        /// Add profile to a document based on GGinProfilMetaDto(ixs)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> AddPro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq);

        /// <summary>
        /// Add sturkture to a document based on GGinProfilMetaDto(ixsPro,ixsStv)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> AddStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq);

        /// <summary>
        /// Add vlastnost to a document based on GGinVlastnostMetaDto(ixsPro,ixsStv,ixsVla)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> AddVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq);

        #endregion

        #region COUNTS

        /// <summary>
        /// Count FuidVla recors of GINISIx table, For Metapogram VARIABLE counting, version 2
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        int Count(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq);

        /// <summary>
        /// Form FUID_PRF jsonb - spoceta počet kolekce objektu GINVMPRF/stucture
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        int StoredExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq);

        /// <summary>
        /// Form OVL jsonb
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        int ExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq);

        #endregion
    }
}
