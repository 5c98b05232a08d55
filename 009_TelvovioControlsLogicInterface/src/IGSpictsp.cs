using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string ties this contract to its server class.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSpictsp")]
    public interface IGSpictsp : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GSpictspDataSet.SeznamDataTable GetData(params GFilter<FilterSpictsp>[] filters);
    }
}
