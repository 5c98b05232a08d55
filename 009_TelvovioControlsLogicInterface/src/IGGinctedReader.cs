/*
 * Declares the contract for the GGinctedReader server type; both methods use ColGincted, not a
 * Filter type, as their filter parameter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinctedReader")]
    public interface IGGinctedReader : IGAppLogic, IGObject
    {
        /// <summary>
        /// Takes zero or more filters as a params array and returns GGinctedDto records as an
        /// IList.
        /// </summary>
        IList<GGinctedDto> GetData(params GFilter<ColGincted>[] filters);
        /// <summary>
        /// Takes one request object instead and returns a response wrapper around the same DTO
        /// type.
        /// </summary>
        GServiceListResponse<GGinctedDto> List(GServiceListRequest<ColGincted> rq);
    }
}
