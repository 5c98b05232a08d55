using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is referenced by this string; keep it matching.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsstr")]
    public interface IGGinsstr : IGAppLogic
    {
        /// <summary>
        /// The params filter array may be empty.
        /// </summary>
        GGinsstrDataSet.SeznamDataTable GetData(params GFilter<FilterGinsstr>[] filters);
    }
}
