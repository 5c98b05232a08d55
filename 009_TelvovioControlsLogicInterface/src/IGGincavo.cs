/*
 * Declares the contract for the GGincavo server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincavo")]
    public interface IGGincavo : IGAppLogic, IGObject
    {
        GGincavoDataSet.SeznamDataTable GetData(params GFilter<FilterGincavo>[] filters);
    }
}
