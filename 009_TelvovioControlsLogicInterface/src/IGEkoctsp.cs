/*
 * Declares the contract for the GEkoctsp server type, offering two ways to fetch GEkoctspDto
 * records.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctsp")]
    public interface IGEkoctsp : IGAppLogic, IGObject
    {
        /// <summary>
        /// Takes zero or more filters as a params array and returns the matches as an IList.
        /// </summary>
        IList<GEkoctspDto> GetData(params GFilter<FilterEkoctsp>[] filters);
        /// <summary>
        /// Takes one request object carrying FilterEkoctsp and returns a response wrapper instead
        /// of a bare list.
        /// </summary>
        GServiceListResponse<GEkoctspDto> List(GServiceListRequest<FilterEkoctsp> rq);
    }
}
