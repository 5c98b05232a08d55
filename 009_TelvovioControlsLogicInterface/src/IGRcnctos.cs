using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is named by string; refactoring will not update it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRcnctos")]
    public interface IGRcnctos : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GRcnctosDataSet.SeznamDataTable GetData(params GFilter<FilterRcnctos>[] filters);
    }
}
