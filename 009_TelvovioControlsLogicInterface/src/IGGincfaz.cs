/*
 * Declares the contract for the GGincfaz server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincfaz")]
    public interface IGGincfaz : IGAppLogic, IGObject
    {
        GGincfazDataSet.SeznamDataTable GetData(params GFilter<FilterGincfaz>[] filters);
    }
}
