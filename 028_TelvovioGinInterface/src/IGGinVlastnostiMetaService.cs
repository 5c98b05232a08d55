using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Meta data service for extended properties - IGGinVlastnosti replacement
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinVlastnostiMetaService")]
    [GInternalService(Domain = "Core")]
    public interface IGGinVlastnostiMetaService : IGAppLogic
    {
        /// <summary>
        /// Get tvl data, default filter
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostiTvlDto> ListTvl(GServiceListRequest<FilterTvl> rq);

        /// <summary>
        /// Get tvl data, original filter - unified, for every need
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostiTvlDto> ListTvlIxsRpp(GServiceListRequest<FilterTvl> rq);

        /// <summary>
        /// List of profiles and structures for the extended properties management
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostiExtDto> ListExts(GServiceListRequest<FilterOvl> rq);

        /// <summary>
        /// List of all map(vlastnost) records for given profile and structure
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostMetaDto> ListAllVla(GServiceListRequest<FilterListAllVla> rq);
        /// <summary>
        /// List of properties for the extended properties management
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostMetaDto> ListVla(GServiceListRequest<FilterListVla> rq);

        /// <summary>
        /// List of structures for the extended properties management
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinStrukturaMetaDto> ListStv(GServiceListRequest<FilterListStv> rq);

        /// <summary>
        /// List of profiles for the extended properties management
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinProfilMetaDto> ListPro(GServiceListRequest<FilterListPro> rq);

        /// <summary>
        /// List of extended properties with metadat, grouped by profiles
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinProfilMetaDto> ListExtProps(GServiceListRequest<FilterOvl> rq);

        /// <summary>
        /// Read profile (without properties)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinProfilMetaDto> ReadPro(GServiceReadRequest<GGinProfilMetaDto> rq);

        /// <summary>
        /// Read structure (without properties)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinStrukturaMetaDto> ReadStv(GServiceReadRequest<GGinStrukturaMetaDto> rq);

        /// <summary>
        /// Read vlastnost(property)
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinVlastnostMetaDto> ReadVla(GServiceReadRequest<GGinVlastnostMetaDto> rq);
    }
}
