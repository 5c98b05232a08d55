/*
 * Declares the contract for the GGincrzd server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincrzd")]
    public interface IGGincrzd : IGAppLogic, IGObject
    {
        GGincrzdDataSet.SeznamDataTable GetData(params GFilter<FilterGincrzd>[] filters);
    }
}
