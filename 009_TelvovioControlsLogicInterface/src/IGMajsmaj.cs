using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is named by string; the compiler does not check it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GMajsmaj")]
    public interface IGMajsmaj : IGAppLogic
    {
        /// <summary>
        /// Filters are params and may be omitted.
        /// </summary>
        GMajsmajDataSet.SeznamDataTable GetData(params GFilter<FilterMajsmaj>[] filters);
    }
}
