/*
 * Declares the contract for the GGincprp server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincprp")]
    public interface IGGincprp : IGAppLogic, IGObject
    {
        GGincprpDataSet.SeznamDataTable GetData(params GFilter<FilterGincprp>[] filters);
    }
}
