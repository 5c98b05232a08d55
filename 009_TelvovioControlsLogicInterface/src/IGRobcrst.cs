using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named by string; rename both together.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRobcrst")]
    public interface IGRobcrst : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GRobcrstDataSet.SeznamDataTable GetData(params GFilter<FilterRobcrst>[] filters);
    }
}
