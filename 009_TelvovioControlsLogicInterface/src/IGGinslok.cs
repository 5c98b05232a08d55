using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string binds the server class; keep it identical to that class's full name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinslok")]
    public interface IGGinslok : IGAppLogic
    {
        /// <summary>
        /// The params filter array may be empty on a call.
        /// </summary>
        GGinslokDataSet.SeznamDataTable GetData(params GFilter<FilterGinslok>[] filters);
    }
}
