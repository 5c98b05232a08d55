/*
 * Stores the service's settings as string values under HKEY_LOCAL_MACHINE and reads them back.
 * Each setting is a static property whose getter and setter pass a fixed value name to Load or
 * Save. Both helpers first call OpenOrCreateRegKeys, which gets one key in the 32-bit registry
 * view and one in the 64-bit view. Save writes to both keys, so the two views hold the same
 * values, while Load prefers the 64-bit key. Nothing is cached, so every property access opens the
 * keys again.
 */
using Microsoft.Win32;

namespace Telvovio.Security.Service
{
    public class RgistryClass
    {
        /// <summary>
        /// Path used in the 64-bit view; the next constant is the path used in the 32-bit view.
        /// </summary>
        private const string C_CFGSECTION = @"SOFTWARE\Telvovio\TelvovioSecurityService";
        private const string C_CFGSECTIONWOW = @"SOFTWARE\Wow6432Node\Telvovio\TelvovioSecurityService";
        /// <summary>
        /// Each key goes through up to three stages: open for writing, then open read-only, then
        /// create with read-write rights. A stage runs only while the key is still null, and every
        /// exception is swallowed. Either out parameter can therefore come back null, for example
        /// when the process has no rights under HKEY_LOCAL_MACHINE.
        /// </summary>
        private static void OpenOrCreateRegKeys(out RegistryKey key32, out RegistryKey key64)
        {
            try { key32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(C_CFGSECTIONWOW, true); }
            catch { key32 = null; }
            if (key32 == null)
            {
                // The read-only fallback lets Load still read values when write access is denied,
                // but SetValue on such a key throws UnauthorizedAccessException.
                try { key32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(C_CFGSECTIONWOW, false); }
                catch { key32 = null; }
            }

            try { key64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(C_CFGSECTION, true); }
            catch { key64 = null; }
            if (key64 == null)
            {
                try { key64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(C_CFGSECTION, false); }
                catch { key64 = null; }
            }

            // Creation runs only after both open attempts left the key null, so an existing key is
            // never replaced.
            if (key32 == null)
            {
                try { key32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(C_CFGSECTIONWOW, RegistryKeyPermissionCheck.ReadWriteSubTree); }
                catch { key32 = null; }
            }
            if (key64 == null)
            {
                try { key64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(C_CFGSECTION, RegistryKeyPermissionCheck.ReadWriteSubTree); }
                catch { key64 = null; }
            }
        }
        /// <summary>
        /// A null key is skipped without notice; if both keys are null, nothing is stored and no
        /// error is raised.
        /// </summary>
        private static void Save(string name, string value)
        {
            RegistryKey key32 = null, key64 = null;
            OpenOrCreateRegKeys(out key32, out key64);
            // A string passed to SetValue is stored as REG_SZ. Exceptions are not caught here, so
            // they reach the caller of the property setter.
            if (key32 != null) { key32.SetValue(name, value); }
            if (key64 != null) { key64.SetValue(name, value); }
        }

        /// <summary>
        /// Going through OpenOrCreateRegKeys means that just reading a setting can create the keys.
        /// </summary>
        private static string Load(string name)
        {
            string s = "";
            RegistryKey key32 = null, key64 = null;
            OpenOrCreateRegKeys(out key32, out key64);
            // The 64-bit key wins whenever it exists. If it opened but lacks the value, the result
            // is "" even when the 32-bit key holds one; the 32-bit key is read only when the
            // 64-bit key is null.
            if (key64 != null) { s = (string)key64.GetValue(name, ""); }
            else if (key32 != null) { s = (string)key32.GetValue(name, ""); }
            // An absent value, no key at all and a value saved as "" all give the same result, "".
            return s;
        }

        /// <summary>
        /// Each property's string is the registry value name; changing it leaves values saved under
        /// the old name unread.
        /// </summary>
        public static string ConfigFileName
        {
            get { return Load("ConfigFileName"); }
            set { Save("ConfigFileName", value); }
        }

        public static string MakeSgnTemplateName
        {
            get { return Load("MakeSgnTemplateName"); }
            set { Save("MakeSgnTemplateName", value); }
        }
        public static string VerifSgnTemplateName
        {
            get { return Load("VerifSgnTemplateName"); }
            set { Save("VerifSgnTemplateName", value); }
        }
        public static string EncryptTemplateName
        {
            get { return Load("EncryptTemplateName"); }
            set { Save("EncryptTemplateName", value); }
        }
        public static string TraceFileName
        {
            get { return Load("TraceFileName"); }
            set { Save("TraceFileName", value); }
        }
        public static string RequestTraceFolderName
        {
            get { return Load("RequestTraceFolderName"); }
            set { Save("RequestTraceFolderName", value); }
        }
        public static string WSClient_URL
        {
            get { return Load("WSClient_URL"); }
            set { Save("WSClient_URL", value); }
        }

        public static string WSClient_UserDomain
        {
            get { return Load("WSClient_UserDomain"); }
            set { Save("WSClient_UserDomain", value); }
        }

        public static string WSClient_UserName
        {
            get { return Load("WSClient_UserName"); }
            set { Save("WSClient_UserName", value); }
        }


        public static string WSClient_Template
        {
            get { return Load("WSClient_Template"); }
            set { Save("WSClient_Template", value); }
        }

        public static string WSClient_SrcFile
        {
            get { return Load("WSClient_SrcFile"); }
            set { Save("WSClient_SrcFile", value); }
        }
        public static string WSClient_DestFile
        {
            get { return Load("WSClient_DestFile"); }
            set { Save("WSClient_DestFile", value); }
        }
        public static string WSClient_Expect100Continue
        {
            get { return Load("WSClient_Expect100Continue"); }
            set { Save("WSClient_Expect100Continue", value); }
        }


        public static string WSClient_UseProxy
        {
            get { return Load("WSClient_UseProxy"); }
            set { Save("WSClient_UseProxy", value); }
        }

        public static string WSClient_ProxyURL
        {
            get { return Load("WSClient_ProxyURL"); }
            set { Save("WSClient_ProxyURL", value); }
        }

        public static string WSClient_ProxyUser
        {
            get { return Load("WSClient_ProxyUser"); }
            set { Save("WSClient_ProxyUser", value); }
        }
        public static string WSClient_ProxyPort
        {
            get { return Load("WSClient_ProxyPort"); }
            set { Save("WSClient_ProxyPort", value); }
        }
        public static string WSClient_CertTumbprint
        {
            get { return Load("WSClient_CertTumbprint"); }
            set { Save("WSClient_CertTumbprint", value); }
        }
        public static string WSClient_CertStoreAccess
        {
            get { return Load("WSClient_CertStoreAccess"); }
            set { Save("WSClient_CertStoreAccess", value); }
        }

        public static string WSClient_CertStoreId
        {
            get { return Load("WSClient_CertStoreId"); }
            set { Save("WSClient_CertStoreId", value); }
        }
        public static string WSClient_Reason
        {
            get { return Load("WSClient_Reason"); }
            set { Save("WSClient_Reason", value); }
        }
        public static string CertTool_CertificateHash
        {
            get { return Load("CertTool_CertificateHash"); }
            set { Save("CertTool_CertificateHash", value); }
        }

        public static string CertTool_CertificateAccess
        {
            get { return Load("CertTool_CertificateAccess"); }
            set { Save("CertTool_CertificateAccess", value); }
        }
        public static string CertTool_CertificateStore
        {
            get { return Load("CertTool_CertificateStore"); }
            set { Save("CertTool_CertificateStore", value); }
        }
        public static string CertTool_Path
        {
            get { return Load("CertTool_Path"); }
            set { Save("CertTool_Path", value); }
        }
        public static string CertTool_User
        {
            get { return Load("CertTool_User"); }
            set { Save("CertTool_User", value); }
        }

        /// <summary>
        /// The flag is stored as the text "1" or "0" rather than as a DWORD, so every value stays a
        /// string.
        /// </summary>
        public static bool WSClient_UsePdfSgnCustomText
        {
            // Only the exact string "1" reads as true; "0", a missing value or text such as "true"
            // all read as false.
            get { return "1" == Load("WSClient_UsePdfSgnCustomText"); }
            set { Save("WSClient_UsePdfSgnCustomText", value ? "1" : "0"); }
        }

        /// <summary>
        /// This is stored separately from the flag above and keeps its value whatever the flag is
        /// set to.
        /// </summary>
        public static string WSClient_PdfSgnCustomText
        {
            get { return Load("WSClient_PdfSgnCustomText"); }
            set { Save("WSClient_PdfSgnCustomText", value); }
        }

    }

}
