/*
 * Declares the contract for the GEkoctis server type named in its attribute; GetData takes zero or
 * more filters and returns an EkoctisDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctis")]
    public interface IGEkoctis : IGAppLogic, IGObject
    {
        GEkoctisDataSet.EkoctisDataTable GetData(params GFilter<FilterEkoctis>[] filters);
    }
}
