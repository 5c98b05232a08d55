/*
 * Declares the server-side contract for calendar records: create, update, upsert, read, list and
 * delete, plus ReadMaxPorCislo, which takes no request. Every method uses the shared request and
 * response envelopes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;


namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GCalendarService")]
	[GInternalService]
	public interface IGCalendarService : IGAppLogic
	{
		/// <summary>
		/// The optional list defaults to null. Calls through this interface take that default from
		/// here, so omitting it passes null to any implementation. Update and Upsert share the same
		/// optional parameter.
		/// </summary>
		GServiceSaveResponse<GGinsokaDto> Create(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null);

		GServiceSaveResponse<GGinsokaDto> Update(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null);

		GServiceReadResponse<GGinsokaExtendDto> Read(GServiceReadRequest<GGinsokaDto> rq);

		GServiceSaveResponse<GGinsokaDto> Upsert(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null);

		GServiceListResponse<GGinsokaDto> List(GServiceListRequest<GCalendarFilter> rq);

		/// <summary>
		/// Takes the plain dto but returns the extended one. A null DeleteRelatedEvents means the
		/// caller made no choice about related events.
		/// </summary>
		GServiceSaveResponse<GGinsokaExtendDto> Delete(GServiceSaveRequest<GGinsokaDto> rq, GCalendarEventDeleteRelated? DeleteRelatedEvents = null);

		GServiceReadResponse<GCalendarPorCisloDto> ReadMaxPorCislo();
	}
}
