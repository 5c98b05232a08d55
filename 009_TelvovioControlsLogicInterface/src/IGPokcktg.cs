using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named by string only; rename both sides together.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokcktg")]
    public interface IGPokcktg : IGAppLogic
    {
        /// <summary>
        /// Returns PokcktgDataTable; the filters are optional params.
        /// </summary>
        GPokcktgDataSet.PokcktgDataTable GetData(params GFilter<FilterPokcktg>[] filters);
    }
}
