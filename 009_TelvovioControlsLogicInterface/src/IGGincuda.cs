using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute names the server type by full string, so renaming that class needs this string
    /// updated.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincuda")]
    public interface IGGincuda : IGAppLogic
    {
        /// <summary>
        /// Filters are params, so a call with no filters compiles and passes an empty array.
        /// </summary>
        GGincudaDataSet.SeznamDataTable GetData(params GFilter<FilterGincuda>[] filters);
    }
}
