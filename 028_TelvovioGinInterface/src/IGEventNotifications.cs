/*
 * Reads event notifications by idAok and value as a typed table, and stores single rows of that
 * table's row type.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	#region předpis
	[ActivatedObject("Telvovio.Gin.Server.GEventNotifications")]
	public interface IGEventNotifications : IGObject
	{
		GUserNotificationsDataSet.EventNotificationsDataTable GetEventNotifications(GInt16 idAok, GString hodnota);

		void StoreEventNotification(GUserNotificationsDataSet.EventNotificationsRow row);
	}
	#endregion
}
