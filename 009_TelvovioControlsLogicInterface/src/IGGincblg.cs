/*
 * Declares the contract for the GGincblg server type; GetData takes zero or more FilterGincblg
 * filters and returns a concrete List of GGincblgDto, whose type comes from the DbModel namespace
 * import.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincblg")]
    public interface IGGincblg : IGAppLogic, IGObject
    {
        List<GGincblgDto> GetData(params GFilter<FilterGincblg>[] filters);
    }
}
