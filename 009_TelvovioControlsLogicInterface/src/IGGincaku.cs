/*
 * Declares the contract for the GGincaku server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincaku")]
    public interface IGGincaku : IGAppLogic, IGObject
    {
        GGincakuDataSet.SeznamDataTable GetData(params GFilter<FilterGincaku>[] filters);
    }
}
