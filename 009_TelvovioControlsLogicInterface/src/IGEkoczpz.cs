/*
 * Declares the contract for the GEkoczpz server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoczpz")]
    public interface IGEkoczpz : IGAppLogic, IGObject
    {
        GEkoczpzDataSet.SeznamDataTable GetData(params GFilter<FilterEkoczpz>[] filters);


    }
}
