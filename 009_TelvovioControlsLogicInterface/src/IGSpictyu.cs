using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named only by this string; keep it matching.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSpictyu")]
    public interface IGSpictyu : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params.
        /// </summary>
        GSpictyuDataSet.SeznamDataTable GetData(params GFilter<FilterSpictyu>[] filters);
    }
}
