/*
 * Declares the contract for the GFuccupo server type named in its attribute; GetData takes zero or
 * more filters and returns a FuccupoDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFuccupo")]
    public interface IGFuccupo : IGAppLogic, IGObject
    {
        GFuccupoDataSet.FuccupoDataTable GetData(params GFilter<FilterFuccupo>[] filters);
    }
}
