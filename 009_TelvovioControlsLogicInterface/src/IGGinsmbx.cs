using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class name is matched by this string; a rename must be carried over.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsmbx")]
    public interface IGGinsmbx : IGAppLogic
    {
        /// <summary>
        /// The row table here is ginsmbxDataTable, not Seznam as in the sibling contracts.
        /// </summary>
        GGinsmbxDataSet.ginsmbxDataTable GetData(params GFilter<FilterGinsmbx>[] filters);
    }
}
