using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must equal the server class's full name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsref")]
    public interface IGGinsref : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GGinsrefDataSet.SeznamDataTable GetData(params GFilter<FilterGinsref>[] filters);
    }
}
