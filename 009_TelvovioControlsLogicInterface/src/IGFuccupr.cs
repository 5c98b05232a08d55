/*
 * Declares the contract for the GFuccupr server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFuccupr")]
    public interface IGFuccupr : IGAppLogic, IGObject
    {
        GFuccuprDataSet.SeznamDataTable GetData(params GFilter<FilterFuccupr>[] filters);
    }
}
