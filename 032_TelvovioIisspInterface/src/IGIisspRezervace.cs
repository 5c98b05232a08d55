/*
 * Declares a service contract that GInternalService registers as IisspRezervace, backed by a
 * server type named in ActivatedObject. Each commit takes and returns GIisspRezervaceDto in action
 * wrappers, except one group variant that takes GIisspRezervaceGroupDto.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [GInternalService(Name = "IisspRezervace")]
    [ActivatedObject("Telvovio.Iissp.Server.GIisspRezervaceSvc")]
    public interface IGIisspRezervace : IGAppLogic
    {
        /// <summary>
        /// The same DTO type serves as request and response, so any field added to it appears in
        /// both directions for every commit here.
        /// </summary>
        GServiceActionResponse<GIisspRezervaceDto> UzavriRezervaciCommit(GServiceActionRequest<GIisspRezervaceDto> rq);

        GServiceActionResponse<GIisspRezervaceDto> OtevriRezervaciCommit(GServiceActionRequest<GIisspRezervaceDto> rq);

        GServiceActionResponse<GIisspRezervaceDto> UzavriPripadCommit(GServiceActionRequest<GIisspRezervaceDto> rq);

        GServiceActionResponse<GIisspRezervaceDto> NactiPripadCommit(GServiceActionRequest<GIisspRezervaceDto> rq);

        GServiceActionResponse<GIisspRezervaceDto> NactiRezervaciCommit(GServiceActionRequest<GIisspRezervaceDto> rq);

        /// <summary>
        /// The only batch member in this contract; the other commits take one DTO per call.
        /// </summary>
        GServiceGroupResponse<GIisspRezervaceDto> NactiRezervaciHromadneCommit(GServiceGroupRequest<GIisspRezervaceGroupDto> rq);
    }
}
