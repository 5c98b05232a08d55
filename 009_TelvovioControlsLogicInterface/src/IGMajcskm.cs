using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must equal the server class name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GMajcskm")]
    public interface IGMajcskm : IGAppLogic
    {
        /// <summary>
        /// Callers may pass no filters.
        /// </summary>
        GMajcskmDataSet.SeznamDataTable GetData(params GFilter<FilterMajcskm>[] filters);
    }
}
