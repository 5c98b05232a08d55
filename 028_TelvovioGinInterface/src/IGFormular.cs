/*
 * Reads one form through a dedicated read request dto and lists forms by GFormularFilter, both
 * returning GFormularDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GFormularService")]
	[GInternalService(Name = "Formular")]
	public interface IGFormular : IGAppLogic
	{
		GServiceReadResponse<GFormularDto> Read(GServiceReadRequest<GFormularReadRequestDto> request);
		
		GServiceListResponse<GFormularDto> List(GServiceListRequest<GFormularFilter> request);
	}


}
