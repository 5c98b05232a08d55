/*
 * Defines a service contract with two read operations over GWflssouDto data: one returns a single
 * record, the other a filtered list.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflssouService")]
    [GInternalService(Name = "GWflssouService")]
    public interface IGWflssouService : IGAppLogic, IGObject
    {
        GServiceReadResponse<GWflssouDto> Read(GServiceReadRequest<GWflssouReadListRequestDto> rq);
        /// <summary>
        /// Unlike Read, this takes a list request built on FilterWflssou and returns a list
        /// response.
        /// </summary>
        GServiceListResponse<GWflssouDto> ListWflssou(GServiceListRequest<FilterWflssou> rq);

    }
}
