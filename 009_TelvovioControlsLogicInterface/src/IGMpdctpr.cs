using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must track the server class name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GMpdctpr")]
    public interface IGMpdctpr : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GMpdctprDataSet.SeznamDataTable GetData(params GFilter<FilterMpdctpr>[] filters);
    }
}
