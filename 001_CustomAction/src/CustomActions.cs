/*
 * Windows Installer custom actions that register a native messaging host and a browser extension
 * with Chrome, Edge and Firefox on install, and remove them on uninstall. CustInstall reads the
 * allUsers, installPath and mySID session properties and runs InstallExtension for Chrome, then
 * for Edge, then InstallExtensionForFirefox. Each of these writes a JSON host manifest under
 * installPath\BrowserExtension\<browser>\CALLETIX and points a registry key at it. The hive is
 * HKEY_LOCAL_MACHINE when allUsers is "1", otherwise the user's hive under HKEY_USERS opened by
 * SID. UnInstall deletes the same folders and keys, and every helper catches and logs its own
 * exceptions, so a failure for one browser doesn't stop the others.
 */
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using System;
using System.IO;

namespace CustomAction
{
    public class CustomActions
    {
        /// <summary>
        /// Registry paths under the chosen hive root. A NativeMessagingHosts key holds one subkey
        /// per host, whose default value is the manifest path. An Extensions key holds one subkey
        /// per extension ID, with an update_url value.
        /// </summary>
        const string m_csGinisPathFirefox = @"SOFTWARE\Mozilla\NativeMessagingHosts";
        const string m_csGinisPathEdge = @"SOFTWARE\Microsoft\Edge\NativeMessagingHosts";
        const string m_csGinisPathEdgeExtension = @"SOFTWARE\Microsoft\Edge\Extensions";
        /// <summary>
        /// The Wow6432Node paths are read only by UnInstallExtensionForChromeAndEdge, as a fallback
        /// when the plain path doesn't exist; install never writes them.
        /// </summary>
        const string m_csGinisPathEdge64bit = @"SOFTWARE\Wow6432Node\Microsoft\Edge\NativeMessagingHosts";
        const string m_csGinisPathEdgeExtension64bit = @"SOFTWARE\Wow6432Node\Microsoft\Edge\Extensions";
        const string m_csGinisPathChrome = @"SOFTWARE\Google\Chrome\NativeMessagingHosts";
        const string m_csGinisPathChromeExtension = @"SOFTWARE\Google\Chrome\Extensions";
        const string m_csGinisPathChrome64bit = @"SOFTWARE\WOW6432Node\Google\Chrome\NativeMessagingHosts";
        const string m_csGinisPathChromeExtension64bit = @"SOFTWARE\WOW6432Node\Google\Chrome\Extensions";

        /// <summary>
        /// Host name, used in three places: as the manifest's name field, as the manifest file
        /// name, and as the subkey under each NativeMessagingHosts key. These must stay in step for
        /// the browser to find the host.
        /// </summary>
        const string m_csExtensionName = "cz.telvovio.chrome.calletix";
        /// <summary>
        /// Chrome extension ID, used both in the manifest's allowed_origins and as the subkey name
        /// under the Chrome Extensions key.
        /// </summary>
        const string m_csExtensionID = "ehaflaldclfoiamnjhbpgigjbkehdham";
        /// <summary>
        /// Edge extension ID, used in the same two places for Edge.
        /// </summary>
        const string m_csEdgeExtensionID = "pkobecpdnpjngpabdpaibhbdogdpmbgm";

        /// <summary>
        /// Firefox lists allowed callers by this full ID in allowed_extensions rather than by
        /// origin.
        /// </summary>
        const string m_csFirefoxFullID = "cz.telvovio.chrome.calletix@telvovio.cz";

        /// <summary>
        /// Executable file name, joined to installPath to form the manifest's path field.
        /// </summary>
        const string m_csApplicationName = "Telvovio.Calletix.ChromeFFNativeClient.exe";

        /// <summary>
        /// Install entry point. It returns Failure only if something outside the helpers throws,
        /// such as reading a session property; errors inside the helpers are logged and the result
        /// stays Success.
        /// </summary>
        [CustomAction]
        public static ActionResult CustInstall(Session session)
        {
            try
            {
                session.Log("Begin CustomAction1");
                // Any value other than "1", including an empty or missing property, means a
                // per-user install under HKEY_USERS\<mySID>.
                bool forAllUsers = session["allUsers"] == "1";
                string installPath = session["installPath"];
                string sid = session["mySID"];

                session.Log("ChromeInstall");
                // Chrome and Edge share InstallExtension, and the string picks the folder name,
                // the extension ID, the registry paths and the update URL. Any value other than
                // "Chrome" gets the Edge settings.
                InstallExtension(session, installPath, sid, forAllUsers, "Chrome");

                session.Log("EdgeInstall");
                InstallExtension(session, installPath, sid, forAllUsers, "Edge");

                session.Log("FirefoxInstall");
                InstallExtensionForFirefox(session, installPath, sid, forAllUsers);
            }
            catch (Exception)
            {
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Uninstall entry point. Like CustInstall, it reports Failure only for exceptions raised
        /// outside the helpers.
        /// </summary>
        [CustomAction]
        public static ActionResult UnInstall(Session session)
        {
            try
            {
                session.Log("Begin uninstall");
                // The per-user hive for uninstall comes from the SID property, opened as
                // HKEY_USERS\<SID>.
                string sid = session["SID"];

                string installPath = session["installPath"];
                bool forAllUsers = session["allUsers"] == "1";

                session.Log("Chrome uninstall");
                // Order matters for the files. This call deletes the whole BrowserExtension
                // folder, Firefox subfolder included, so the Firefox step that follows usually
                // finds no folder and only removes its registry key.
                UnInstallExtensionForChromeAndEdge(session, installPath, sid, forAllUsers);

                session.Log("Firefox uninstall");
                UnInstallExtensionForFirefox(session, installPath, sid, forAllUsers);
            }
            catch (Exception)
            {
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Writes the Chrome or Edge host manifest if it is absent and clears any registration left
        /// in the opposite install scope. It then creates NativeMessagingHosts\&lt;host&gt; with
        /// the manifest path as its default value, and Extensions\&lt;id&gt; with update_url.
        /// </summary>
        private static void InstallExtension(Session session, string installPath, string sid, bool forAllUsers, string installFor)
        {
            string manifestRootDirectory = Path.Combine(installPath, "BrowserExtension", installFor, "CALLETIX");
            string manifestPath = Path.Combine(manifestRootDirectory, m_csExtensionName + ".json");

            try
            {
                bool isInstallForChrome = installFor == "Chrome";

                // An existing manifest is left untouched; only a missing one is written.
                if (!File.Exists(manifestPath))
                {
                    session.Log("Add manifest " + manifestPath);
                    InstallExtensionManifestChromeEdge(installPath, manifestRootDirectory, manifestPath, isInstallForChrome ? m_csExtensionID : m_csEdgeExtensionID);
                    session.Log("Add manifest - OK");
                }

                string ginisPathExtension;
                string extensionID;
                string regKey;
                string url;

                if (isInstallForChrome)
                {
                    extensionID = m_csExtensionID;
                    ginisPathExtension = m_csGinisPathChromeExtension;
                    regKey = m_csGinisPathChrome;
                    url = @"https://clients2.google.com/service/update2/crx";
                }
                else
                {
                    extensionID = m_csEdgeExtensionID;
                    ginisPathExtension = m_csGinisPathEdgeExtension;
                    regKey = m_csGinisPathEdge;
                    url = @"https://edge.microsoft.com/extensionwebstorebase/v1/crx";
                }

                // This is the opposite scope to the registration below: the user's hive for an
                // all-users install, and HKEY_LOCAL_MACHINE for a per-user install. That way a
                // registration made by an earlier install in the other mode is removed. OpenSubKey
                // returns null if the SID key is missing, and RemovePreviousVersion tolerates a
                // null root.
                using (var root = forAllUsers ? Registry.Users.OpenSubKey(sid, true) : Registry.LocalMachine)
                {
                    session.Log("Try to clean previous version on other installation");
                    RemovePreviousVersion(session, root, ginisPathExtension, extensionID);
                    RemovePreviousVersion(session, root, regKey, m_csExtensionName);
                }
                
                //for all at HKEY_LOCAL_MACHINE, for user HKEY_USERS
                using (var HKLM = forAllUsers ? Registry.LocalMachine : Registry.Users.OpenSubKey(sid, true))
                {
                    // Opens the NativeMessagingHosts key for writing, or creates it if absent.
                    using (var key = (HKLM?.OpenSubKey(regKey, true) ?? HKLM.CreateSubKey(regKey, true)))
                    {
                        // CreateSubKey opens the subkey if it already exists, so a reinstall
                        // overwrites the default value instead of failing.
                        using (var _key = key.CreateSubKey(m_csExtensionName, true))
                        {
                            session.Log("Try to create last subkey " + _key.Name + " - " + _key.ValueCount);
                            if (_key != null)
                            {
                                // The empty name sets the key's default value, which the browser
                                // reads to locate the manifest file.
                                _key.SetValue("", manifestPath);
                                session.Log("Try to create last value " + _key.Name + " - " + _key.ValueCount + " : " + manifestPath);
                                _key.Close();
                            }
                        }

                        // The same open-or-create pattern, applied to the Extensions key.
                        using (var extKey = HKLM.OpenSubKey(ginisPathExtension, true) ?? HKLM.CreateSubKey(ginisPathExtension, true))
                        {
                            using (var _extKey = extKey.CreateSubKey(extensionID, true))
                            {
                                session.Log("Try to register extension " + extKey.Name + " - " + extKey.ValueCount);
                                if (_extKey != null)
                                {
                                    // update_url tells the browser where to fetch the extension
                                    // named by this subkey.
                                    _extKey.SetValue("update_url", url);
                                    session.Log("Try to register new extension " + extKey.Name + " - " + extKey.ValueCount + " : " + url);
                                    _extKey.Close();
                                }
                            }
                            extKey.Close();
                        }
                        key.Close();
                    }
                    HKLM.Close();
                }
            }
            catch(Exception e )
            {
                // Exceptions are only logged, so the caller goes on to the next browser.
                session.Log(e.Message);
            }
        }

        /// <summary>
        /// Deletes regName and everything under it from the key at path reg beneath registry. A
        /// null registry, a missing reg key or a missing regName subkey all lead to nothing being
        /// deleted. Exceptions are logged, not rethrown.
        /// </summary>
        private static void RemovePreviousVersion(Session session, RegistryKey registry, string reg, string regName)
        {
            try
            {
                using (var subKey = registry?.OpenSubKey(reg, true))
                {
                    session.Log("Try to clean " + reg + " - " + subKey?.ValueCount.ToString());
                    // Checking first means DeleteSubKeyTree never runs against an absent subkey,
                    // where it would throw.
                    if (subKey != null && subKey.OpenSubKey(regName) != null)
                    {
                        subKey.DeleteSubKeyTree(regName);
                        session.Log("Try to delete " + reg + " - " + subKey?.ValueCount.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                session.Log(e.Message);
            }
        }

        /// <summary>
        /// Unlike the Chrome and Edge path, the Firefox manifest is always rewritten, and no
        /// registration is removed from the opposite scope. The method only registers under the
        /// Firefox NativeMessagingHosts key.
        /// </summary>
        private static void InstallExtensionForFirefox(Session session, string _installPath, string sid, bool forAllUsers)
        {
            // Backslashes in the executable path are doubled so the JSON string decodes back to
            // the real path; for example C:\App\x.exe is stored as C:\\App\\x.exe. The doubled
            // braces in the format string produce a literal { and }.
            try
            {
                //find out where our command line app is
                string installPath = _installPath;

                //make the manifest JSON
                string manifest = string.Format("{{ \"name\":\"{0}\", \"description\":\"Chrome Native Messaging API for Telvovio Browser Extension\", \"path\":\"{1}\", \"type\":\"stdio\", \"allowed_extensions\":[\"{2}\"]}}",
                    m_csExtensionName,
                    Path.Combine(installPath, m_csApplicationName).Replace("\\", "\\\\"),
                    m_csFirefoxFullID);
                
                //write the file out to INSTALLED files
                string manifestRootDirectory = Path.Combine(installPath, "BrowserExtension", "Firefox", "CALLETIX");
                string manifestPath = Path.Combine(manifestRootDirectory, m_csExtensionName + ".json");
                session.Log("Check directory " + manifestRootDirectory);
                if (!Directory.Exists(manifestRootDirectory))
                {
                    session.Log("Create directory " + manifestRootDirectory);
                    // CreateDirectory also creates any missing parents, such as BrowserExtension.
                    Directory.CreateDirectory(manifestRootDirectory);
                    session.Log("Created directory " + manifestRootDirectory);
                }
                session.Log("Add manifest " + manifestRootDirectory);
                // WriteAllText replaces any existing manifest file.
                File.WriteAllText(manifestPath, manifest);
                session.Log("Add manifest - OK");

                //register it with Firefox
                using (var HKLM = forAllUsers ? Registry.LocalMachine : Registry.Users.OpenSubKey(sid, true))
                {
                    // Open-or-create, so registration still works when no native host has been
                    // registered for Firefox in this hive yet.
                    using (var key = HKLM.OpenSubKey(m_csGinisPathFirefox, true) ?? HKLM.CreateSubKey(m_csGinisPathFirefox, true))
                    {
                        using (var _key = key.CreateSubKey(m_csExtensionName, true))
                        {
                            session.Log("Try to create last subkey " + _key.Name + " - " + _key.ValueCount);
                            if (_key != null)
                            {
                                // The empty name sets the default value, which Firefox reads to
                                // find the manifest.
                                _key.SetValue("", manifestPath);
                                session.Log("Try to create last value " + _key.Name + " - " + _key.ValueCount + " : " + manifestPath);
                                _key.Close();
                            }
                        }
                        key.Close();
                    }
                    HKLM.Close();
                }
            }
            catch (Exception e)
            {
                session.Log(e.Message);
            }
        }

        /// <summary>
        /// Writes a Chromium-style manifest that allows only the chrome-extension origin of the
        /// given ID; the Edge manifest uses the same scheme. Backslashes are doubled for JSON, as
        /// in the Firefox manifest. Missing folders are created first, and any existing file is
        /// replaced.
        /// </summary>
        private static void InstallExtensionManifestChromeEdge(string installPath, string manifestRootDirectory, string manifestPath, string extensionID)
        {
            //make the manifest JSON
            string manifest = string.Format("{{ \"name\":\"{0}\", \"description\" : \"Chrome Native Messaging API for Telvovio Browser Extension\", \"path\":\"{1}\", \"type\":\"stdio\", \"allowed_origins\":[\"chrome-extension://{2}/\"]}}",
                m_csExtensionName,
                Path.Combine(installPath, m_csApplicationName).Replace("\\", "\\\\"),
                extensionID);

            //write the file out to INSTALLED files
            if (!Directory.Exists(manifestRootDirectory))
            {
                Directory.CreateDirectory(manifestRootDirectory);
            }
            File.WriteAllText(manifestPath, manifest);
        }

        private static void UnInstallExtensionForFirefox(Session session, string installPath, string sid, bool forAllUsers)
        {
            try
            {
                // Deletes BrowserExtension\Firefox, one level above the CALLETIX folder that holds
                // the manifest.
                string manifestRootDir = Path.Combine(installPath, "BrowserExtension", "Firefox");
                if (Directory.Exists(manifestRootDir))
                {
                    session.Log("RemoveRootDirectory : " + manifestRootDir);
                    Directory.Delete(manifestRootDir, true);
                }

                using (var HKLM = forAllUsers ? Registry.LocalMachine : Registry.Users.OpenSubKey(sid, true))
                {

                    using (var key = HKLM.OpenSubKey(m_csGinisPathFirefox, true))
                    {
                        session.Log("key : " + key);
                        if (key != null)
                        {
                            // Passing false makes a missing subkey a no-op instead of an
                            // exception.
                            key.DeleteSubKeyTree(m_csExtensionName, false);
                            session.Log("NK subkeyTree delete only nk: " + key + "\\cz.telvovio.chrome.calletix");
                            key.Close();
                        }
                    }
                    HKLM.Close();
                }
            }
            catch (Exception e)
            {
                session.Log(e.Message);
            }
        }

        /// <summary>
        /// Deletes the Chrome and Edge manifest folders, then the whole BrowserExtension folder. It
        /// then removes the host and extension subkeys for both browsers in the hive chosen by
        /// allUsers. Each registry lookup falls back to the Wow6432Node path only when the plain
        /// path is missing.
        /// </summary>
        private static void UnInstallExtensionForChromeAndEdge(Session session, string installPath, string sid, bool forAllUsers)
        {
            try
            {
                using (var HKLM = forAllUsers ? Registry.LocalMachine : Registry.Users.OpenSubKey(sid, true))
                {
                    string manifestRootDiChrome = Path.Combine(installPath, "BrowserExtension");
                    string manifestRootDirChrome =  Path.Combine(manifestRootDiChrome, "Chrome");
                    if (Directory.Exists(manifestRootDirChrome))
                    {
                        session.Log("RemoveRootDirectory : " + manifestRootDirChrome);
                        Directory.Delete(manifestRootDirChrome, true);
                    }

                    string mainifestRootDirEdge = Path.Combine(manifestRootDiChrome, "Edge");
                    if (Directory.Exists(mainifestRootDirEdge))
                    {
                        session.Log("manifestRootDirectoryEdge : " + mainifestRootDirEdge);
                        Directory.Delete(mainifestRootDirEdge, true);
                    }
                    // This recursive delete of the parent also removes anything else under it,
                    // including the Firefox folder.
                    if (Directory.Exists(manifestRootDiChrome))
                    {
                        session.Log("manifestRootDir : " + manifestRootDiChrome);
                        Directory.Delete(manifestRootDiChrome, true);
                    }

                    // If the plain key exists, the Wow6432Node key is not examined, even if it
                    // also holds a registration.
                    using (var key = HKLM.OpenSubKey(m_csGinisPathChrome, true) ?? HKLM.OpenSubKey(m_csGinisPathChrome64bit, true))
                    {
                        if (key != null)
                        {
                            // With false, a missing subkey is ignored rather than throwing.
                            key.DeleteSubKey(m_csExtensionName, false);
                            session.Log("Chrome: NK subkeyTree delete only nk: " + key + "\\cz.telvovio.chrome.calletix");
                            key.Close();
                        }
                    }

                    using (var key = HKLM.OpenSubKey(m_csGinisPathEdge, true) ?? HKLM.OpenSubKey(m_csGinisPathEdge64bit, true))
                    {
                        if (key != null)
                        {
                            key.DeleteSubKey(m_csExtensionName, false);
                            session.Log("Edge: NK subkeyTree delete only nk: " + key + "\\cz.telvovio.chrome.calletix");
                            key.Close();
                        }
                    }

                    using (var extKey = HKLM.OpenSubKey(m_csGinisPathChromeExtension, true) ?? HKLM.OpenSubKey(m_csGinisPathChromeExtension64bit, true))
                    {
                        if (extKey != null)
                        {
                            // Removes the Extensions\<id> key that install created with
                            // update_url.
                            extKey.DeleteSubKey(m_csExtensionID, false);
                            session.Log("Chrome: Extension subkeyTree delete only extension: " + extKey + "\\ehaflaldclfoiamnjhbpgigjbkehdham");
                            extKey.Close();
                        }
                    }
                    
                    using (var extKey = HKLM.OpenSubKey(m_csGinisPathEdgeExtension, true) ?? HKLM.OpenSubKey(m_csGinisPathEdgeExtension64bit, true))
                    {
                        if (extKey != null)
                        {
                            extKey.DeleteSubKey(m_csEdgeExtensionID, false);
                            session.Log("Edge: Extension subkeyTree delete only extension: " + extKey + "\\pkobecpdnpjngpabdpaibhbdogdpmbgm");
                            extKey.Close();
                        }
                    }
                    HKLM.Close();
                }
            }
            catch (Exception e)
            {
                // A failure here is logged and skips only the remaining deletions in this method.
                session.Log(e.Message);
            }
        }

    }
}
