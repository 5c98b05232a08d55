/*
 * Declares the contract for the GGincpan server type named in its attribute; GetData takes zero or
 * more filters and returns a GincpanDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpan")]
    public interface IGGincpan : IGAppLogic, IGObject
    {
        GGincpanDataSet.GincpanDataTable GetData(params GFilter<FilterGincpan>[] filters);
    }
}
