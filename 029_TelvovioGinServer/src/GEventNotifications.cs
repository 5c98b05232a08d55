/*
 * Lists and edits which events of a given event group send a notification for the current
 * session's function. Each event is paired with a notification order and a matching rule keyed by
 * a 12-character value. GetEventNotifications builds rows from the database and marks the events
 * that already have a matching active order as enabled. StoreEventNotification takes such a row
 * back and either inserts an order and rule or removes the order. The user notification, order and
 * rule objects are fetched lazily and shared through the server context. The overloads without
 * newTransaction open and close their own connection; passing false runs inside the caller's
 * transaction.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Globalization;
using System.Reflection;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Logic of the Gin GEventNotifications.
    /// </summary>
    public class GEventNotifications: GAppLogic, IGEventNotifications
    {
        private GUserNotifications m_oUserNotifications;
        /// <summary>
        /// Looked up in the server context under its serialization name; when none is stored yet, a
        /// new instance is created and registered there, so later logic in the same context reuses
        /// the same object and any values it has already cached, such as DefaultContact.
        /// </summary>
        private GUserNotifications UserNotifications
        {
            get 
            {
                if (m_oUserNotifications == null)
                {
                    m_oUserNotifications = ServerContext.GetObject(GUserNotificationsCommon.UserNotificationsSerializationName) as GUserNotifications;
                    if (m_oUserNotifications == null)
                    {
                        m_oUserNotifications = new GUserNotifications();
                        ServerContext.SetObject(GUserNotificationsCommon.UserNotificationsSerializationName, m_oUserNotifications);
                    }
                }
                return m_oUserNotifications;
            }
        }
        
        private GNotificationOrders m_oNotificationOrders;
        /// <summary>
        /// Same lazy lookup-or-create pattern as UserNotifications, under the order serialization
        /// name.
        /// </summary>
        private GNotificationOrders NotificationOrders
        {
            get 
            {
                if (m_oNotificationOrders == null)
                {
                    m_oNotificationOrders = ServerContext.GetObject(GUserNotificationsCommon.NotificationOrdersSerializationName) as GNotificationOrders;
                    if (m_oNotificationOrders == null)
                    {
                        m_oNotificationOrders = new GNotificationOrders();
                        ServerContext.SetObject(GUserNotificationsCommon.NotificationOrdersSerializationName, m_oNotificationOrders);
                    }
                }
                return m_oNotificationOrders;
            }
        }

        private GNotificationRules m_oNotificationRules;
        /// <summary>
        /// Same lazy lookup-or-create pattern, under the rule serialization name.
        /// </summary>
        private GNotificationRules NotificationRules
        {
            get 
            {
                if (m_oNotificationRules == null)
                {
                    m_oNotificationRules = ServerContext.GetObject(GUserNotificationsCommon.NotificationRulesSerializationName) as GNotificationRules;
                    if (m_oNotificationRules == null)
                    {
                        m_oNotificationRules = new GNotificationRules();
                        ServerContext.SetObject(GUserNotificationsCommon.NotificationRulesSerializationName, m_oNotificationRules);
                    }
                }
                return m_oNotificationRules;
            }
        }
        
        /// <summary>
        /// Assembly passed to GException and GResources so that message and resource numbers
        /// resolve against this assembly.
        /// </summary>
        private static Assembly ThisAssembly { get { return typeof(GEventNotifications).Assembly; } }

        /// <summary>
        /// Constuctor.
        /// </summary>
        public GEventNotifications()
        {
        }

        /// <see cref="IGEventNotifications.GetEventNotifications(GInt16, GString)">
        /// <param name="idAok">Identifier of file event.</param>
        /// <param name="hodnota">Value of event.</param> 
        public GUserNotificationsDataSet.EventNotificationsDataTable GetEventNotifications(GInt16 idAok, GString hodnota)
        {
            // Opens its own connection and disconnects afterwards.
            return GetEventNotifications(idAok, hodnota, true);
        }

        /// <see cref="IGEventNotifications.StoreEventNotification(GUserNotificationsDataSet.EventNotificationsRow)">
        public void StoreEventNotification(GUserNotificationsDataSet.EventNotificationsRow row)
        {
            // Opens its own connection, commits on success and disconnects afterwards.
            StoreEventNotification(row, true);
        }

        /// <see cref="GetEventNotifications(GInt16, GString)" />
        /// <param name="newTransaction"> If true then is opened new transaction</param>
        public GUserNotificationsDataSet.EventNotificationsDataTable GetEventNotifications(GInt16 idAok, GString hodnota, bool newTransaction)
        {
            try
            {
                #region SETTINGS PARAMETERS
                // Argument checks run before ReinitServerContext, but a failure is still wrapped
                // by the catch below into GException 23200523, and the finally block still
                // disconnects.
                if (idAok == null || idAok.IsNull)
                 {
                     throw new GArgumentException(23200521, "idAok");
                 }
                if (hodnota == null || hodnota.BaseValueTrimmed.Length != 12) // Why 12? because of value of event; 359001000300 -with length 12, 402000000000 - with length 12
                {
                    throw new GArgumentException(23200522, "hodnota"); // Hodnota {0} musí mít číselný tvar height 12 znaků.
                }
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                #endregion SETTINGS PARAMETERS

                #region EXECUTE COMMAND

                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
                ds.EnforceConstraints = false;

                // One row per event of idAok, with aktivita fixed at 300. The subquery fills
                // por_cis_avi with an active order of this function for the same id_uda and
                // priz_del. It does so only if that order has an active mandatory rule with id_avo
                // 0 for the same parameter and exactly this hodnota; otherwise por_cis_avi is
                // null. Placeholders bind in order: IxsFun, hodnota, idAok. ORDER BY 3 sorts by
                // id_uda.
                FillDataTable(ds.EventNotifications, string.Format(CultureInfo.InvariantCulture,
                    "SELECT ginsaok.id_aok, gincaok.id_aok_txt, ginsaok.id_uda, gincuda.id_uda_txt, " +
                    "ginsaok.param_uda, ginsuda.param_uda_txt, ginsuda.z_symbol, ginsaok.priz_del, 300 AS aktivita, " +
                    "(SELECT ginsavi.por_cis_avi FROM vas.ginsavi ginsavi WHERE ginsavi.id_uda = ginsaok.id_uda AND ginsavi.ixs_fun = ? AND ginsavi.priz_del = ginsaok.priz_del " +
                    "AND ginsavi.aktivita = 100 AND EXISTS " +
                    "(SELECT gindavu.por_cis_avu FROM vas.gindavu gindavu WHERE gindavu.id_uda = ginsaok.id_uda AND gindavu.param_uda = ginsaok.param_uda " +
                    "AND gindavu.por_cis_avi = ginsavi.por_cis_avi AND gindavu.id_avo = 0 AND gindavu.priz_pov = 1 AND gindavu.aktivita = 100 AND gindavu.hodnota = ?)) AS por_cis_avi " +
                    "FROM vas.ginsaok ginsaok,vas.gincaok gincaok,vas.gincuda gincuda,vas.ginsuda ginsuda " +
                    "WHERE ginsaok.id_aok = gincaok.id_aok AND ginsaok.id_uda = gincuda.id_uda AND ginsaok.id_uda = ginsuda.id_uda AND ginsaok.param_uda = ginsuda.param_uda " +
                    "AND gincuda.aktivita = 100 " +
                    "AND ginsaok.id_aok =?  " +
                    "ORDER BY 3"),
                    SessionInfo.IxsFun, hodnota, idAok);


                // Rows with an existing notification order are enabled and active.
                foreach(GUserNotificationsDataSet.EventNotificationsRow eventNotificationsRow in ds.EventNotifications)
                {
                    // For example, a row with por_cis_avi 7 becomes enabled with aktivita 100,
                    // while a row with a null order stays disabled with aktivita 300. Writing
                    // hodnota onto every row lets StoreEventNotification build the rule from the
                    // row alone.
                    if (eventNotificationsRow.por_cis_avi.IsNull)
                        eventNotificationsRow.enabled = false;
                    else
                    {
                        eventNotificationsRow.enabled = true;
                        eventNotificationsRow.aktivita = 100;
                    }
                    eventNotificationsRow.hodnota = hodnota;
                }
                
                // Accepting the loop's edits means the caller sees only its own later changes as
                // modifications.
                ds.EventNotifications.AcceptChanges();
               
                return ds.EventNotifications; 
                #endregion EXECUTE COMMAND
            }

            catch (Exception e)
            {
                throw new GException(23200523, ThisAssembly, e); // Chyba při načítání seznamu událostí
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnects only a connection this call opened; with newTransaction false
                    // the caller keeps it.
                    CondDbDisconnect();
                }
            }
        }

        /// <see cref="StoreEventNotification(GUserNotificationsDataSet.EventNotificationsRow)" />
        /// <param name="newTransaction"> If true then is opened new transaction</param>
        public void StoreEventNotification(GUserNotificationsDataSet.EventNotificationsRow row, bool newTransaction)
        {
            // Actions by state: enabled with no order inserts an order plus a rule. An existing
            // order with aktivita 100 on a disabled row removes that order. Every other combination changes nothing.
            try
            {
                #region DATABASE
                // The connection is prepared before the row is validated, so a validation failure
                // still passes through the catch's Rollback and the finally's disconnect.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                #endregion DATABASE
                
                #region CHECK PARAMETERS
                CheckEventNotification(row);
                #endregion CHECK PARAMETERS
                
                #region EXECUTE COMMAND
                // The new row will be inserted only if its not in DB
                if ((bool)row.enabled && row.por_cis_avi.IsNull)
                {
                    // Produces an order with a fresh number plus its rule, and writes the order
                    // number and aktivita 100 back onto the row.
                    InsertEventNotification(row);
                }
                // The row will be deleted only if it is in DB
                else if (!(bool)row.enabled && !row.por_cis_avi.IsNull && row.aktivita == 100)
                {
                    // For example, a row loaded with por_cis_avi 7 and then unchecked removes
                    // order 7. False keeps the removal in the current transaction. A disabled row
                    // with no order, or an enabled row that already has one, leaves the database
                    // unchanged.
                    NotificationOrders.RemoveNotificationOrder(row.por_cis_avi, false);
                }

                #endregion EXECUTE COMMAND

                if (newTransaction)
                {
                    // With newTransaction false nothing is committed here, so the caller decides
                    // when the order and rule become permanent.
                    Database.Commit();
                }

            }
            catch (Exception e)
            {
                // Rollback runs whatever newTransaction is, so a caller's surrounding transaction
                // is rolled back as well.
                Database.Rollback();
                throw new GException(23200524, ThisAssembly, e);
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
        /// Checks event notification.
        /// </summary>
        /// <param name="row"> Row in EventNotificationsDataTable </param>
        private void CheckEventNotification(GUserNotificationsDataSet.EventNotificationsRow row)
        {
            #region CHECK PARAMETERS
            // Only the key columns and aktivita are checked; hodnota and enabled are not validated
            // here.
            if (row == null)
            {
                throw new GArgumentNullException(23200525);
            }
            if (row.id_aok.IsNull)
            {
                throw new GArgumentNullException(23200526);
            }
            if (row.id_uda.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200527);
            }
            if (row.param_uda.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200528);
            }
            if (row.aktivita.IsNull)
            {
                throw new GArgumentNullException(23200529);
            }
            #endregion CHECK PARAMETERS
        }

        /// <summary>
        /// Inserts a new event notification.
        /// </summary>
        /// <param name="row"> Row in EventNotificationsDataTable </param>
        private void InsertEventNotification(GUserNotificationsDataSet.EventNotificationsRow row)
        {
            try
            {
                #region INSERT NEW EVENT NOTIFICATIONS
                // The order row comes from a new standalone table, not from the event row's
                // dataset.
                GUserNotificationsDataSet.NotificationOrdersRow newRow = new GUserNotificationsDataSet.NotificationOrdersDataTable().NewNotificationOrdersRow();
                newRow.id_uda = row.id_uda;
                newRow.nazev = row.id_uda_txt; // Name of id_uda; Přijetí elektronického dokumentu 
                // Per the DefaultContact getter, this is the default mail address when mail
                // notification is on and one exists, otherwise the phone number when SMS is on,
                // otherwise empty.
                newRow.kontakt = UserNotifications.DefaultContact;

                // The short text is used when any semicolon-separated contact is a valid phone
                // number. Otherwise the longer mail text is used, with a line break and the
                // parameter text starting in lower case.
                if (ContainsPhoneNumber(UserNotifications.DefaultContact))
                {
                    newRow.text = GResources.GetResourceText(ThisAssembly, 23230132, row.z_symbol); // Je přijat obsah s číslem jednacím: {0}.
                }
                else
                {
                    newRow.text = GResources.GetResourceText(ThisAssembly, 23230083, Environment.NewLine, // Chyba v systému: {0}Je přijat obsah s {1}, číslem jednacím: {2}.
                                                              row.param_uda_txt.ToLowerFirstLetter(), row.z_symbol); // e-mailovou zprávou a v příloze
                }
                
                newRow.priz_del = row.priz_del;
                newRow.aktivita = 100; // -2(zadani), 100(akce je aktivni)
                // The order is stored in the current transaction; its por_cis_avi is then copied
                // to the event row so the rule inserted next points at the same order.
                NotificationOrders.StoreNotificationOrder(newRow, false);
                row.por_cis_avi = newRow.por_cis_avi;
                row.aktivita = 100;

                // Must follow the order insert, because the rule takes its por_cis_avi from the
                // row updated above.
                InsertEventParameterRule(row);
                #endregion INSERT NEW EVENT NOTIFICATIONS
            }
            catch (Exception ex)
            {
                throw new GException(23200531, ThisAssembly, ex); // Chyba při vkládání nového záznamu 
            }
        }

        /// <summary>
        /// Checks whether a phone number is contained. 
        /// </summary>
        private bool ContainsPhoneNumber(string contact)
        {
            // Empty segments are dropped, so ";;" yields no items and the method returns false.
            // The check returns true at the first item that passes the configured SMS prefix and
            // digit-count check.
            string[] contacts = contact.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string item in contacts)
            {
                if (GPhoneNumbers.IsValidPhoneNumber(item, Configuration.SmsInfo.SmsNumberPrefix, Configuration.SmsInfo.SmsNumberOfDigits))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Inserts Event Parameter Rule  
        /// </summary>
        /// <param name="row"> Row in EventNotificationsDataTable </param>
        private void InsertEventParameterRule(GUserNotificationsDataSet.EventNotificationsRow row)
        {
            try
            {
                #region INSERT EVENT PARAM RULE 
                // The event row must belong to a table inside a GUserNotificationsDataSet. A
                // detached row has no Table, and the resulting exception is wrapped as GException
                // 23200532.
                GUserNotificationsDataSet.NotificationRulesRow rulesRow = (row.Table.DataSet as GUserNotificationsDataSet).NotificationRules.NewNotificationRulesRow();
                rulesRow.id_uda = row.id_uda;
                rulesRow.param_uda = row.param_uda;
                rulesRow.por_cis_avi = row.por_cis_avi;
                // These values match the subquery conditions in GetEventNotifications (id_avo 0,
                // priz_pov 1, aktivita 100, same hodnota), so a reload finds the new order and
                // shows the event as enabled.
                rulesRow.id_avo = 0; 
                rulesRow.hodnota = row.hodnota;
                rulesRow.priz_pov = 1; // Vždy 1, v nových pravidlech z pollingu 
                rulesRow.aktivita = 100; // -2(zadani), 100(akce je aktivni)
                NotificationRules.StoreNotificationRule(rulesRow, false);
                #endregion INSERT EVENT NOTIFICATIONS
            }
            catch (Exception ex)
            {
                // Wrapped once more by InsertEventNotification and then StoreEventNotification, so
                // callers receive the outermost GException.
                throw new GException(23200532, ThisAssembly, ex); // Chyba při vkládání nového záznamu 
            }
        }

    }
}
