using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is referenced by string; keep it in step.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokcups")]
    public interface IGPokcups : IGAppLogic
    {
        /// <summary>
        /// Returns PokcupsDataTable; the params filters may be empty.
        /// </summary>
        GPokcupsDataSet.PokcupsDataTable GetData(params GFilter<FilterPokcups>[] filters);
    }
}
