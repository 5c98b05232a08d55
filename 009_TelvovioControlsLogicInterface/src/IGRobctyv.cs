using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string binds the server type; keep it matching.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRobctyv")]
    public interface IGRobctyv : IGAppLogic
    {
        /// <summary>
        /// The row table here is RobctyvDataTable, not a Seznam table.
        /// </summary>
        GRobctyvDataSet.RobctyvDataTable GetData(params GFilter<FilterRobctyv>[] filters);
    }
}
