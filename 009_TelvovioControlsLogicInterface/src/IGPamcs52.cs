using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named only here as a string; rename both together.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPamcs52")]
    public interface IGPamcs52 : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GPamcs52DataSet.SeznamDataTable GetData(params GFilter<FilterPamcs52>[] filters);
    }
}
