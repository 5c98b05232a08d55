using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must match the server class's full name exactly.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinswgp")]
    public interface IGGinswgp : IGAppLogic
    {
        /// <summary>
        /// Filters are params; zero filters compiles.
        /// </summary>
        GGinswgpDataSet.SeznamDataTable GetData(params GFilter<FilterGinswgp>[] filters);
    }
}
