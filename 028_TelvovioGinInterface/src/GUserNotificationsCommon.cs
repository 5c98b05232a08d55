namespace Telvovio.Gin.Interface {
	using System;
	using System.Net.Mail;

	/// <summary>
	/// Names and codes the user notifications (029 GUserNotifications, GNotificationRules,
	/// GNotificationOrders, GNotificationPlaceholders) share.
	/// </summary>
	public static class GUserNotificationsCommon
	{
		private const string m_csUserNotificationsSerializationName = "UserNotifications";
		private const string m_csNotificationOrdersSerializationName = "NotificationOrders";
		private const string m_csNotificationRulesSerializationName = "NotificationRules";
		/// <summary>
		/// Names under which the server context keeps the notification objects.
		/// </summary>
		public static string UserNotificationsSerializationName { get { return m_csUserNotificationsSerializationName; } }
		public static string NotificationOrdersSerializationName { get { return m_csNotificationOrdersSerializationName; } }
		public static string NotificationRulesSerializationName { get { return m_csNotificationRulesSerializationName; } }

		/// <summary>
		/// The ginsuda.param_uda values of a data item that carries a process (IXP), quoted for SQL IN.
		/// </summary>
		public static string IxpParameterQuotedNames { get { return "'IXP'"; } }

		/// <summary>
		/// Groups of placeholders (flags: a data item may offer several).
		/// </summary>
		[Flags]
		public enum NotificationGroup
		{
			None = 0,
			Zud = 1,
			Wfl = 2,
			Sml = 4,
			Bpl = 8,
		}

		/// <summary>
		/// Event properties a notification text may name; each group holds its own hundred.
		/// </summary>
		public enum EventProperty
		{
			INnotace = 100, INnotaceKod, INnotaceDat, INnotaceTyp,
			Path = 200, Subject, SentTime, RecdTime, AccountName, Attachments, Priority, AppName_Mail, CompanyName,
			Contact, AccountName_Sender, BodyTxt, Categories, XLateTxt, XLateSrcTxt, XLateSrcStat, XLateTrgTxt,
			XLateTrgStat, XLateAnsTxt, XLateAnsStat, XLateOrigTxt, XLateOrigStat, XLateLangInfo,
			FileExt = 300, FileName, WhenCreated, WhenModified, XLedgerPolicy, XLedgerChangeType, XLedgerChangeInfo,
			XLedgerTerminationDescription, XLedgerAuthorName, XLedgerAuthorEmail, XLedgerUserName, XLedgerUserLogin,
			XLedgerUserEmail, XLedgerInstanceId, XLedgerMachineName, XLedgerChangeCurrentValue,
			XLedgerChangePreviousValue, XLedgerChangeActiveValueOriginal, XLedgerChangeActiveValueConverted,
			XLedgerChangeActiveValueQualifier1, XLedgerChangeActiveValueQualifier2,
			XLedgerChangePriorityQueueItemInformationForDisplay,
			BplFileName = 400, BplWhenCreated, FilePath, BplBarCode, BplFileChange, BplPath, BplPath_Type,
			BplPath_Value, BplScript, BplServerTasks, BplServerType,
		}

		/// <summary>
		/// The group an event property belongs to.
		/// </summary>
		public static NotificationGroup GetEventPropertyGroup(EventProperty key)
		{
			switch ((int)key / 100)
			{
				case 1: return NotificationGroup.Zud;
				case 2: return NotificationGroup.Wfl;
				case 3: return NotificationGroup.Sml;
				case 4: return NotificationGroup.Bpl;
				default: return NotificationGroup.None;
			}
		}

		/// <summary>
		/// True for one mail address (as System.Net.Mail reads it, without a display name).
		/// </summary>
		public static bool IsValidMailAddress(string address)
		{
			if (String.IsNullOrWhiteSpace(address)) return false;
			try
			{
				return new MailAddress(address).Address == address.Trim();
			}
			catch (FormatException)
			{
				return false;
			}
		}
	}
}
