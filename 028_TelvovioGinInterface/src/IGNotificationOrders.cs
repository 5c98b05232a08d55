using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Třída zajišťující operace s tabulkou tri$por
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GNotificationOrders")]
    public interface IGNotificationOrders : IGObject
    {
        ///// <summary>
        ///// Metoda načítá data z DB
        ///// </summary>
        ///// <param name="filters">filtry</param>
        ///// <returns>Nalezené data</returns>
        GUserNotificationsDataSet.NotificationOrdersDataTable GetNotificationOrders(params GFilter<GNotificationOrdersFilter>[] filters);

        ///// <summary>
        ///// Metoda ukládá data pro nastavení notifikace.
        ///// </summary>
        ///// <param name="row">odpovídající záznam v datové sadě objektu</param>
        void StoreNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row);

        ///// <summary>
        ///// Metoda odstraní nastavení dle zadaného čísla
        ///// </summary>
        ///// <param name="porCisAvi">poradové číslo nastavení</param>
        void RemoveNotificationOrder(GInt32 porCisAvi);

        /// <summary>
        /// Metoda ověřuje existenci údaje typu Pou.
        /// </summary>
        bool NotificationOrderExists(GInt32 porCisAvi);


    }
}
