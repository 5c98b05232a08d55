namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Služby nad grafy spisu
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldgra")]
    public interface IGWfldgra : IGAppLogic
    {
        /// <summary>
        /// Načte a vrací celý graf zadaného spisu <paramref name="spisGraf"/>    
        /// </summary>
        /// <param name="spisGraf">Číslo spisu</param>
        /// <returns>Graf spisu</returns>
        GWfldgraDataSet.WfldgraDataTable NacistGraf(GString spisGraf);
    }
}
