/*
 * Declares the contract for the GGinctag server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinctag")]
    public interface IGGinctag : IGAppLogic, IGObject
    {
        GGinctagDataSet.SeznamDataTable GetData(params GFilter<FilterGinctag>[] filters);
    }
}
