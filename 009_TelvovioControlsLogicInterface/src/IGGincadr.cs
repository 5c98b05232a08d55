/*
 * Declares the contract for the GGincadr server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincadr")]
    public interface IGGincadr : IGAppLogic, IGObject
    {
        GGincadrDataSet.SeznamDataTable GetData(params GFilter<FilterGincadr>[] filters);
    }
}
