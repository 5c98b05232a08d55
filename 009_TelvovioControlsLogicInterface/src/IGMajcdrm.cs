using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is named only by this string; a rename needs an edit here.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GMajcdrm")]
    public interface IGMajcdrm : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params.
        /// </summary>
        GMajcdrmDataSet.SeznamDataTable GetData(params GFilter<FilterMajcdrm>[] filters);
    }
}
