using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class name is given by string; a rename must be carried here.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPamctys")]
    public interface IGPamctys : IGAppLogic
    {
        /// <summary>
        /// Zero filters compiles and sends an empty array.
        /// </summary>
        GPamctysDataSet.SeznamDataTable GetData(params GFilter<FilterPamctys>[] filters);
    }
}
