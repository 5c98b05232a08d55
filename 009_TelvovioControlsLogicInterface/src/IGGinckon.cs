/*
 * Declares the contract for the GGinckon server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinckon")]
    public interface IGGinckon : IGAppLogic, IGObject
    {
        GGinckonDataSet.SeznamDataTable GetData(params GFilter<FilterGinckon>[] filters);
    }
}
