/*
 * Declares the contract for the GEkosvut server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosvut")]
    public interface IGEkosvut : IGAppLogic, IGObject
    {
        GEkosvutDataSet.SeznamDataTable GetData(params GFilter<FilterEkosvut>[] filters);
    }
}
