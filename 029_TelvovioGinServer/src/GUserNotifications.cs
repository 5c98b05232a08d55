using System;
using System.Reflection;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Logic of the Gin GUserNotifications.
    /// </summary>
    public class GUserNotifications : GAppLogic, IGUserNotifications
    {
        /// <summary>
        /// Resource texts and GException messages are resolved against this assembly.
        /// </summary>
        private static Assembly ThisAssembly { get { return typeof(GUserNotifications).Assembly; } }

        /// <summary>
        /// Gets value indicating whether the database of the server context is connected.
        /// </summary>
        private bool DatabaseConnected
        {
            get
            {
                GDatabase database = ServerContext.GetDatabase(false);
                return database != null && database.Connected;
            }
        }

        #region Private properties

        /// <summary>
        /// All cached values start as null and are loaded lazily on first read. They stay cached
        /// for the life of this instance, which is shared through the server context.
        /// </summary>
        private GBoolean m_gbMailNotificationEnabled = new GBoolean();
        private GBoolean m_gbSmsNotificationEnabled = new GBoolean();
        private GBoolean m_gbUserBlackListEnabled = new GBoolean();
        /// <summary>
        /// The sizes 254 and 33 match the lengths read from the mail and tel columns. The extract
        /// methods compare against MaxSize before storing.
        /// </summary>
        private GString m_gsDefaultContact = new GString(254);
        private GString m_gsDefaultMailAddress = new GString(254);
        private GString m_gsDefaultPhoneNumber = new GString(33);
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GUserNotifications()
        {
        }
        #endregion

        #region IGUserNotifications Members

        /// <summary>
        /// Gets value indicating whether user notifications are globally enabled.
        /// </summary>
        /// <value><c>true</c> if user notifications are globally enabled; otherwise, <c>false</c>.</value>
        public bool UserNotificationEnabled
        {
            get 
            { 
                // Notifications count as enabled when at least one channel is enabled.
                return MailNotificationEnabled || SmsNotificationEnabled; 
            }
        }

        /// <summary>
        /// Gets value indicating whether mail notifications are globally enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if mail notifications are enabled; otherwise, <c>false</c>.
        /// </value>
        public bool MailNotificationEnabled
        {
            get
            {
                // One database read fills all three flags, so whichever getter comes first loads
                // the others too.
                if (m_gbMailNotificationEnabled.IsNull)
                {
                    ObtainNotificationProperties();
                }
                return m_gbMailNotificationEnabled.BaseValue;
            }
        }

        /// <summary>
        /// Gets value indicating whether SMS notifications are globally enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if SMS notifications are enabled; otherwise, <c>false</c>.
        /// </value>
        public bool SmsNotificationEnabled
        {
            get
            {
                if (m_gbSmsNotificationEnabled.IsNull)
                {
                    ObtainNotificationProperties();
                }
                return m_gbSmsNotificationEnabled.BaseValue;
            }
        }

        /// <summary>
        /// Gets value indicating whether user black list is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if user black slis is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool UserBlackListEnabled
        {
            get
            {
                // The flag is set only on new enough database versions. On older ones it stays
                // null, so each read queries the database again and BaseValue returns the default
                // of an unset GBoolean.
                if (m_gbUserBlackListEnabled.IsNull)
                {
                    ObtainNotificationProperties();
                }
                return m_gbUserBlackListEnabled.BaseValue;
            }
        }

        /// <summary>
        /// Gets or sets the default contact for the user logged on the server with current session.
        /// </summary>
        /// <remarks>Contact may contain multiple contacts separated by semicolons.</remarks>
        /// <value>The default contact string</value>
        public string DefaultContact
        {
            get
            {
                // Contact priority: the mail address when mail is enabled and set, otherwise the
                // phone number when SMS is enabled and set, otherwise an empty string. The result
                // is cached, so later changes to the address or number do not change it.
                if (m_gsDefaultContact.IsNull)
                {
                    if (MailNotificationEnabled && DefaultMailAddress != String.Empty)
                    {
                        m_gsDefaultContact.Value = DefaultMailAddress;
                    }
                    else if (SmsNotificationEnabled && DefaultPhoneNumber != String.Empty)
                    {
                        m_gsDefaultContact.Value = DefaultPhoneNumber;
                    }
                    else
                    {
                        m_gsDefaultContact.Value = String.Empty;
                    }
                }
                return m_gsDefaultContact.BaseValueTrimmed;
            }
            set
            {
                // An invalid or blank value is stored as an empty string rather than null, so the
                // getter does not fall back to the computed default afterwards.
                if (String.IsNullOrWhiteSpace(value) || !IsValidContact(value))
                {
                    m_gsDefaultContact.Value = String.Empty;
                    return;
                }
                // The implicit conversion replaces the field with a new GString, so the 254 size
                // set in the field initializer no longer applies. IsValidContact limits the input
                // to 254 characters.
                m_gsDefaultContact = value.Trim();
            }
        }

        /// <summary>
        /// Gets the default mail address for the user logged on the server with current session.
        /// </summary>
        /// <value>The default mail address</value>
        public string DefaultMailAddress
        {
            get
            {
                if (m_gsDefaultMailAddress.IsNull)
                {
                    ObtainUserProperties();
                }
                return m_gsDefaultMailAddress.BaseValueTrimmed;
            }
        }

        /// <summary>
        /// Gets the default phone number for the user logged on the server with current session.
        /// </summary>
        /// <value>The default phone number.</value>
        public string DefaultPhoneNumber
        {
            get
            {
                if (m_gsDefaultPhoneNumber.IsNull)
                {
                    ObtainUserProperties();
                }
                return m_gsDefaultPhoneNumber.BaseValueTrimmed;
            }
        }

        /// <summary>
        /// Checks whether the passed contact is valid for the given user notifications.
        /// </summary>
        /// <remarks>Contact may contain multiple email addresses/phone numbers separated by semicolons.</remarks>
        /// <param name="input">String containing email addresses/phone numbers</param>
        /// <returns>True, if all contacts are valid, false otherwise</returns>
        public bool IsValidContact(string input)
        {
            // 254 is the same limit as the contact field. Longer input is rejected without being
            // split.
            if (String.IsNullOrWhiteSpace(input) || input.Length > 254)
            {
                return false;
            }
            string[] destinations = input.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string destination in destinations)
            {
                if (MailNotificationEnabled && GUserNotificationsCommon.IsValidMailAddress(destination))
                {
                    continue;
                }
                if (SmsNotificationEnabled && GPhoneNumbers.IsValidPhoneNumber(destination, Configuration.SmsInfo.SmsNumberPrefix, Configuration.SmsInfo.SmsNumberOfDigits))
                {
                    continue;
                }
               // Any part that fits neither an enabled channel fails the whole input. A phone
               // number is rejected when SMS is disabled.
               return false;
            }
            return true;
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.StoreContact(string)" />
        public void StoreContact(string contact)
        {
            StoreContact(contact, true);
        }

        /// <see cref="IGUserNotifications.GetCurrentUserMailAddresses(out string, out string)"/>
        public void GetCurrentUserMailAddresses(out string mailRef, out string mailFun)
        {
            GetCurrentUserMailAddresses(out mailRef, out mailFun, true);
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.GetUserBlackList(params GFilter<GUserBlackListFilter>[])" />
        public GUserNotificationsDataSet.UserBlackListDataTable GetUserBlackList(params GFilter<GUserBlackListFilter>[] filters)
        {
            return GetUserBlackList(true, filters);
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.StoreUserBlackList(GUserNotificationsDataSet.UserBlackListDataTable)" />
        public void StoreUserBlackList(GUserNotificationsDataSet.UserBlackListDataTable dataTable)
        {
            StoreUserBlackList(dataTable, true);
        }

        #endregion

        #region Private methods

        /// <see cref="IGUserNotifications.StoreContact(string)" />
        /// <param name="newTransaction">Flag specifying whether a new transaction will be opened or the current one will be used.</param>
        public void StoreContact(string contact, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                if (MailNotificationEnabled)
                {
                    // Only the first valid address and the first valid number are kept; further
                    // parts of the contact are dropped. A channel that is disabled keeps its
                    // previously cached value.
                    m_gsDefaultMailAddress.Value = ExtractMailAddress(contact);
                }
                if (SmsNotificationEnabled)
                {
                    m_gsDefaultPhoneNumber.Value = ExtractPhoneNumber(contact);
                }
                // An update runs only when at least one value is non-empty. An empty value is left
                // out of the update, so an existing stored address or number is never cleared
                // here.
                if (!m_gsDefaultMailAddress.IsNullOrEmpty || !m_gsDefaultPhoneNumber.IsNullOrEmpty)
                {
                    GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                    if (!m_gsDefaultMailAddress.IsNullOrEmpty)
                    {
                        builder.Add("mail", m_gsDefaultMailAddress);
                    }
                    if (!m_gsDefaultPhoneNumber.IsNullOrEmpty)
                    {
                        builder.Add("tel", m_gsDefaultPhoneNumber);
                    }
                    builder.AddDZ();
                    // The update targets the user record of the current session, keyed by ixs_ref.
                    builder.AddKey("ixs_ref", SessionInfo.IxsRef);
                    builder.RunUpdate(Database, "ginsref", true, false);
                    // The commit sits inside the if, so when nothing is written no commit is
                    // issued.
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback runs even when newTransaction is false, so a failure also discards the
                // caller's pending work.
                Database.Rollback();
                throw new GException(23200555, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <see cref="IGUserNotifications.GetCurrentUserMailAddresses(out string, out string)" />
        /// <param name="newTransaction">Flag specifying whether a new transaction will be opened or the current one will be used.</param>
        public void GetCurrentUserMailAddresses(out string mailRef, out string mailFun, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString mailRefValue = new GString(254);
                // Two separate reads: the mail of the user record by ixs_ref, then the mail of the
                // function record by ixs_fun. Both results come back trimmed.
                Database.SQL.SelectImmediate("SELECT mail FROM vas.ginsref WHERE ixs_ref=?", new IGDbType[] { SessionInfo.IxsRef }, new IGDbType[] { mailRefValue });
                mailRef = mailRefValue.BaseValueTrimmed;
                GString mailFunValue = new GString(254);
                Database.SQL.SelectImmediate("SELECT mail FROM vas.ginsfun WHERE ixs_fun=?", new IGDbType[] { SessionInfo.IxsFun }, new IGDbType[] { mailFunValue });
                mailFun = mailFunValue.BaseValueTrimmed;
            }
            catch (Exception ex)
            {
                throw new GException(23200580, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.GetUserBlackList(GFilter<GUserBlackListFilter>[])" />
        /// <param name="newTransaction">Flag specifying whether a new transaction will be opened or the current one will be used.</param>
        public GUserNotificationsDataSet.UserBlackListDataTable GetUserBlackList(bool newTransaction, params GFilter<GUserBlackListFilter>[] filters)
        {
            GUserNotificationsDataSet ds = null;
            try
            {
                // The filter is checked before the connection is opened, so an invalid filter
                // never opens one. It is still wrapped into GException 23200577.
                GString mail = GetUserBlackListMail(filters);
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                ds = new GUserNotificationsDataSet();
                // The outer-join rows may have null mail and aktivita, which the typed table's
                // constraints could reject.
                ds.EnforceConstraints = false;
                FillDataTable(ds.UserBlackList, GetUserBlackListSelect(mail), mail);
                foreach (GUserNotificationsDataSet.UserBlackListRow row in ds.UserBlackList)
                {
                    // The outer join returns every active action type. Types with no blacklist
                    // entry for this mail get the requested mail and aktivita 500, so the client
                    // gets one row per type.
                    if (row.mail.IsNull)
                    {
                        row.mail = mail.Value;
                    }
                    if (row.aktivita.IsNull)
                    {
                        row.aktivita = 500;
                    }
                }
                // After AcceptChanges the filled-in defaults are not reported as changes.
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw new GException(23200577, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // Reached only after a successful fill; on any failure the catch throws instead.
            return ds.UserBlackList;
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.StoreUserBlackList(GUserNotificationsDataSet.UserBlackListDataTable)" />
        /// <param name="newTransaction">Flag specifying whether a new transaction will be opened or the current one will be used.</param>
        public void StoreUserBlackList(GUserNotificationsDataSet.UserBlackListDataTable dataTable, bool newTransaction)
        {
            try
            {
                // A null or empty table does nothing: no connection is opened and nothing is
                // committed.
                if (dataTable != null && dataTable.Count > 0)
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }
                    // The builder is bound once to these GString and GInt16 objects. Each row
                    // copies its values into them before Run, so the same update or insert
                    // statement is reused.
                    GString typAku = new GString(15);
                    GString mail = new GString(254);
                    GInt16 aktivita = new GInt16();
                    GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                    builder.AddKey("typ_aku", typAku);
                    builder.AddKey("mail", mail);
                    builder.Add("aktivita", aktivita);
                    builder.AddDZ();
                    foreach (GUserNotificationsDataSet.UserBlackListRow row in dataTable)
                    {
                        // Rows missing a key or aktivita are skipped silently rather than
                        // rejected.
                        if (row.typ_aku.IsNullOrWhiteSpace || row.mail.IsNullOrWhiteSpace || row.aktivita.IsNull)
                        { // Ignore rows with empty keys or empty value
                            continue;
                        }
                        GInt16 aktivitaEx;
                        // An existing row is updated only when aktivita actually changed, which
                        // avoids touching the change stamp for no reason.
                        if (UserBlackListRowExists(row, out aktivitaEx))
                        {
                            if (row.aktivita.BaseValue != aktivitaEx.BaseValue)
                            {
                                typAku.Value = row.typ_aku.Value;
                                mail.Value = row.mail.Value;
                                aktivita.Value = row.aktivita.Value;
                                builder.RunUpdate(Database, "ginsubl", true, false);
                            }
                        }
                        else if (row.aktivita.BaseValue == 100) // Only active rows are stored.
                        {
                            typAku.Value = row.typ_aku.Value;
                            mail.Value = row.mail.Value;
                            aktivita.Value = row.aktivita.Value;
                            builder.RunInsert(Database, "ginsubl", true);
                        }
                    }
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback runs even when newTransaction is false, so a failure also discards the
                // caller's pending work.
                Database.Rollback();
                throw new GException(23200579, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Sets the values of out variables MailNotificationEnabled, SmsNotificationEnabled and UserBlackListEnabled
        /// based on the actual values in the database.
        /// </summary>
        private void ObtainNotificationProperties()
        {
            bool connected = false;
            try
            {
                GInt16 sGorEvent = new GInt16();
                // When a connection is already open it is reused and left open. Only a connection
                // opened here is closed in the finally block.
                if (!DatabaseConnected) // We need the database.
                {
                    connected = true;
                    ReinitServerContext();
                }
                // A zero s_gor_event disables mail, SMS and the blacklist together, whatever the
                // database parameters say. Without its parameter, mail defaults to on while SMS
                // and the blacklist default to off.
                Database.SQL.SelectImmediate("SELECT s_gor_event FROM vas.ginscfd", sGorEvent);
                m_gbMailNotificationEnabled.Value = sGorEvent.BaseValue != 0 && Configuration.GetDatabaseParameter("zud_uzavi_mail", true);
                m_gbSmsNotificationEnabled.Value = sGorEvent.BaseValue != 0 && Configuration.GetDatabaseParameter("zud_uzavi_sms", false);
                // The blacklist flag is read only on database versions that pass this check.
                if (ServerContext.TestMinDbVersion("390XXX004X63", "390XXX005X12", "524XXX001X39", "524XXX002X15"))
                {
                    m_gbUserBlackListEnabled.Value = sGorEvent.BaseValue != 0 && Configuration.GetDatabaseParameter("zud_uzavi_blist", false);
                }
            }
            catch (Exception ex)
            {
                throw new GException(23200513, ThisAssembly, ex);
            }
            finally
            {
                if (connected)
                {
                    CondDbDisconnect(); // We opened the connection temporarily so we close it to keep the database usage overhead low.
                }
            }
        }

        /// <summary>
        /// Sets the values of out variables DefaultMailAddress, DefaultPhoneNumber 
        /// based on the actual values in the mailbox or registration card and if not available in the user card.
        /// </summary>
        private void ObtainUserProperties()
        {
            bool connected = false;
            try
            {
                GString mailFun = new GString(254);
                GString telFun = new GString(33);
                GString mailRef = new GString(254);
                GString telRef = new GString(33);
                GString telPrivat = new GString(33);
                GString telMobil = new GString(33);
                if (!DatabaseConnected) // We need the database.
                {
                    connected = true;
                    ReinitServerContext();
                }
                // Inner join: when the function has no matching user record, the select finds no
                // row and the outputs keep their initial values.
                Database.SQL.SelectImmediate("SELECT ginsfun.mail,ginsfun.tel,ginsref.mail,ginsref.tel,ginsref.tel_privat,ginsref.tel_mobil FROM vas.ginsfun ginsfun,vas.ginsref ginsref WHERE ginsref.ixs_ref = ginsfun.ixs_ref AND ginsfun.ixs_fun = ?", new IGDbType[] { SessionInfo.IxsFun }, new IGDbType[] { mailFun, telFun, mailRef, telRef, telPrivat, telMobil });
                // Determine the default email address.
                m_gsDefaultMailAddress.Value = (mailRef.IsNullOrEmpty ? mailFun.BaseValueTrimmed : mailRef.BaseValueTrimmed);
                // Determine the default phone number.
                if (telMobil.IsNullOrEmpty)
                {
                    if (telRef.IsNullOrEmpty)
                    {
                        m_gsDefaultPhoneNumber.Value = (telFun.IsNullOrEmpty ? telPrivat.BaseValueTrimmed : telFun.BaseValueTrimmed);
                    }
                    else
                    {
                        m_gsDefaultPhoneNumber.Value = telRef.BaseValueTrimmed;
                    }
                }
                else
                {
                    m_gsDefaultPhoneNumber.Value = telMobil.BaseValueTrimmed;
                }
            }
            catch (Exception ex)
            {
                throw new GException(23200514, ThisAssembly, ex);
            }
            finally
            {
                if (connected)
                {
                    CondDbDisconnect(); // We opened the connection temporarily so we close it to keep the database usage overhead low.
                }
            }
        }

        /// <summary>
        /// Extracts valid mail addresses from a string with defined address delimiter.
        /// </summary>
        /// <param name="contact">String with mail addresses.</param>
        /// <returns>The found valid mail address; an empty string otherwise.</returns>
        private string ExtractMailAddress(string contact)
        {
            if (!String.IsNullOrWhiteSpace(contact))
            {
                string[] items = contact.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                string item = String.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    item = items[i].Trim();
                    // Items longer than the field size are skipped, so a valid address that would
                    // not fit is ignored and the next item is tried.
                    if (item.Length <= m_gsDefaultMailAddress.MaxSize
                    &&  GUserNotificationsCommon.IsValidMailAddress(item))
                    {
                        return item;
                    }
                }
            }
            return String.Empty; // No valid mail address found.
        }

        /// <summary>
        /// Extracts valid phone number from a string with defined address delimiter.
        /// </summary>
        /// <param name="contact">String with phone numbers.</param>
        /// <returns>The found valid phone number; an empty string otherwise.</returns>
        private string ExtractPhoneNumber(string contact)
        {
            if (!String.IsNullOrWhiteSpace(contact))
            {
                string[] items = contact.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                string item = String.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    item = items[i].Trim();
                    // Items longer than the field size are skipped, so a valid number that would
                    // not fit is ignored and the next item is tried.
                    if (item.Length <= m_gsDefaultPhoneNumber.MaxSize
                    && GPhoneNumbers.IsValidPhoneNumber(item, Configuration.SmsInfo.SmsNumberPrefix, Configuration.SmsInfo.SmsNumberOfDigits))
                    {
                        return item;
                    }
                }
            }
            return String.Empty; // No valid phone number found.
        }

        /// <see cref="Telvovio.Gin.Interface.IGUserNotifications.GetUserBlackList(bool, GFilter<GUserBlackListFilter>[])" />
        private string GetUserBlackListSelect(GString mail)
        {
            string tables = String.Empty;
            string condition = String.Empty;

            // Builds the outer join in each database's own syntax. In every variant the mail
            // placeholder is the only parameter.
            switch(Database.Setup.ActiveDatabase)
            {
                case GDBCommon.DatabaseType.Informix:
                    tables = "vas.gincaku gincaku,OUTER vas.ginsubl ginsubl";
                    condition = "gincaku.typ_aku=ginsubl.typ_aku AND ginsubl.mail=? AND ";
                    break;
                case GDBCommon.DatabaseType.Oracle:
                    tables = "vas.gincaku gincaku,vas.ginsubl ginsubl";
                    condition = "gincaku.typ_aku(+)=ginsubl.typ_aku AND ginsubl.mail=? AND ";
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    // MsSQL puts the mail test in the ON clause, so the condition stays empty and
                    // the WHERE keeps only the gincaku filters.
                    tables = "vas.gincaku gincaku LEFT OUTER JOIN vas.ginsubl ginsubl ON gincaku.typ_aku=ginsubl.typ_aku AND ginsubl.mail=?";
                    break;
            }
            // The ?-parameter is bound to mail by FillDataTable. Only action types with priz_avi 1
            // and aktivita 100 are listed, ordered by typ_aku.
            return "SELECT gincaku.typ_aku,gincaku.typ_aku_txt,ginsubl.mail,ginsubl.aktivita,ginsubl.dat_zmena,ginsubl.zmenu_prov " +
                   "FROM " + tables +
                   " WHERE " + condition + 
                   "gincaku.priz_avi=1 AND gincaku.aktivita=100 ORDER BY 1";
        }

        /// <summary>
        /// Checks whether filters contain only one filter with valid mail address. Extracts the value and returns is.
        /// </summary>
        /// <param name="filters">Array of filters to check and extract value from.</param>
        /// <returns>The valid value for filters with filter ID = GUserBlackListFilter.Mail.</returns>
        private GString GetUserBlackListMail(GFilter<GUserBlackListFilter>[] filters)
        {
            // Exactly one Equals filter on Mail with a non-blank GString value is accepted;
            // anything else throws 23200578.
            if (filters == null || filters.Length != 1 || filters[0].FilterId != GUserBlackListFilter.mail
            || filters[0].Operator != OperatorEnum.Equals || !(filters[0].Value is GString)
            || filters[0].Value.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GException(23200578, ThisAssembly);
            }
            // The mail is trimmed and lowercased, so the lookup uses this normalized form.
            return ((GString) filters[0].Value).BaseValueTrimmed.ToLower();
        }

        /// <summary>
        /// Checks whether row with the same key exists in the ginsubl table and returns the value of aktivita from it.
        /// </summary>
        /// <param name="row">User black list row</param>
        /// <param name="aktivita">Out parameter with default value of aktivita from the ginsubl row.</param>
        /// <returns>True if row from db exists, false otherwise.</returns>
        private bool UserBlackListRowExists(GUserNotificationsDataSet.UserBlackListRow row, out GInt16 aktivita)
        {
            // The query uses the row's own typ_aku and mail without trimming or lowercasing, so
            // they must match the stored form. aktivita is assigned inline, so it is always
            // non-null, even when no row is found.
            return Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginsubl WHERE typ_aku=? AND mail=?", new IGDbType[] { row.typ_aku, row.mail }, new IGDbType[] { aktivita = new GInt16() });
        }

        #endregion
    }
}
