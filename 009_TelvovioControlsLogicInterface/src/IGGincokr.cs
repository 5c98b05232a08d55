/*
 * Declares the contract for the GGincokr server type; GetData takes zero or more FilterGincokr
 * filters and returns GGincokrDto records as an IList rather than a table.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincokr")]
    public interface IGGincokr : IGAppLogic, IGObject
    {
        IList<GGincokrDto> GetData(params GFilter<FilterGincokr>[] filters);
    }
}
