/*
 * Declares the contract for the GFucctup server type named in its attribute; GetData takes zero or
 * more filters and returns a FucctupDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFucctup")]
    public interface IGFucctup : IGAppLogic, IGObject
    {
        GFucctupDataSet.FucctupDataTable GetData(params GFilter<FilterFucctup>[] filters);
    }
}
