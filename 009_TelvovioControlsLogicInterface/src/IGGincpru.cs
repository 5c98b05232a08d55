/*
 * Declares the contract for the GGincpru server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpru")]
    public interface IGGincpru : IGAppLogic, IGObject
    {
        GGincpruDataSet.SeznamDataTable GetData(params GFilter<FilterGincpru>[] filters);
    }
}
