/*
 * Declares the contract for the GGincose server type; GetData takes zero or more FilterGincose
 * filters and returns GGincoseDto records as a concrete List.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincose")]
    public interface IGGincose : IGAppLogic, IGObject
    {
        List<GGincoseDto> GetData(params GFilter<FilterGincose>[] filters);
    }
}
