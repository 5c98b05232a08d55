using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Třída zajišťující operace s tabulkou tri$por.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GNotificationPlaceholders")]
    public interface IGNotificationPlaceholders : IGObject
    {
        ///// <summary>
        ///// Metoda načítá data z DB.
        ///// </summary>
        ///// <param name="idUda">interní označení údaje (GINS$UDA V_ID_UDA)</param>
        ///// <returns>Nalezené data</returns>
        GUserNotificationsDataSet.NotificationPlaceholdersDataTable GetNotificationPlaceholders(GString idUda);

        /// <summary>
        /// Vrací dostupné skupiny zástupných symbolů
        /// </summary>
        /// <param name="idUda">interní označení údaje (GINS$UDA V_ID_UDA)</param>
        GUserNotificationsCommon.NotificationGroup GetPlaceholdersGroups(GString idUda);

        /// <summary>
        /// The hasParameterIxp flag can change which placeholder groups are returned for the same
        /// idUda.
        /// </summary>
        GUserNotificationsCommon.NotificationGroup GetPlaceholdersGroups(GString idUda, bool hasParameterIxp);

        /// <summary>
        /// Checks whether the text contains any placeholder from the given group.
        /// </summary>
        bool ContainsPlaceholder(string text, GUserNotificationsCommon.NotificationGroup group);

        /// <summary>
        /// Returns the placeholder string for the given event property.
        /// </summary>
        string GetPlaceholder(GUserNotificationsCommon.EventProperty key);
    }
}
