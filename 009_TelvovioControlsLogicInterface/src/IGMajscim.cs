using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is bound by string; keep both names in step.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GMajscim")]
    public interface IGMajscim : IGAppLogic
    {
        /// <summary>
        /// Zero filters is a legal call.
        /// </summary>
        GMajscimDataSet.SeznamDataTable GetData(params GFilter<FilterMajscim>[] filters);
    }
}
