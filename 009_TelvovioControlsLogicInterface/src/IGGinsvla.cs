using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is given by string; keep it in step with the class name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsvla")]
    public interface IGGinsvla : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GGinsvlaDataSet.SeznamDataTable GetData(params GFilter<FilterGinsvla>[] filters);
    }
}
