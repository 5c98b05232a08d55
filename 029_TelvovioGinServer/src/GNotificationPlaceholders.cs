/*
 * Supplies the %name% placeholders that user notifications can use, in four groups: Zud, Wfl, Sml
 * and Bpl. Each group is a static table whose rows pair an event property with two resource ids,
 * read through GResources as the placeholder symbol and as its param_uda_txt text.
 * GetPlaceholdersGroups derives a group flag set from the id_uda prefix and from whether an active
 * IXP parameter row exists in vas.ginsuda. GetNotificationPlaceholders loads the user-defined
 * ginsuda rows and then appends the canned rows of every derived group. Entry points with a
 * newTransaction flag reinitialize the server context first and disconnect in finally.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Reflection;
using System.Text;

namespace Telvovio.Gin.Server
{
    public class GNotificationPlaceholders : GAppLogic, IGObject, IGNotificationPlaceholders
    {
        /// <summary>
        /// The assembly whose resources hold the placeholder texts; every GetResourceText call here
        /// passes it.
        /// </summary>
        private static Assembly ThisAssembly { get { return typeof(GNotificationPlaceholders).Assembly; } }

        /// <summary>
        /// Row layout shared by all four tables: column 0 is the EventProperty as int, column 1 the
        /// resource id of the symbol written between % signs, column 2 the resource id of the
        /// param_uda_txt text. Zud has 4 rows.
        /// </summary>
        private static readonly int[,] m_canZudPlaceholders = new int[,]
		{
           { (int) GUserNotificationsCommon.EventProperty.INnotace, 23230077, 23230078 },
           { (int) GUserNotificationsCommon.EventProperty.INnotaceKod, 23230079, 23230080 },
           { (int) GUserNotificationsCommon.EventProperty.INnotaceDat, 23230081, 23230082 },
           { (int) GUserNotificationsCommon.EventProperty.INnotaceTyp, 23230130, 23230131 }
		};

        /// <summary>
        /// Wfl table, 23 rows, same three-column layout.
        /// </summary>
        private static readonly int[,] m_canWflPlaceholders = new int[,]
		{
           { (int) GUserNotificationsCommon.EventProperty.Path, 23230084, 23230085 },
           { (int) GUserNotificationsCommon.EventProperty.Subject, 23230086, 23230087 },
           { (int) GUserNotificationsCommon.EventProperty.SentTime, 23230088, 23230089 },
           { (int) GUserNotificationsCommon.EventProperty.RecdTime, 23230090, 23230091 },
           { (int) GUserNotificationsCommon.EventProperty.AccountName, 23230092, 23230093 },
           { (int) GUserNotificationsCommon.EventProperty.Attachments, 23230094, 23230095 },
           { (int) GUserNotificationsCommon.EventProperty.Priority, 23230096, 23230097 },
           { (int) GUserNotificationsCommon.EventProperty.AppName_Mail, 23230098, 23230099 },
           { (int) GUserNotificationsCommon.EventProperty.CompanyName, 23230100, 23230101 },
           { (int) GUserNotificationsCommon.EventProperty.Contact, 23230102, 23230103 },
           { (int) GUserNotificationsCommon.EventProperty.AccountName_Sender, 23230104, 23230105 },
           { (int) GUserNotificationsCommon.EventProperty.BodyTxt, 23230106, 23230107 },
           { (int) GUserNotificationsCommon.EventProperty.Categories, 23230108, 23230109 },
           { (int) GUserNotificationsCommon.EventProperty.XLateTxt, 23230110, 23230111 },
           { (int) GUserNotificationsCommon.EventProperty.XLateSrcTxt, 23230112, 23230113 },
           { (int) GUserNotificationsCommon.EventProperty.XLateSrcStat, 23230114, 23230115 },
           { (int) GUserNotificationsCommon.EventProperty.XLateTrgTxt, 23230116, 23230117 },
           { (int) GUserNotificationsCommon.EventProperty.XLateTrgStat, 23230118, 23230119 },
           { (int) GUserNotificationsCommon.EventProperty.XLateAnsTxt, 23230120, 23230121 },
           { (int) GUserNotificationsCommon.EventProperty.XLateAnsStat, 23230122, 23230123 },
           { (int) GUserNotificationsCommon.EventProperty.XLateOrigTxt, 23230124, 23230125 },
           { (int) GUserNotificationsCommon.EventProperty.XLateOrigStat, 23230126, 23230127 },
           { (int) GUserNotificationsCommon.EventProperty.XLateLangInfo, 23230128, 23230129 }
		};

        /// <summary>
        /// Sml table, 22 rows.
        /// </summary>
        private static readonly int[,] m_canSmlPlaceholders = new int[,]
		{
           { (int) GUserNotificationsCommon.EventProperty.FileExt, 23230133, 23230134 },
           { (int) GUserNotificationsCommon.EventProperty.FileName, 23230135, 23230136 },
           { (int) GUserNotificationsCommon.EventProperty.WhenCreated, 23230137, 23230138 },
           { (int) GUserNotificationsCommon.EventProperty.WhenModified, 23230139, 23230140 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerPolicy, 23230141, 23230142 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeType, 23230143, 23230144 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeInfo, 23230145, 23230146 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerTerminationDescription, 23230147, 23230148 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerAuthorName, 23230149, 23230150 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerAuthorEmail, 23230151, 23230152 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerUserName, 23230153, 23230154 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerUserLogin, 23230155, 23230156 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerUserEmail, 23230157, 23230158 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerInstanceId, 23230159, 23230160 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerMachineName, 23230161, 23230162 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeCurrentValue, 23230163, 23230164 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangePreviousValue, 23230165, 23230166 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeActiveValueOriginal, 23230167, 23230168 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeActiveValueConverted, 23230169, 23230170 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeActiveValueQualifier1, 23230171, 23230172 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangeActiveValueQualifier2, 23230173, 23230174 },
           { (int) GUserNotificationsCommon.EventProperty.XLedgerChangePriorityQueueItemInformationForDisplay, 23230175, 23230176 }
		};

        /// <summary>
        /// Bpl table, 11 rows. Its first two rows reuse the resource id pairs of the Sml FileName
        /// and WhenCreated rows, under different event properties.
        /// </summary>
        private static readonly int[,] m_canBplPlaceholders = new int[,]
		{            
           { (int) GUserNotificationsCommon.EventProperty.BplFileName, 23230135, 23230136 },
           { (int) GUserNotificationsCommon.EventProperty.BplWhenCreated, 23230137, 23230138 },
           { (int) GUserNotificationsCommon.EventProperty.FilePath, 23230177, 23230178 },
           { (int) GUserNotificationsCommon.EventProperty.BplBarCode, 23230179, 23230180 },
           { (int) GUserNotificationsCommon.EventProperty.BplFileChange, 23230181, 23230182 },
           { (int) GUserNotificationsCommon.EventProperty.BplPath, 23230183, 23230184 },
           { (int) GUserNotificationsCommon.EventProperty.BplPath_Type, 23230185, 23230186 },
           { (int) GUserNotificationsCommon.EventProperty.BplPath_Value, 23230187, 23230188 },
           { (int) GUserNotificationsCommon.EventProperty.BplScript, 23230189, 23230190 },
           { (int) GUserNotificationsCommon.EventProperty.BplServerTasks, 23230191, 23230192 },
           { (int) GUserNotificationsCommon.EventProperty.BplServerType, 23230193, 23230194 }
		};

        public GNotificationPlaceholders() : base() { }

        /// <summary>
        /// Opens its own transaction for the load.
        /// </summary>
        public GUserNotificationsDataSet.NotificationPlaceholdersDataTable GetNotificationPlaceholders(GString idUda)
        {
            return this.GetNotificationPlaceholders(idUda, true);
        }

        public GUserNotificationsCommon.NotificationGroup GetPlaceholdersGroups(GString idUda)
        {
            // Runs the IXP lookup in a transaction of its own before deriving the groups.
            return this.GetPlaceholdersGroups(idUda, this.HasParameterIxp(idUda, true));
        }

        public GUserNotificationsCommon.NotificationGroup GetPlaceholdersGroups(GString idUda, bool hasParameterIxp)
        {
            // Flags are ORed in step by step. For a null or blank id_uda, 0 is returned.
            GUserNotificationsCommon.NotificationGroup result = 0;

            if (idUda != null && idUda.BaseValueTrimmed != String.Empty)
            {
                // Every non-blank id_uda gets Zud. The other groups require an active IXP
                // parameter.
                result = GUserNotificationsCommon.NotificationGroup.Zud;
                if (hasParameterIxp)
                {
                    result = result | GUserNotificationsCommon.NotificationGroup.Wfl;
                    // Prefix tests run on the trimmed value and are case-sensitive. Example:
                    // "sml_x" with IXP gives Zud|Wfl|Sml, "kof_x" with IXP gives Zud|Wfl|Bpl, and
                    // either one without IXP gives Zud alone.
                    if (idUda.BaseValueTrimmed.StartsWith("sml_"))
                        result = result | GUserNotificationsCommon.NotificationGroup.Sml;
                    if (idUda.BaseValueTrimmed.StartsWith("kdf_") || idUda.BaseValueTrimmed.StartsWith("kof_") || idUda.BaseValueTrimmed.StartsWith("pou_") || idUda.BaseValueTrimmed.StartsWith("pre_"))
                        result = result | GUserNotificationsCommon.NotificationGroup.Bpl;
                }
            }

            return result;
        }

        // pomocna metoda pro test zda text obsahuje placeholder
        public Boolean ContainsPlaceholder(String text, GUserNotificationsCommon.NotificationGroup group)
        {
            // group must be exactly one of Zud, Wfl, Sml or Bpl. A combined flag value reaches the
            // throw in GetPlaceholders.
            int[,] placeholders = GetPlaceholders(group);
            StringBuilder sb = new StringBuilder(40);

            for (int i = 0; i < placeholders.GetLength(0); i++)
            {
                sb.Clear();
                sb.Append('%');
                // The symbol is matched with its surrounding % signs, so the bare word in text
                // does not count as a placeholder.
                sb.Append(GResources.GetResourceText(ThisAssembly, placeholders[i, 1], true));
                sb.Append('%');
                // Ordinal search is not requested, so the match follows string.IndexOf(string)
                // rules. The first hit returns true.
                if (text.IndexOf(sb.ToString()) != -1) return true;
            }

            return false;
        }

        public String GetPlaceholder(GUserNotificationsCommon.EventProperty key)
        {
            try
            {
                // The key's own group selects the single table to scan.
                GUserNotificationsCommon.NotificationGroup group = GUserNotificationsCommon.GetEventPropertyGroup(key);
                int[,] placeholders = GetPlaceholders(group);

                for (int i = 0; i < placeholders.GetLength(0); i++)
                {
                    if (placeholders[i, 0] == (int)key) return GResources.GetResourceText(ThisAssembly, placeholders[i, 1], true);
                }
                // A key that is in no row of its group's table yields an empty string, not an
                // exception.
                return String.Empty;
            }
            catch (Exception exception)
            {
                // Any failure, including an unsupported group from GetPlaceholders, is wrapped in
                // a GException.
                throw new GException(23200557, ThisAssembly, exception);
            }
        }

        public GUserNotificationsDataSet.NotificationPlaceholdersDataTable GetNotificationPlaceholders(GString idUda, bool newTransaction)
        {
            GUserNotificationsDataSet userNotificationsDataSet = null;

            try
            {
                // For a null or blank id_uda, no query runs and the empty table built at the end
                // is returned.
                if (idUda != null && idUda.BaseValueTrimmed != String.Empty)
                {
                    if (newTransaction) ReinitServerContext();

                    userNotificationsDataSet = new GUserNotificationsDataSet();
                    // Constraints are switched off before the fill, so the loaded rows and the
                    // canned rows appended later are not checked while the table is built.
                    userNotificationsDataSet.EnforceConstraints = false;
                    // User-defined placeholders come first: only active rows (aktivita = 100)
                    // flagged priz_usr = 1 for this id_uda.
                    this.FillDataTable(userNotificationsDataSet.NotificationPlaceholders,
                        "SELECT ginsuda.z_symbol,ginsuda.param_uda_txt FROM vas.ginsuda ginsuda WHERE ginsuda.id_uda = ? AND ginsuda.priz_usr = 1 AND ginsuda.aktivita = 100",
                        idUda);

                    // Passes false because the context was already reinitialized above. This
                    // appends the canned rows of every derived group after the database rows.
                    this.AddPlaceholders(userNotificationsDataSet.NotificationPlaceholders, this.GetPlaceholdersGroups(idUda, this.HasParameterIxp(idUda, false)));
                    // Marks all added rows as unchanged, so callers receive the table without
                    // pending row changes.
                    userNotificationsDataSet.AcceptChanges();
                }
            }
            catch (Exception exception)
            {
                // Query, resource and table errors all leave as one GException, after finally has
                // run.
                throw new GException(23200515, ThisAssembly, exception);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
            // When nothing was loaded, a fresh data set supplies an empty table, so the result is
            // never null.
            return (userNotificationsDataSet ?? new GUserNotificationsDataSet()).NotificationPlaceholders;
        }

        private Boolean HasParameterIxp(GString idUda, Boolean newTransaction)
        {
            try
            {
                // The blank check comes before any context handling, so a blank id_uda never
                // touches the database.
                if (idUda == null || idUda.BaseValueTrimmed == String.Empty) return false;
                if (newTransaction) ReinitServerContext();
                // Looks for an active ginsuda row whose param_uda is among the IXP parameter
                // names; the SelectImmediate result is returned directly. The id_uda value is
                // bound as a parameter, and the name list is inserted as text.
                return Database.SQL.SelectImmediate("SELECT aktivita" +
                    " FROM vas.ginsuda" +
                    " WHERE id_uda = ? AND param_uda IN (" + GUserNotificationsCommon.IxpParameterQuotedNames + ") AND aktivita = 100", new IGDbType[] { idUda }, new IGDbType[] { new GInt16() });
            }
            catch (Exception exception)
            {
                throw new GException(23200560, ThisAssembly, exception);
            }
            finally
            {
                // Disconnects only when this call opened the context itself.
                if (newTransaction) CondDbDisconnect();
            }
        }

        private int[,] GetPlaceholders(GUserNotificationsCommon.NotificationGroup group)
        {
            // Matches exact values only, so a combined flag set such as Zud|Wfl falls through to
            // the throw.
            switch (group)
            {
                case GUserNotificationsCommon.NotificationGroup.Zud:
                    return m_canZudPlaceholders;
                case GUserNotificationsCommon.NotificationGroup.Wfl:
                    return m_canWflPlaceholders;
                case GUserNotificationsCommon.NotificationGroup.Sml:
                    return m_canSmlPlaceholders;
                case GUserNotificationsCommon.NotificationGroup.Bpl:
                    return m_canBplPlaceholders;
            }
            throw new GException(23200556, ThisAssembly);
        }

        private void AddPlaceholders(GUserNotificationsDataSet.NotificationPlaceholdersDataTable table, GUserNotificationsCommon.NotificationGroup groups)
        {
            // Walks all enum values in declaration order and appends each group whose flag is set,
            // so the tables appear in that order.
            foreach (GUserNotificationsCommon.NotificationGroup group in Enum.GetValues(typeof(GUserNotificationsCommon.NotificationGroup)))
            {
                // None is skipped explicitly, because HasFlag on a zero value is true for any set.
                if (group != GUserNotificationsCommon.NotificationGroup.None && groups.HasFlag(group))
                {
                    this.AddPlaceholders(table, this.GetPlaceholders(group));
                }
            }
        }

        /// <summary>
        /// Appends one row per table entry, with both texts resolved from the resources. No check
        /// against the rows already present is made.
        /// </summary>
        private void AddPlaceholders(GUserNotificationsDataSet.NotificationPlaceholdersDataTable table, int[,] placeholders)
        {
            GUserNotificationsDataSet.NotificationPlaceholdersRow row = null;
            for (int i = 0; i < placeholders.GetLength(0); i++)
            {
                row = table.NewNotificationPlaceholdersRow();
                // The symbol is stored without the % signs that ContainsPlaceholder adds.
                row.z_symbol = GResources.GetResourceText(ThisAssembly, placeholders[i, 1], true);
                row.param_uda_txt = GResources.GetResourceText(ThisAssembly, placeholders[i, 2], true);
                table.AddNotificationPlaceholdersRow(row);
            }
        }
    }
}
