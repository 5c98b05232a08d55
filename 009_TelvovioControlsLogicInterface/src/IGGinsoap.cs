/*
 * Declares one GetData call that turns any number of FilterGinsoap filters into a List of
 * GGinsoapDto objects.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsoap")]
    public interface IGGinsoap : IGAppLogic
    {
        List<GGinsoapDto> GetData(params GFilter<FilterGinsoap>[] filters);
    }
}
