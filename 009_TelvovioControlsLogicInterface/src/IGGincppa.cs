/*
 * Declares the contract for the GGincppa server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincppa")]
    public interface IGGincppa : IGAppLogic, IGObject
    {
        GGincppaDataSet.SeznamDataTable GetData(params GFilter<FilterGincppa>[] filters);
    }
}
