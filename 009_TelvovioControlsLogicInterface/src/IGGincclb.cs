/*
 * Declares the contract for the GGincclb server type; GetData takes zero or more FilterGincclb
 * filters and returns a concrete List of GGincclbDto, whose type comes from the DbModel namespace
 * import.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincclb")]
    public interface IGGincclb : IGAppLogic, IGObject
    {
        List<GGincclbDto> GetData(params GFilter<FilterGincclb>[] filters);
    }
}
