using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// On-premisový re-service pro číselník druhu agend.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinctag")]
    [Obsolete("Použít třídu z ControlsLogic")]
    public interface IGGinctag : IGAppLogic
    {
         /// <summary>
        /// Vrací detail o typu agendy. Opakované volání vrací data z cache.
        /// </summary>
        DetailTypuAgendyDataSet.DetailTypuAgendyRow DetailTypuAgendy(GInt16 typAg);

        /// <summary>
        /// Vrací data z tabulky. Opakované volání vrací data z cache.
        /// </summary>
        DetailTypuAgendyDataSet.DetailTypuAgendyDataTable GetData();
    }
}
