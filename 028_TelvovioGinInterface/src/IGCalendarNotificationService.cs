/*
 * Declares a calendar notification contract whose Create, Update and Read all exchange
 * GGinvokaDto, while List returns a different type, GCalendarNotificationDto, filtered by
 * GCalendarNotificationFilter. No delete operation is declared.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GCalendarNotificationService")]
  public interface IGCalendarNotificationService : IGAppLogic
  {
    GServiceSaveResponse<GGinvokaDto> Create(GServiceSaveRequest<GGinvokaDto> rq);
    GServiceSaveResponse<GGinvokaDto> Update(GServiceSaveRequest<GGinvokaDto> rq);
    GServiceListResponse<GCalendarNotificationDto> List(GServiceListRequest<GCalendarNotificationFilter> rq);

    GServiceReadResponse<GGinvokaDto> Read(GServiceReadRequest<GGinvokaDto> rq);

  }
}
