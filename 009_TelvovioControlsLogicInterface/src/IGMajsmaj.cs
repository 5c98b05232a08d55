using Telvovio.General; 
using Telvovio.General.DataAccess; 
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
