/*
 * Declares the contract for the GGincsta server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincsta")]
    public interface IGGincsta : IGAppLogic, IGObject
    {
        GGincstaDataSet.SeznamDataTable GetData(params GFilter<FilterGincsta>[] filters);
    }
}
