/*
 * Declares the IGUserNotifications contract: flags saying which notification channels and the
 * blacklist are enabled, default contact data, validating and storing a contact, and reading and
 * saving the user blacklist as a typed table.
 */
using Telvovio.General;
using Telvovio.Gin.Interface.DataSety;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GUserNotifications")]
    public interface IGUserNotifications : IGObject
    {
        bool UserNotificationEnabled { get; }
        bool MailNotificationEnabled { get; }
        bool UserBlackListEnabled { get; }
        bool SmsNotificationEnabled { get; }
        string DefaultContact { get; set; }
        string DefaultMailAddress { get; }
        string DefaultPhoneNumber { get; }
        bool IsValidContact(string input);
        void StoreContact(string contact);
        void GetCurrentUserMailAddresses(out string mailRef, out string mailFun);

        /// <summary>
        /// Filters are passed as params, so a call may give none.
        /// </summary>
        GUserNotificationsDataSet.UserBlackListDataTable GetUserBlackList(params GFilter<GUserBlackListFilter>[] filters);
        void StoreUserBlackList(GUserNotificationsDataSet.UserBlackListDataTable dataTable);
    }
}
