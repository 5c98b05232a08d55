namespace Telvovio.Eko.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using static Telvovio.General.ApplicationClient.GInitialSequenceCommon;

    /// <summary>
    /// Class that manages user settings for Eko, simulates storing Eko section to resources and loads it back into runtime.
    /// </summary>
    /// <remarks>
    /// After inital load bookstore
    /// <code>
    /// {
    ///     "ixp_den": "*"
    /// }
    /// </code>
    /// After initial load book
    /// <code>
    /// {
    ///     "ixp_den": "20201030EKCZ",
    ///     "*": { ... conditional initial filter settings ... },
    ///     "20200110EKCZ": { ... book authentic filter settings ... },
    /// }
    /// </code>
    /// </remarks>
    public class GUserSettingsStorageManager
    {
        /// <summary>
        /// Holds the whole stored JSON object as property name to token. LoadStorageContext must
        /// run before Get, Has, Set or SaveStorageContext, because the dictionary only exists after
        /// a load.
        /// </summary>
        private Dictionary<string, JToken> currentPersistentStorage;

        string currentStorageKey;

        private string UserSettingsKey { get; } = "000000N0C8GR";

        /// <summary>
        /// Creates instance of GUserSettingsStoragaManager
        /// </summary>
        /// <param name="userSettingsKey">if not null Eko settings will be stored under this key otherwise <see cref="UserSettingsKey"/> is used."/></param>
        public GUserSettingsStorageManager(string userSettingsKey = null)
        {
            if (userSettingsKey != null)
                UserSettingsKey = userSettingsKey;
        }

        /// <summary>
        /// Loads storege context for specified userProcess and key.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="key"></param>
        public void LoadStorageContext(Telvovio.General.ApplicationClient.GUserProcess userProcess, string key)
        {
            // Reload before reading, so the read does not use values kept in memory from an
            // earlier load.
            userProcess.UserSettings.Reload();
            string storedValue = userProcess.UserSettings.GetUserSetting(UserSettingsKey, key);
            // An empty or whitespace setting starts an empty storage instead of being passed to
            // deserialization.
            currentPersistentStorage = !string.IsNullOrWhiteSpace(storedValue) ? JsonConvert.DeserializeObject<Dictionary<string, JToken>>(storedValue) : new Dictionary<string, JToken>();
            currentStorageKey = key;
        }


        /// <summary>
        /// Save previously loaded user rtStorege properties back to persistent storage
        /// </summary>
        public void SaveStorageContext(Telvovio.General.ApplicationClient.GUserProcess userProcess)
        {
            // Writes the whole dictionary back under the key of the last load, replacing every
            // property stored in that entry.
            userProcess.UserSettings.SetUserSetting(UserSettingsKey, currentStorageKey, JsonConvert.SerializeObject(currentPersistentStorage));
            userProcess.UserSettings.Save();
        }

        public TValue Get<TValue>(string propertyName)
        {
            if (!Has(propertyName))
                return default(TValue);

            // A property that is present but stored as JSON null, as written by Set with null,
            // yields default instead of a conversion.
            if (currentPersistentStorage[propertyName] != null && currentPersistentStorage[propertyName].Type != JTokenType.Null)
                return currentPersistentStorage[propertyName].ToObject<TValue>();
            return default(TValue);
        }


        public bool Has(string propertyName)
        {
            return currentPersistentStorage.ContainsKey(propertyName);
        }


        public void Set(string propertyName, object value)
        {
            // A null value still leaves the key present, so Has returns true afterwards.
            currentPersistentStorage[propertyName] = value == null ? null : JToken.FromObject(value);
        }
    }
}
