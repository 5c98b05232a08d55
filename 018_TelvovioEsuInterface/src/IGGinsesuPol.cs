/*
 * Contract that returns GGinsesuPolDto either as a plain IList from params filters or as a
 * GServiceListResponse from a list request. ZalogujEsu takes an action request and returns
 * nothing.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinsesuPol")]
  public interface IGGinsesuPol : IGAppLogic
  {
    IList<GGinsesuPolDto> GetData(params GFilter<FilterGinsesuPol>[] filters);

    GServiceListResponse<GGinsesuPolDto> List(GServiceListRequest<FilterGinsesuPol> rq);

    void ZalogujEsu(GServiceActionRequest<GGinsesuPolZalogujGDPRDto> rq);
  }
}
