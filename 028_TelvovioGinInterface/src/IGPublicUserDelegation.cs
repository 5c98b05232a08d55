using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGPublicUserDelegation - definice webové služby
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GPublicUserDelegation")]
    [GInternalService(Domain = "Core", Name="ZastupExternihoUzivatele")]
    public interface IGPublicUserDelegation:IGAppLogic
    {
        /// <summary>
        /// Metoda provede načtení seznamu zastupitelů
        /// </summary>
        /// <param name="request">Parametry požadavku</param>                
        [GInternalServiceMethod]
        GServiceListResponse<GPublicUserDelegationDto> List([GFilterDto(typeof(GPublicUserDelegationFilterDto))] GServiceListRequest<GPublicUserDelegationFilter> request);

        /// <summary>
        /// Metoda provede načtení jednoho záznamu
        /// </summary>
        /// <param name="request">Parametry požadavku</param>                
        [GInternalServiceMethod]
        GServiceReadResponse<GPublicUserDelegationDto> Read(GServiceReadRequest<GPublicUserDelegationDto> request);

        /// <summary>
        /// Metoda provede update daného záznamu
        /// </summary>
        /// <param name="request">Parametry požadavku</param>                
        [GInternalServiceMethod]
        GServiceSaveResponse<GPublicUserDelegationDto> Update(GServiceSaveRequest<GPublicUserDelegationDto> request);

    }
}
