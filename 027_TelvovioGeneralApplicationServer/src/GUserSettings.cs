/*
 * Holds one user's settings for the current application, read lazily from database tables and
 * written back only where an entry was marked changed. There are three independent stores: plain
 * settings under ids of up to 12 characters, hierarchical settings under key lists joined with
 * '#', and parameters under a 12-character id plus a parameter name. Each store is loaded on first
 * access by opening the database, reading every row for the user id and application phase, and
 * releasing the connection. Save writes the changed entries of each loaded store and commits once
 * per store; on failure it rolls back, drops that store's cache, logs and rethrows. UseIxsExu
 * picks the external-user tables and column for ADSAML logins and the internal ones otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Text;

using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Třída pro načítání a ukládání uživatelských dat dané aplikace do databáze a následné předávání těchto dat tenkým
    /// vrstvám.
    /// </summary>
    /// <remarks>
    /// Instance tétoto třídu musí být po každé změně volány metody <see cref="SetUserSetting(string, string)"/> a
    /// <see cref="SetUserSetting(string, string, string)"/> uloženy zpět do databáze, v opačném případě, budou všechny
    /// provedené změny ztraceny!
    /// <para>Data uživatelského nastavení pro danou aplikaci (identifikace je předávaná v parametru konstruktoru) jsou
    /// ukládána do předpisu <b>Filozofie systému GINIS na straně I-XS:</b></para>
    /// <code>
    /// Databázová tabulka
    /// ------------------
    /// Název:     GINNUNA
    /// Klíč:      ixs_una, ixs_ref, faze, klic
    /// Schema:    VAS
    /// Klíč serveru: XS
    /// 
    /// Atributy tabulky
    /// ----------------
    /// -IXS_UNA (char 12) Identifikace uživatelského nastavení daného kontextu.
    /// -IXS_REF (char 12) Identifikační číslo uživatele I-XS (objektu tabulky GINREFA), kterému nastavení náleží.
    /// -FAZE    (char 1)  Fáze uživatelského nastavení (shodná s fází objektu tabulky GINREFA).
    /// -KLIC    (char 200) Název parametru.
    /// -HODNOTA (char 254) Hodnota parametru.
    /// 
    /// Databázová tabulka
    /// ------------------
    /// Název:     GINNUNE
    /// Klíč:      ixs_una, ixs_exu, faze, klic
    /// Schema:    VAS
    /// Klíč serveru: XS
    /// 
    /// Atributy tabulky
    /// ----------------
    /// -IXS_UNA (char 12) Identifikace uživatelského nastavení daného kontextu.
    /// -IXS_EXU (char 30) Externí uživatelské ID.
    /// -FAZE    (char 1)  Fáze uživatelského nastavení (shodná s fází objektu tabulky GINREFA).
    /// -KLIC    (char 200) Název parametru.
    /// -HODNOTA (char 254) Hodnota parametru.
    /// 
    /// Databázová tabulka
    /// ------------------
    /// Název:     GINNFAZ
    /// Klíč:      ixs_una, ixs_ref, faze, por_cislo
    /// Schema:    VAS
    /// Klíč serveru: XS
    /// 
    /// Atributy tabulky
    /// ----------------
    /// -IXS_UNA (char 12) Identifikace uživatelského nastavení daného kontextu.
    /// -IXS_REF (char 12) Identifikační číslo uživatele I-XS (objektu tabulky GINREFA), kterému nastavení náleží.
    /// -FAZE    (char 1)  Fáze uživatelského nastavení (shodná s fází objektu tabulky GINREFA).
    /// -POR_CISLO (INT)   Číslo řádku od nuly.
    /// -POPIS     (char 254) Část hodnoty uživatelského nastavení.
    /// 
    /// Databázová tabulka
    /// ------------------
    /// Název:     GINNEAZ
    /// Klíč:      ixs_una, ixs_exu, faze, por_cislo
    /// Schema:    VAS
    /// Klíč serveru: XS
    /// 
    /// Atributy tabulky
    /// ----------------
    /// -IXS_UNA (char 12) Identifikace uživatelského nastavení daného kontextu.
    /// -IXS_EXU (char 30) Externí uživatelské ID.
    /// -FAZE    (char 1)  Fáze uživatelského nastavení (shodná s fází objektu tabulky GINREFA).
    /// -POR_CISLO (INT)   Číslo řádku od nuly.
    /// -POPIS     (char 254) Část hodnoty uživatelského nastavení.
    /// </code>
    /// </remarks>
    [System.Security.SecurityCritical]
    public class GUserSettings : MarshalByRefObject, IGUserSettings
    {
        #region Výčty / Struktury / Konstanty
        /// <summary>
        /// Key under which the Skin setter stores its value through the indexer.
        /// </summary>
        private const string m_csSkin = "000000N0A432";

        /// <summary>
        /// A value plus a changed flag. Entries loaded from the database start unchanged, and new
        /// entries are created with the flag set so that Save writes them.
        /// </summary>
        private class UserSetting
        {
            public string m_sValue = string.Empty;
            public bool m_bValueChanged = false;

            public UserSetting(string initValue)
            {
                m_sValue = initValue;
            }

            public UserSetting(string initValue, bool valueChanged)
            {
                m_sValue = initValue;
                m_bValueChanged = valueChanged;
            }
        }
        #endregion

        #region Proměnné
        /// <summary>
        /// Null means not loaded; the IsInitialized check relies on that and triggers a load on
        /// first access.
        /// </summary>
        private Hashtable m_oUserSettings = null;

        /// <summary>
        /// Keys are the hierarchical key parts joined with '#', as produced by KeyInDb.
        /// </summary>
        private SortedDictionary<string, UserSetting> m_oHierarchySettings = null;

        /// <summary>
        /// Each key is the setting id followed directly by the parameter name; saving splits it
        /// back at character 12.
        /// </summary>
        private Hashtable m_oParameters = null;
        private GDatabase m_oDatabase = null;
        /// <summary>
        /// When false, ReleaseDatabase disconnects the database obtained by InitializeDatabase.
        /// </summary>
        private bool m_bKeepConnected = false;
        private GServerContext m_oServerContext = null;
        #endregion

        #region Vlastnosti
        private bool IsInitialized { get { return m_oUserSettings != null; } }

        private bool IsInitializedHierarchy { get { return m_oHierarchySettings != null; } }

        private bool IsParametersInitialized { get { return m_oParameters != null; } }

        private GServerContext ServerContext { get { if (m_oServerContext == null) { m_oServerContext = new GServerContext(); } return m_oServerContext; } }
        #endregion

        #region Pomocné Vlastnosti
        private static Assembly ThisAssembly { get { return typeof(GUserSettings).Assembly; } }
        public static string SerializationName { get { return GApplicationCommon.UserSettingsSerializationName; } }
        #endregion

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GUserSettings"/>.
        /// </summary>
        public GUserSettings()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GUserSettings"/>.
        /// </summary>
        /// <param name="userSettings">stejná data co je v userSettings</param>
        public GUserSettings(GUserSettings userSettings)
        {
            if (userSettings == null) { throw new GArgumentNullException(23200142); }

            if (userSettings.m_oUserSettings != null)
            {
                // Hashtable.Clone and the SortedDictionary copy constructor copy only references,
                // so both instances share the same UserSetting objects. Changing a value through
                // one instance is visible in the other.
                m_oUserSettings = (Hashtable)userSettings.m_oUserSettings.Clone();
            }

            if (userSettings.m_oParameters != null)
            {
                m_oParameters = (Hashtable)userSettings.m_oParameters.Clone();
            }
            if (userSettings.m_oHierarchySettings != null)
            {
                m_oHierarchySettings = new SortedDictionary<string, UserSetting>(userSettings.m_oHierarchySettings);
            }
        }

        #region Implementace Rozhraní IGUserSettings
        /// <summary>
        /// Nastavuje nebo čte informaci, zda se má při uzavírání sezení uživatelské nastavení uložit. Normálně by tedy měl 
        /// zůstat nastaven na <c>true</c>, což zajistí uložení uživatelského nastavení Stanicí. V případě potřeby
        /// ovšem může být tato vlastnost nastavena i na <c>false</c>, pokud by bylo třeba na konci sezení neukládat 
        /// data uživatelského nastavení.
        /// </summary>
        //[System.Security.SecurityCritical]
        bool IGUserSettings.SaveOnClosingSession
        {
            [System.Security.SecurityCritical]
            get
            {
                return m_bSaveOnClosingSession;
            }
            [System.Security.SecurityCritical]
            set
            {
                m_bSaveOnClosingSession = value;
            }
        }
        private bool m_bSaveOnClosingSession = true;

        string IGUserSettings.Skin
        {
            [System.Security.SecurityCritical]
            get
            {
                // The getter returns the common default, not the value the setter stored under
                // m_csSkin.
                return GApplicationCommon.DefaultSkin; // nyní je KONSTANTA
            }
            [System.Security.SecurityCritical]
            set
            {
                this[m_csSkin] = value;
            }
        }

        
        [System.Security.SecurityCritical]
        string IGUserSettings.GetUserSetting(string userSettingKey)
        {
            return this[userSettingKey];            
        }

        [System.Security.SecurityCritical]
        void IGUserSettings.SetUserSetting(string userSettingKey, string userSettingValue)
        {
            this[userSettingKey] = userSettingValue;
        }


        [System.Security.SecurityCritical]
        string IGUserSettings.GetUserSetting(List<string> userSettingKey)
        {
            return GetHierarchyUserSetting(userSettingKey);
        }

        [System.Security.SecurityCritical]
        void IGUserSettings.SetUserSetting(List<string> userSettingKey, string userSettingValue)
        {
            SetHierarchyUserSetting(userSettingKey, userSettingValue);
        }


        [System.Security.SecurityCritical]
        string IGUserSettings.GetUserSetting(string userSettingKey, string parameterName)
        {
            // Null or blank ids and names skip the load and give an empty string. A missing entry
            // and a stored empty value both give an empty string.
            string value = null;

            if (userSettingKey != null)
            {
                userSettingKey = userSettingKey.Trim();
                if (userSettingKey != string.Empty)
                {
                    if (parameterName != null)
                    {
                        parameterName = parameterName.Trim();
                        if (parameterName != string.Empty)
                        {
                            if (IsParametersInitialized == false)
                            {
                                InitializeParameters();
                            }

                            string key = userSettingKey + parameterName;

                            if (m_oParameters.ContainsKey(key)) { value = ((UserSetting)m_oParameters[key]).m_sValue; }
                        }
                    }
                }
            }

            if (value != null) { return value; }
            else { return string.Empty; }
        }

        [System.Security.SecurityCritical]
        void IGUserSettings.SetUserSetting(string userSettingKey, string parameterName, string parameterValue)
        {
            if (userSettingKey != null)
            {
                userSettingKey = userSettingKey.Trim();
                if (userSettingKey != string.Empty)
                {
                    // The id must pass ValidateIxs, because the combined key is later split at
                    // character 12 to recover it.
                    if (GValidation.ValidateIxs(userSettingKey) == false) { throw new GException(23200199, 23200167, ThisAssembly); }
                    if (parameterName != null)
                    {
                        parameterName = parameterName.Trim();
                        if (parameterName != string.Empty)
                        {
                            // The limits of 200 and 254 characters match the klic and hodnota
                            // column widths.
                            if (parameterName.Length > 200) { throw new GException(23200200, ThisAssembly); }
                            // Null becomes empty. An empty value makes WriteParameterIntoDatabase
                            // delete the row, or skip the insert.
                            parameterValue = parameterValue == null ? string.Empty : parameterValue.Trim();
                            if (parameterValue.Length > 254) { throw new GException(23200201, ThisAssembly); }

                            if (IsParametersInitialized == false)
                            {
                                InitializeParameters();
                            }

                            string key = userSettingKey + parameterName;

                            if (m_oParameters.ContainsKey(key))
                            {
                                UserSetting setting = m_oParameters[key] as UserSetting;
                                // Only a real change sets the flag, so assigning an equal value
                                // causes no database write.
                                if (setting.m_sValue != parameterValue)
                                {
                                    setting.m_sValue = parameterValue;
                                    setting.m_bValueChanged = true;
                                }
                            }
                            else
                            {
                                m_oParameters.Add(key, new UserSetting(parameterValue, true));
                            }
                        }
                    }
                }
            }
        }

        [System.Security.SecurityCritical]
        void IGUserSettings.Reload()
        {
            // Discards all three caches, including unsaved changes; the next access reloads from
            // the database.
            m_oUserSettings = null;
            m_oHierarchySettings = null;
            m_oParameters = null;
        }

        [System.Security.SecurityCritical]
        void IGUserSettings.Save()
        {
            // Stores that were never loaded cannot hold changes and are skipped.
            if (IsInitialized)
            {
                SaveUserSettings();
            }
            if (IsInitializedHierarchy)
            {
                SaveHierarchyUserSettings();
            }
            if (IsParametersInitialized)
            {
                SaveParameters();
            }
        }
        #endregion

        private string this[string key]
        {
            get
            {
                string value = null;

                // A null or blank key returns an empty string without loading the store.
                if (key != null)
                {
                    key = key.Trim();
                    if (key != string.Empty)
                    {
                        if (IsInitialized == false)
                        {
                            Initialize();
                        }

                        if (m_oUserSettings.ContainsKey(key))
                        {
                            value = ((UserSetting)m_oUserSettings[key]).m_sValue;
                        }
                    }
                }

                if (value != null) { return value; }
                else { return string.Empty; }
            }
            set
            {
                if (key != null)
                {
                    key = key.Trim();
                    if (key != string.Empty)
                    {
                        // Twelve is the ixs_una column width that these keys are stored under.
                        if (key.Length > 12) { throw new GException(23200167, ThisAssembly); }
                        if (IsInitialized == false)
                        {
                            Initialize();
                        }
                        // Values are trimmed, so surrounding spaces are never stored and a value
                        // of only spaces counts as empty.
                        value = value == null ? string.Empty : value.Trim();

                        if (m_oUserSettings.ContainsKey(key))
                        {
                            UserSetting setting = m_oUserSettings[key] as UserSetting;
                            if (setting.m_sValue != value)
                            {
                                setting.m_sValue = value;
                                setting.m_bValueChanged = true;
                            }
                        }
                        else
                        {
                            m_oUserSettings.Add(key, new UserSetting(value, true));
                        }
                    }
                }
            }
        }

        private GString UserId
        {
            // Selects the external user id or the internal reference id, matching the column
            // chosen by UserIdColumn.
            get { return UseIxsExu ? ServerContext.GetSessionInfo().IxsExu : ServerContext.GetSessionInfo().IxsRef; }
        }

        private string UserIdColumn
        {
            get { return UseIxsExu ? "ixs_exu" : "ixs_ref"; }
        }

        private string SettingsTable
        {
            get { return UseIxsExu ? "ginneaz" : "ginnfaz"; }
        }

        private string HierarchyTable
        {
            get { return UseIxsExu ? "ginneah" : "ginnfah"; }
        }

        private string ParametersTable
        {
            get { return UseIxsExu ? "ginnune" : "ginnuna"; }
        }

        bool? m_bUseIxsExu;

        private bool UseIxsExu
        {
            get
            {
                // Computed on first use and cached, so later changes to the login information do
                // not switch tables for this instance.
                if (!m_bUseIxsExu.HasValue)
                    m_bUseIxsExu = ServerContext.GetLoginInfo().AuthenticationType == GCommon.AuthenticationType.ADSAML;
                return m_bUseIxsExu.Value;
            }
        }

        /// <summary>
        /// Loads the plain settings. The connection is released in finally whether the load
        /// succeeds or fails. On failure the store is reset to null so the next access tries again.
        /// </summary>
        private void Initialize()
        {
            try
            {
                InitializeDatabase();

                if (m_oDatabase != null)
                {
                    m_oUserSettings = new Hashtable();

                    InitializeSettingsDictionary();
                }
            }
            catch (Exception e)
            {
                m_oUserSettings = null;
                if ((e is GException) == false) { e = new GException(23200099, ThisAssembly, e); }
                // Runs before the finally block releases the database, so the error can still be
                // logged through the open connection.
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        private void InitializeSettingsDictionary()
        {
            string actualUna = string.Empty;
            string valueHolder = string.Empty;

            GString ixsUna = new GString(12);
            GInt32 porCislo = new GInt32();
            GString popis254 = new GString(254);

            // ORDER BY 1,2 sorts by ixs_una and then por_cislo, so all chunks of one id are
            // adjacent and in order, which the grouping loop below depends on.
            string selectCommand = string.Format(
@"SELECT ixs_una,por_cislo,popis FROM vas.{0} WHERE {1}=? AND faze=? ORDER BY 1,2",
SettingsTable,
UserIdColumn);

            try
            {
                m_oDatabase.SQL.SelectPrepare(selectCommand, new IGDbType[] { UserId, ServerContext.GetApplicationInfo().Faze });
                m_oDatabase.SQL.SelectOpen(ixsUna, porCislo, popis254);
                while (m_oDatabase.SQL.SelectFetch())
                {
                    // An empty actualUna marks the first row. Rows with the same id are
                    // concatenated, for example chunks 0, 1 and 2 of 254, 254 and 92 characters
                    // give one 600-character value. A new id stores the finished group.
                    if (actualUna == string.Empty)
                    {
                        actualUna = ixsUna.BaseValueTrimmed;
                        valueHolder = popis254.Value;
                    }
                    else if (actualUna == ixsUna.BaseValueTrimmed)
                    {
                        valueHolder += popis254.Value;
                    }
                    else
                    {
                        m_oUserSettings.Add(actualUna, new UserSetting(valueHolder));
                        actualUna = ixsUna.BaseValueTrimmed;
                        valueHolder = popis254.Value;
                    }
                }

                // Adds the last group under the id still held in ixsUna from the final fetched
                // row; the loop itself only stores a group when the next id begins.
                if (ixsUna.IsNull == false)
                {
                    m_oUserSettings.Add(ixsUna.BaseValueTrimmed, new UserSetting(valueHolder));
                }
            }
            catch (Exception e)
            {
                throw new GException(23200103, ThisAssembly, e);
            }
        }

        /// <summary>
        /// The database is opened only at the first changed entry, so with no changes nothing is
        /// connected or committed. On failure the whole cache is dropped, which discards every
        /// pending change in this store.
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                UserSetting setting = null;
                IDictionaryEnumerator enumerator = m_oUserSettings.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    setting = enumerator.Value as UserSetting;

                    if (setting.m_bValueChanged)
                    {
                        if (m_oDatabase == null)
                        {
                            InitializeDatabase();

                            if (m_oDatabase == null) { throw new GException(23200101, ThisAssembly); }
                        }

                        WriteUserSettingsIntoDatabase(enumerator.Key.ToString(), setting.m_sValue);
                    }
                }

                if (m_oDatabase != null)
                {
                    m_oDatabase.Commit();
                }
            }
            catch (Exception e)
            {
                m_oUserSettings = null;
                if (m_oDatabase != null) { m_oDatabase.Rollback(); }
                if ((e is GException) == false) { e = new GException(23200102, ThisAssembly, e); }
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        /// <summary>
        /// Replaces a setting by deleting all its chunk rows and inserting the value in
        /// 254-character chunks numbered from 0. For example, 600 characters become rows 0, 1 and 2
        /// holding 254, 254 and 92 characters.
        /// </summary>
        private void WriteUserSettingsIntoDatabase(string ixsUna, string unaValue)
        {
            GString una = new GString(ixsUna, 12);
            GInt32 porCislo = new GInt32(0);
            GString popis = new GString(254);

            string deleteCommand = string.Format(
@"DELETE FROM vas.{0} WHERE {1}=? AND faze=? AND ixs_una=?",
SettingsTable,
UserIdColumn);

            string insertCommand = string.Format(
@"INSERT INTO vas.{0}({1},faze,ixs_una,por_cislo,popis) VALUES (?,?,?,?,?)",
SettingsTable,
UserIdColumn);

            try
            {
                // A failing delete is ignored and the inserts still run.
                m_oDatabase.SQL.ExecuteOnly(deleteCommand, UserId, ServerContext.GetApplicationInfo().Faze, una);
            }
            catch { }

            try
            {
                // For an empty value the loop does not run, so the setting is stored as having no
                // rows, which reads back as an empty string.
                for (int i = 0; i < unaValue.Length; i += 254)
                {
                    if (254 <= (unaValue.Length - i))
                    {
                        popis.Value = unaValue.Substring(i, 254);
                    }
                    else
                    {
                        popis.Value = unaValue.Substring(i);
                    }

                    m_oDatabase.SQL.ExecuteOnly(insertCommand, UserId, ServerContext.GetApplicationInfo().Faze, una, porCislo, popis);
                    porCislo.Value++;
                }
            }
            catch (Exception e)
            {
                throw new GException(23200104, ThisAssembly, e);
            }
        }

        private string GetHierarchyUserSetting(List<string> userSettingKey)
        {
            string value = null;

            // A null or empty key list returns an empty string without loading the hierarchical
            // store.
            if (userSettingKey != null && userSettingKey.Count > 0)
            {
                if (!IsInitializedHierarchy)
                {
                    InitializeHierarchy();
                }

                string keyInDb = KeyInDb(userSettingKey);

                UserSetting setting = null;

                if (m_oHierarchySettings.TryGetValue(keyInDb, out setting))
                {
                    value = setting.m_sValue;
                }
            }

            if (value != null) { return value; }
            else { return string.Empty; }
        }

        /// <summary>
        /// Trims each part and joins the parts with '#'; for example, "Grid" and " Cols " become
        /// "Grid#Cols".
        /// </summary>
        private string KeyInDb(List<string> userSettingKey)
        {
            StringBuilder stringKey = new StringBuilder(200);
            bool first = true;
            foreach (string sPart in userSettingKey)
            {
                if (!first)
                {
                    stringKey.Append('#');
                }
                stringKey.Append(sPart.Trim());
                first = false;
            }
            return stringKey.ToString();
        }

        private void SetHierarchyUserSetting(List<string> userSettingKey, string value)
        {
            if (userSettingKey != null && userSettingKey.Count > 0)
            {
                // Validation runs before loading, so an invalid key throws without touching the
                // database.
                if (!ValidateKey(userSettingKey))
                {
                    throw new GException(23200279, ThisAssembly);
                }

                if (!IsInitializedHierarchy)
                {
                    InitializeHierarchy();
                }

                value = value == null ? string.Empty : value.Trim();

                string keyInDb = KeyInDb(userSettingKey);

                UserSetting setting = null;

                if (m_oHierarchySettings.TryGetValue(keyInDb, out setting))
                {
                    if (setting.m_sValue != value)
                    {
                        setting.m_sValue = value;
                        setting.m_bValueChanged = true;
                    }
                }
                else
                {
                    m_oHierarchySettings.Add(keyInDb, new UserSetting(value, true));
                }
            }
        }

        /// <summary>
        /// Rejects a key whose parts contain '#', because the joined key could not be told apart
        /// from one with more parts. The length counts each untrimmed part plus one separator, so
        /// "a" and "bc" count 2 + 3 = 5 for the 4-character "a#bc". A total over 200 fails,
        /// matching the 200-character sxs_una used when saving.
        /// </summary>
        private bool ValidateKey(List<string> userSettingKey)
        {
            int length = 0;
            foreach (string key in userSettingKey)
            {
                if (key.Contains("#")) // nesmí být potenciální separator
                {
                    return false;
                }
                length += (key.Length + 1);
            }

            if (length > 200)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same load pattern as Initialize, but for the hierarchical store, with its own error
        /// codes.
        /// </summary>
        private void InitializeHierarchy()
        {
            try
            {
                InitializeDatabase();

                if (m_oDatabase != null)
                {
                    m_oHierarchySettings = new SortedDictionary<string, UserSetting>();

                    InitializeHierarchySettingsDictionary();
                }
            }
            catch (Exception e)
            {
                m_oHierarchySettings = null;
                if ((e is GException) == false) { e = new GException(23200280, ThisAssembly, e); }
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        private void InitializeHierarchySettingsDictionary()
        {
            string actualUna = string.Empty;
            string valueHolder = string.Empty;

            // The query has no ORDER BY; the rows are sorted afterwards through the DataView so
            // that the grouping below sees each key's chunks together and in por_cislo order.
            string selectCommand = string.Format(
@"SELECT sxs_una,por_cislo,popis FROM vas.{0} WHERE {1}=? AND faze=?",
HierarchyTable,
UserIdColumn);

            try
            {
                GGinnfahDataSet.SeznamDataTable dt = new GGinnfahDataSet.SeznamDataTable();

                m_oDatabase.SQL.FillDataTable(dt, selectCommand, new IGDbType[] { UserId, ServerContext.GetApplicationInfo().Faze });

                DataView dv = dt.DefaultView;
                dv.Sort = "sxs_una, por_cislo";

                GGinnfahDataSet.SeznamRow row = null;
                foreach (object o in dv)
                {
                    row = (o as DataRowView).Row as GGinnfahDataSet.SeznamRow;
                    if (actualUna == string.Empty)
                    {
                        actualUna = row.sxs_una.BaseValueTrimmed;
                        valueHolder = row.popis.Value;
                    }
                    else if (actualUna == row.sxs_una.BaseValueTrimmed)
                    {
                        valueHolder += row.popis.Value;
                    }
                    else
                    {
                        m_oHierarchySettings.Add(actualUna, new UserSetting(valueHolder));
                        actualUna = row.sxs_una.BaseValueTrimmed;
                        valueHolder = row.popis.Value;
                    }
                }

                // row is the last visited row, or null when the table returned no rows, in which
                // case nothing is added.
                if (row != null && row.sxs_una.IsNull == false)
                {
                    m_oHierarchySettings.Add(row.sxs_una.BaseValueTrimmed, new UserSetting(valueHolder));
                }
            }
            catch (Exception e)
            {
                throw new GException(23200281, ThisAssembly, e);
            }
        }

        private void SaveHierarchyUserSettings()
        {
            try
            {
                UserSetting setting = null;

                // Iterates the sorted dictionary, so changed keys are written in key order, each
                // through a delete-then-insert.
                foreach (KeyValuePair<string, UserSetting> item in m_oHierarchySettings)
                {
                    setting = item.Value;

                    if (setting.m_bValueChanged)
                    {
                        if (m_oDatabase == null)
                        {
                            InitializeDatabase();

                            if (m_oDatabase == null) { throw new GException(23200282, ThisAssembly); }
                        }

                        WriteHierarchyUserSettingsIntoDatabase(item.Key, setting.m_sValue);
                    }
                }
                if (m_oDatabase != null)
                {
                    m_oDatabase.Commit();
                }
            }
            catch (Exception e)
            {
                m_oHierarchySettings = null;
                if (m_oDatabase != null) { m_oDatabase.Rollback(); }
                if ((e is GException) == false) { e = new GException(23200283, ThisAssembly, e); }
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        private void WriteHierarchyUserSettingsIntoDatabase(string sxsUna, string unaValue)
        {
            // Hierarchical keys are stored in a 200-character column, which matches the limit in
            // ValidateKey.
            GString sxsUnaG = new GString(sxsUna, 200);
            GInt32 porCislo = new GInt32(0);
            GString popis = new GString(254);

            string deleteCommand = string.Format(
@"DELETE FROM vas.{0} WHERE {1}=? AND faze=? AND sxs_una=?",
HierarchyTable,
UserIdColumn);

            string insertCommand = string.Format(
@"INSERT INTO vas.{0} ({1},faze,sxs_una,por_cislo,popis) VALUES (?,?,?,?,?)",
HierarchyTable,
UserIdColumn);

            try
            {
                // As with plain settings, a failing delete is ignored before the chunked inserts.
                m_oDatabase.SQL.ExecuteOnly(deleteCommand, UserId, ServerContext.GetApplicationInfo().Faze, sxsUnaG);
            }
            catch { }

            try
            {
                for (int i = 0; i < unaValue.Length; i += 254)
                {
                    if (254 <= (unaValue.Length - i))
                    {
                        popis.Value = unaValue.Substring(i, 254);
                    }
                    else
                    {
                        popis.Value = unaValue.Substring(i);
                    }

                    m_oDatabase.SQL.ExecuteOnly(insertCommand, UserId, ServerContext.GetApplicationInfo().Faze, sxsUnaG, porCislo, popis);
                    porCislo.Value++;
                }
            }
            catch (Exception e)
            {
                throw new GException(23200284, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Same load pattern as Initialize, but for the parameter store.
        /// </summary>
        private void InitializeParameters()
        {
            try
            {
                InitializeDatabase();

                if (m_oDatabase != null)
                {
                    m_oParameters = new Hashtable();

                    InitializeParametersDictionary();
                }
            }
            catch (Exception e)
            {
                m_oParameters = null;
                if ((e is GException) == false) { e = new GException(23200202, ThisAssembly, e); }
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        private void InitializeParametersDictionary()
        {
            GString ixsUna = new GString(12);
            GString klic = new GString(200);
            GString hodnota = new GString(254);
            string ixsUnaTrimmed = string.Empty;

            string selectCommand = string.Format(
@"SELECT ixs_una,klic,hodnota FROM vas.{0} WHERE {1}=? AND faze=?",
ParametersTable,
UserIdColumn);

            try
            {
                m_oDatabase.SQL.SelectPrepare(selectCommand, new IGDbType[] { UserId, ServerContext.GetApplicationInfo().Faze });
                m_oDatabase.SQL.SelectOpen(ixsUna, klic, hodnota);
                while (m_oDatabase.SQL.SelectFetch())
                {
                    ixsUnaTrimmed = ixsUna.BaseValueTrimmed;
                    // Rows whose trimmed id is not exactly 12 characters are skipped, because the
                    // combined key is split at position 12 when saving.
                    if (ixsUnaTrimmed.Length == 12)
                    {
                        // Values are trimmed on load. If two rows produce the same combined key,
                        // Hashtable.Add throws and the load fails with a GException.
                        m_oParameters.Add(ixsUnaTrimmed + klic.BaseValueTrimmed, new UserSetting(hodnota.BaseValueTrimmed));
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200203, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Same save pattern as SaveUserSettings, but each changed parameter is written as a single
        /// row instead of chunks.
        /// </summary>
        private void SaveParameters()
        {
            try
            {
                UserSetting setting = null;
                IDictionaryEnumerator enumerator = m_oParameters.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    setting = enumerator.Value as UserSetting;

                    if (setting.m_bValueChanged)
                    {
                        if (m_oDatabase == null)
                        {
                            InitializeDatabase();

                            if (m_oDatabase == null) { throw new GException(23200204, ThisAssembly); }
                        }

                        WriteParameterIntoDatabase(enumerator.Key.ToString(), setting.m_sValue);
                    }
                }

                if (m_oDatabase != null)
                {
                    m_oDatabase.Commit();
                }
            }
            catch (Exception e)
            {
                m_oParameters = null;
                if (m_oDatabase != null) { m_oDatabase.Rollback(); }
                if ((e is GException) == false) { e = new GException(23200205, ThisAssembly, e); }
                WriteExceptionIntoDatabase(e as GException);
                throw e;
            }
            finally
            {
                ReleaseDatabase();
            }
        }

        /// <summary>
        /// A lookup decides the action. An existing row is deleted when the new value is empty and
        /// updated otherwise. A missing row is inserted only for a non-empty value, and an empty
        /// value for a missing row does nothing.
        /// </summary>
        private void WriteParameterIntoDatabase(string parameterKey, string parameterValue)
        {
            try
            {
                string selectCommand = string.Format(
@"SELECT ixs_una FROM vas.{0} WHERE {1}=? AND faze=? AND ixs_una=? AND klic=?",
                    ParametersTable,
                    UserIdColumn);

                GString uzivatel = UserId;
                GString faze = ServerContext.GetApplicationInfo().Faze;
                // Splits the combined key at character 12; for example, "AAAAAAAAAAAAWidth" gives
                // the id "AAAAAAAAAAAA" and the name "Width".
                GString ixsUna = new GString(parameterKey.Substring(0, 12), 12);
                GString klic = new GString(parameterKey.Substring(12), 200);
                GString hodnota = new GString(parameterValue, 254);

                if (m_oDatabase.SQL.SelectImmediate(selectCommand, new IGDbType[] { uzivatel, faze, ixsUna, klic }, new IGDbType[] { new GString(12) }))
                {
                    if (hodnota.IsNullOrEmpty)
                    {
                        string deleteCommand = string.Format(
@"DELETE FROM vas.{0} WHERE {1}=? AND faze=? AND ixs_una=? AND klic=?",
                            ParametersTable,
                            UserIdColumn);

                        m_oDatabase.SQL.Execute(deleteCommand, uzivatel, faze, ixsUna, klic);
                    }
                    else
                    {
                        string updateCommand = string.Format(
@"UPDATE vas.{0} SET hodnota=? WHERE {1}=? AND faze=? AND ixs_una=? AND klic=?",
                            ParametersTable,
                            UserIdColumn);

                        m_oDatabase.SQL.Execute(updateCommand, hodnota, uzivatel, faze, ixsUna, klic);
                    }
                }
                else
                {
                    if (hodnota.IsNullOrEmpty == false)
                    {
                        string insertCommand = string.Format(
@"INSERT INTO vas.{0} ({1},faze,ixs_una,klic,hodnota) VALUES (?,?,?,?,?)",
                            ParametersTable,
                            UserIdColumn);

                        m_oDatabase.SQL.Execute(insertCommand, uzivatel, faze, ixsUna, klic, hodnota);
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200206, ThisAssembly, e);
            }
        }

        private void InitializeDatabase()
        {
            try
            {
                bool bOpenTrans;
                // The out flag reports an already open transaction. In that case m_bKeepConnected
                // is forced to false whatever DatabaseConnect returned.
                m_oDatabase = ServerContext.GetDatabase(false, out bOpenTrans);

                if (m_oDatabase != null)
                {
                    m_bKeepConnected = ServerContext.DatabaseConnect(m_oDatabase);

                    if (bOpenTrans)
                    {
                        m_bKeepConnected = false;
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200100, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Disconnects only when m_bKeepConnected is false. It always clears both fields, so the
        /// next load or save obtains the database again.
        /// </summary>
        private void ReleaseDatabase()
        {
            try
            {
                if (m_oDatabase != null && m_bKeepConnected == false)
                {
                    ServerContext.DatabaseDisconnect(m_oDatabase);
                }
            }
            catch { }
            finally
            {
                // Clearing the reference here is what makes the save methods open the database
                // anew at their first changed entry.
                m_oDatabase = null;
                m_bKeepConnected = false;
            }
        }

        private void WriteExceptionIntoDatabase(GException e)
        {
            try
            {
                // Logs only through an open, connected database. Logging failures are discarded so
                // that the caller still rethrows the original exception.
                if (m_oDatabase != null && m_oDatabase.Connected == true)
                {
                    ServerContext.LogError(e);
                }
            }
            catch { }
        }

        /// <summary>
        /// Inicializuje doživotní politiku služby Remoting Infrastructure.
        /// </summary>
        /// <returns><c>null</c>, instance má neomezenou dobu života.</returns>
        [System.Security.SecurityCritical]
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
