/*
 * Declares the contract for the GGincpai server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpai")]
    public interface IGGincpai : IGAppLogic, IGObject
    {
        GGincpaiDataSet.SeznamDataTable GetData(params GFilter<FilterGincpai>[] filters);

    }
}
