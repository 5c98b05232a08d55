/*
 * Declares the contract for the GFuccsza server type named in its attribute; GetData takes zero or
 * more filters and returns a FuccszaDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFuccsza")]
    public interface IGFuccsza : IGAppLogic, IGObject
    {
        GFuccszaDataSet.FuccszaDataTable GetData(params GFilter<FilterFuccsza>[] filters);
    }
}
