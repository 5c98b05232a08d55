/*
 * Declares the contract for the GGinckat server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinckat")]
    public interface IGGinckat : IGAppLogic, IGObject
    {
        GGinckatDataSet.SeznamDataTable GetData(params GFilter<FilterGinckat>[] filters);
    }
}
