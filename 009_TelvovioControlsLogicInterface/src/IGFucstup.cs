/*
 * Declares the contract for the GFucstup server type named in its attribute; GetData takes zero or
 * more filters and returns a FucstupDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFucstup")]
    public interface IGFucstup : IGAppLogic, IGObject
    {
        GFucstupDataSet.FucstupDataTable GetData(params GFilter<FilterFucstup>[] filters);
    }
}
