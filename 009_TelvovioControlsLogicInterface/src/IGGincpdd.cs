/*
 * Declares the contract for the GGincpdd server type named in its attribute; GetData takes zero or
 * more filters and returns a GincpddDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpdd")]
    public interface IGGincpdd : IGAppLogic, IGObject
    {
        GGincpddDataSet.GincpddDataTable GetData(params GFilter<FilterGincpdd>[] filters);
    }
}
