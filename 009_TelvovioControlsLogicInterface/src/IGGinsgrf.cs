using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must track the server class name; the compiler does not verify it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsgrf")]
    public interface IGGinsgrf : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params; passing none sends an empty array.
        /// </summary>
        GGinsgrfDataSet.SeznamDataTable GetData(params GFilter<FilterGinsgrf>[] filters);
    }
}
