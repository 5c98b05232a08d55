using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must track the server class name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRobcpru")]
    public interface IGRobcpru : IGAppLogic
    {
        /// <summary>
        /// Filters are params and may be omitted.
        /// </summary>
        GRobcpruDataSet.SeznamDataTable GetData(params GFilter<FilterRobcpru>[] filters);
    }
}
