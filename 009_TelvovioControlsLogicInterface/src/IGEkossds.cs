/*
 * Declares the contract for the GEkossds server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkossds")]
    public interface IGEkossds : IGAppLogic, IGObject
    {
        GEkossdsDataSet.SeznamDataTable GetData(params GFilter<FilterEkossds>[] filters);
    }
}
