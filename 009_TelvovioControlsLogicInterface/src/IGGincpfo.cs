/*
 * Declares the contract for the GGincpfo server type, offering two ways to fetch GGincpfoDto
 * records.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpfo")]
    public interface IGGincpfo : IGAppLogic, IGObject
    {
        /// <summary>
        /// Takes zero or more filters as a params array and returns the matches as an IList.
        /// </summary>
        IList<GGincpfoDto> GetData(params GFilter<FilterGincpfo>[] filters);
        /// <summary>
        /// Takes one request object carrying FilterGincpfo and returns a response wrapper instead
        /// of a bare list.
        /// </summary>
        GServiceListResponse<GGincpfoDto> List(GServiceListRequest<FilterGincpfo> rq);
    }
}
