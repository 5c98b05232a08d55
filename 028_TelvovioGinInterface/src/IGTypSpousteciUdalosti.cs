/*
 * Declares the internal read and list contract for IGTypSpousteciUdalosti, which its attributes
 * bind to a named server class and service name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GTypSpousteciUdalostiService")]
    [GInternalService(Name = "TypSpousteciUdalosti")]
    public interface IGTypSpousteciUdalosti : IGAppLogic
    {
        /// <summary>
        /// Read takes its own request DTO, not the DTO type it returns.
        /// </summary>
        GServiceReadResponse<GTypSpousteciUdalostiDto> Read(GServiceReadRequest<GTypSpousteciUdalostiReadRequestDto> request);
        GServiceListResponse<GTypSpousteciUdalostiDto> List(
            GServiceListRequest<GTypSpousteciUdalostiFilter> request
        );
    }
}
