/*
 * Declares the contract for the GGincses server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincses")]
    public interface IGGincses : IGAppLogic, IGObject
    {
        GGincsesDataSet.SeznamDataTable GetData(params GFilter<FilterGincses>[] filters);
    }
}
