/*
 * Declares the contract for the GFucckat server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFucckat")]
    public interface IGFucckat : IGAppLogic, IGObject
    {
        GFucckatDataSet.SeznamDataTable GetData(params GFilter<FilterFucckat>[] filters);
    }
}
