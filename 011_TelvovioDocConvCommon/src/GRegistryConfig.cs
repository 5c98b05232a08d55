using System;
using Microsoft.Win32;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Сохранение настроек в регистре
    /// Путь в регистре: localmachine\software\Telvovio\DocConvServer\...
    /// </summary>
    public class GRegistryConfig
    {
        private const string C_CFGSECTION = "SOFTWARE\\Telvovio\\DocConvServer";

        /// <summary>
        /// The member names are used as registry value names through ToString(), so renaming a
        /// member changes the value that is read and written.
        /// </summary>
        public enum RegistryConfigKeys
        {
            MainConfigFile
        }

        #region private

        private static string m_MainConfigFilePath=null;

        /// <summary>
        /// Возвращает полный путь для указанного сабпути
        /// </summary>
        /// <param name="subpath"></param>
        /// <returns></returns>
        private static string GetRegPath(string subpath)
        {
            // A null or blank subpath refers to the root section itself. For example, "A" gives
            // SOFTWARE\Telvovio\DocConvServer\A.
            if (subpath == null || subpath.Trim().Length == 0)
                return C_CFGSECTION;

            return C_CFGSECTION + "\\" + subpath;
        }

        /// <summary>
        /// Открывает ключи реестра для 32 и 64 битной версии.
        /// </summary>
        /// <param name="subpath">Путь</param>
        /// <param name="rk32">Ключ 32 битный</param>
        /// <param name="rk64">Ключ 64 битный</param>
        /// <param name="openforwrite">Открыва на запись</param>
        private static void OpenKeys(string subpath, out RegistryKey rk32, out RegistryKey rk64, bool openforwrite)
        {

            // The two views are opened separately, so a failure in one leaves that key null
            // without affecting the other. Callers must check each key for null.
            try
            {
                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                rk32 = txKey.OpenSubKey(GetRegPath(subpath), openforwrite);

            }
            catch
            {
                rk32 = null;
            }
            try
            {
                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                rk64 = txKey.OpenSubKey(GetRegPath(subpath), openforwrite);

            }
            catch
            {
                rk64 = null;
            }
        }

        /// <summary>
        /// Deletes the whole subtree in both views. Errors, including a key that does not exist,
        /// are ignored separately for each view.
        /// </summary>
        private static void DeleteKeys(string subpath)
        {

            try
            {
                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                txKey.DeleteSubKeyTree(GetRegPath(subpath));

            }
            catch
            {
            }
            try
            {
                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                txKey.DeleteSubKeyTree(GetRegPath(subpath));

            }
            catch
            {
            }
        }
        /// <summary>
        /// Creates the key in the 32-bit view only, with subtree read or write checks following
        /// openforwrite. On any failure such as missing rights, rk32 is set to null and no
        /// exception leaves the method.
        /// </summary>
        private static void Create32Key(string subpath, ref RegistryKey rk32, bool openforwrite)
        {
            try
            {
                RegistryKeyPermissionCheck regkpc = RegistryKeyPermissionCheck.ReadSubTree;
                if (openforwrite) regkpc = RegistryKeyPermissionCheck.ReadWriteSubTree;

                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                rk32 = txKey.CreateSubKey(GetRegPath(subpath), regkpc);
            }
            catch
            {
                rk32 = null;
            }
        }
        private static void Create64Key(string subpath, ref RegistryKey rk64, bool openforwrite)
        {
            try
            {
                RegistryKeyPermissionCheck regkpc = RegistryKeyPermissionCheck.ReadSubTree;
                if (openforwrite) regkpc = RegistryKeyPermissionCheck.ReadWriteSubTree;

                RegistryKey txKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                rk64 = txKey.CreateSubKey(GetRegPath(subpath), regkpc);
            }
            catch
            {
                rk64 = null;
            }
        }
        /// <summary>
        /// Открывает ключи 
        /// </summary>
        /// <param name="regkeypath"></param>
        /// <param name="rk32"></param>
        /// <param name="rk64"></param>
        /// <param name="openforwrite"></param>
        private static void OpenOrCreateKeys(string regkeypath, out RegistryKey rk32, out RegistryKey rk64, bool openforwrite)
        {

            rk32 = null;
            rk64 = null;

            // Opening first keeps existing keys as they are. A view is created only when it could
            // not be opened, so one view can be opened while the other is created.
            OpenKeys(regkeypath, out rk32, out rk64, openforwrite);

            if (rk32 == null)
            {
                Create32Key(regkeypath, ref rk32, openforwrite);
            }

            if (rk64 == null)
            {
                Create64Key(regkeypath, ref rk64, openforwrite);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Записывает строку в реестр.
        /// </summary>
        /// <param name="subpath">Сабпуть от основного пути </param>
        /// <param name="key">Имя ключа</param>
        /// <param name="value">Значение</param>
        public static void Save(string subpath, RegistryConfigKeys key, string value)
        {
            Save(subpath, key, value, RegistryValueKind.String);

        }

        /// <summary>
        /// Записывает строку в реестр указанного типа
        /// </summary>
        /// <param name="subpath">Сабпуть от основного пути </param>
        /// <param name="key">Имя ключа</param>
        /// <param name="value">Значение</param>
        /// <param name="rvk">Тип записываемого значения</param>
        public static void Save(string subpath, RegistryConfigKeys key, string value, RegistryValueKind rvk)
        {
            RegistryKey rk32 = null;
            RegistryKey rk64 = null;

            // Write mode makes missing keys get created. A view that can be neither opened nor
            // created is skipped silently, so the value may end up in one view or in neither.
            OpenOrCreateKeys(subpath, out rk32, out rk64, true);

            if (rk32 != null)
                rk32.SetValue(key.ToString(), value, rvk);

            if (rk64 != null)
                rk64.SetValue(key.ToString(), value, rvk);
        }

        /// <summary>
        /// Загружает строковое значение из реестра.
        /// </summary>
        /// <param name="subpath">Сабпуть от основного пути </param>
        /// <param name="key">Имя ключа</param>
        /// <param name="defaultvalue">Значение по умолчанию</param>
        /// <returns></returns>
        public static string Load(string subpath, RegistryConfigKeys key, string defaultvalue)
        {
            return Load(subpath, key.ToString(), defaultvalue);
        }

        /// <summary>
        /// Загружает строковое значение из реестра.
        /// </summary>
        /// <param name="subpath">Сабпуть от основного пути </param>
        /// <param name="key">Имя ректа </param>
        /// <param name="defaultvalue">Значение по умолчанию</param>
        /// <returns></returns>
        internal static string Load(string subpath, string key, string defaultvalue)
        {
            RegistryKey rk32 = null;
            RegistryKey rk64 = null;

            OpenKeys(subpath, out rk32, out rk64, false);

            string val;
            // The 64-bit view takes priority. The 32-bit view is only read when the 64-bit key
            // could not be opened, not when it merely lacks the value.
            if (rk64 != null)
            {
                // The cast throws if the stored value is not a string, for example a DWORD. This
                // overload catches nothing.
                val = (string)rk64.GetValue(key, defaultvalue);

            }
            else if (rk32 != null)
            {
                val = (string)rk32.GetValue(key, defaultvalue);
            }
            else
            {
                val = defaultvalue;
            }
            return val;
        }

        /// <summary>
        /// Считывает целочисленное на значение из реестра.
        /// </summary>
        /// <param name="subpath">Сабпуть от основного пути </param>
        /// <param name="name">Имя ключа.</param>
        /// <param name="defaultvalue">Дефолтное значение. Если ключ отсутствует.</param>
        /// <returns></returns>
        public static int LoadInt(string subpath, string name, int defaultvalue)
        {
            try
            {
                RegistryKey rk32 = null;
                RegistryKey rk64 = null;

                OpenKeys(subpath, out rk32, out rk64, false);

                int val;
                if (rk64 != null)
                {
                    // Convert.ToInt32 accepts a DWORD or a numeric string. If the conversion fails
                    // or overflows, the catch below returns defaultvalue.
                    val = Convert.ToInt32(rk64.GetValue(name, defaultvalue));

                }
                else if (rk32 != null)
                {
                    val = Convert.ToInt32(rk32.GetValue(name, defaultvalue));
                }
                else
                {
                    val = defaultvalue;
                }
                return val;
            }
            catch
            {
                return defaultvalue;
            }
        }


        /// <summary>
        /// Проверяет, существует ли указанный файл. 
        /// </summary>
        /// <param name="sFile">Полный пусть к файлу.</param>
        /// <returns></returns>
        public static bool CheckFile(string sFile)
        {
            // A null or whitespace-only path is rejected before File.Exists is called.
            return !(sFile == null || sFile.Trim().Length == 0) &&  System.IO.File.Exists(sFile);
        }

        /// <summary>
        /// Проверяет, корректно ли установлены параметры
        /// </summary>
        /// <param name="ErrText"></param>
        /// <returns></returns>
        public static bool CheckParams(out string ErrText)
        {
            ErrText = "";
            // Appends each missing or invalid setting name followed by a comma, so ErrText is
            // "MainConfigFile," when the file is missing. Reading MainConfigFile may hit the
            // registry.
            if (!CheckFile(MainConfigFile))
                ErrText += "MainConfigFile,";
            return ErrText.Length == 0;
        }
        #endregion

        #region public props
        /// <summary>
        /// Путь к файлу
        /// </summary>
        public static string MainConfigFile
        {
            get
            {
                // An empty string counts as unset, so while the registry value is missing or empty
                // every read goes back to the registry. Only a non-empty path is cached.
                if (string.IsNullOrEmpty(m_MainConfigFilePath))
                    m_MainConfigFilePath = Load(null, RegistryConfigKeys.MainConfigFile, "");

                return m_MainConfigFilePath;
            }
            set
            {
                // A null value is stored as an empty string, because a null cannot be written as a
                // registry value. The cache still takes the null, so the next read reloads from
                // the registry.
                Save(null, RegistryConfigKeys.MainConfigFile, value == null ? "" : value);
                m_MainConfigFilePath = value;
            }
        }
        #endregion

    }
}
