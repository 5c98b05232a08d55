/*
 * Declares the contract for the GEkosvys server type named in its attribute; GetData takes zero or
 * more filters and returns an EkosvysDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosvys")]
    public interface IGEkosvys : IGAppLogic, IGObject
    {
        GEkosvysDataSet.EkosvysDataTable GetData(params GFilter<FilterEkosvys>[] filters);
    }
}
