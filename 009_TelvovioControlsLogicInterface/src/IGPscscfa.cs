using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must equal the server class's full name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPscscfa")]
    public interface IGPscscfa : IGAppLogic
    {
        /// <summary>
        /// Zero filters is a legal call.
        /// </summary>
        GPscscfaDataSet.SeznamDataTable GetData(params GFilter<FilterPscscfa>[] filters);
    }
}
