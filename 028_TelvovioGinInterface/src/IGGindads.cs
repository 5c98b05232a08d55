using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// On-premisový serverový objekt pro datovou schránku.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindads")]
    public interface IGGindads : IGAppLogic
    {
        /// <summary>
        /// Uloží aktivitu do datové schránky.
        /// </summary>
        /// <param name="idDs">Identifikátor datové schránky</param>
        /// <param name="periodsArray">Pole aktivit datové schránky</param>
        void UlozActivityStatus(GString idDs, tdbPeriodsArray periodsArray);
    }
}
