using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must equal the server class's full name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSpisspi")]
    public interface IGSpisspi : IGAppLogic
    {
        /// <summary>
        /// Zero filters is a legal call.
        /// </summary>
        GSpisspiDataSet.SeznamDataTable GetData(params GFilter<FilterSpisspi>[] filters);
    }
}
