using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Třída zajišťující operace s tabulkou tri$por.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GNotificationRules")]
    public interface IGNotificationRules : IGObject
    {
        /// <summary>
        /// Metoda načítá data z DB.
        /// </summary>
        /// <param name="idUda">Parametr idUda</param>
        /// <param name="porCisAvi">Hodnota porCisAvi</param>
        /// <returns>Nalezené data</returns>
        GUserNotificationsDataSet.NotificationRulesDataTable GetNotificationRules(GString idUda, GInt32 porCisAvi);

        /// <summary>
        /// Metoda ukládá data pro nastavení notifikace.
        /// </summary>
        /// <param name="row">odpovídající záznam v datové sadě objektu</param>
        void StoreNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row);

        /// <summary>
        /// Metoda odstraní nastavení dle zadaného čísla.
        /// </summary>
        /// <param name="porCisAvi">poradové číslo nastavení</param>
        void RemoveNotificationRules(GInt32 porCisAvi);
    }
}
