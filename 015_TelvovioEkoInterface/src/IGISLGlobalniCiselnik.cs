/*
 * List service contract with one member, which returns GEkosgdcDto items. The GFilterDto attribute
 * names GGlobalniCiselnikFilterDto, while the request is typed by FilterGlobalniCiselnikEnum.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Gin.Interface.Datasets; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GGlobalniCiselnikServis")]
    [GInternalService(Name = "GlobalniCiselnik")]
    public interface IGISLGlobalniCiselnik : IGAppLogic
    {
        GServiceListResponse<GEkosgdcDto> List(
            [GFilterDto(typeof(GGlobalniCiselnikFilterDto))]
            GServiceListRequest<FilterGlobalniCiselnikEnum> rq);
    }
}
