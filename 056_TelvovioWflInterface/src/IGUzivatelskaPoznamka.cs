/*
 * Declares read, list and upsert operations for GUzivatelskaPoznamkaDto, registered as the
 * internal service UzivatelskaPoznamka in the DRMS domain. Read and Upsert take their own request
 * DTOs rather than the DTO they return, and List takes GUzivatelskaPoznamkaFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GUzivatelskaPoznamkaService")]
    [GInternalService(
        Name = "UzivatelskaPoznamka",
        Domain = "DRMS"
   )]
    public interface IGUzivatelskaPoznamka : IGAppLogic
    {
        GServiceReadResponse<GUzivatelskaPoznamkaDto> Read(GServiceReadRequest<GUzivatelskaPoznamkaReadRequestDto> request);
        GServiceListResponse<GUzivatelskaPoznamkaDto> List(GServiceListRequest<GUzivatelskaPoznamkaFilter> request);
        GServiceSaveResponse<GUzivatelskaPoznamkaDto> Upsert(GServiceSaveRequest<GUzivatelskaPoznamkaUpsertRequestDto> request);
	}
}
