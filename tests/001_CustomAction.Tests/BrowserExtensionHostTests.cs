/*
 * Runs the installer's CustInstall and UnInstall custom actions, in per-user and machine-wide
 * scope, against Mono's emulated registry and a throwaway install folder. Each instance gets its
 * own folder and its own user SID under HKEY_USERS, and Dispose removes them along with the
 * machine-wide browser keys. A Session built by NewSession carries the scope, the path and the SID
 * into the actions. AssertInstalled and AssertRemoved then check, for Chrome, Edge and Firefox,
 * both the JSON manifest on disk and the registry key that points at it. The static constructor
 * must run before any registry call, since the redirect is read once.
 */
using System;
using System.IO;
using CustomAction;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CustomAction.Tests
{
    // Plays the installer's part for CustInstall/UnInstall. Mono keeps the emulated registry (LocalMachine and
    // Users) under MONO_REGISTRY_PATH, read once per process: it points at a temp folder before any key is opened.
    public class BrowserExtensionHostTests : IDisposable
    {
        const string Host = "cz.telvovio.chrome.calletix";
        const string ChromeId = "ehaflaldclfoiamnjhbpgigjbkehdham";
        const string EdgeId = "pkobecpdnpjngpabdpaibhbdogdpmbgm";
        const string Exe = "Telvovio.Calletix.ChromeFFNativeClient.exe";

        /// <summary>
        /// Static, so all instances in the process share one emulated registry folder, and a new
        /// GUID keeps separate test runs apart.
        /// </summary>
        static readonly string RegistryDir = Path.Combine(Path.GetTempPath(), "customaction-registry-" + Guid.NewGuid().ToString("N"));

        static BrowserExtensionHostTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryDir);
        }

        readonly string m_installPath = Path.Combine(Path.GetTempPath(), "customaction-install-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A random eight-character suffix gives every test its own user hive, so per-user keys
        /// from one test never meet another's.
        /// </summary>
        readonly string m_sid = "S-1-5-21-1000-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public BrowserExtensionHostTests()
        {
            Directory.CreateDirectory(m_installPath);
            // Without this key, Root(false) would get null from OpenSubKey and every per-user
            // check would fail with a NullReferenceException.
            Registry.Users.CreateSubKey(m_sid).Close();   // the user's hive, loaded under HKEY_USERS
        }

        public void Dispose()
        {
            // The false argument makes a missing tree no error, because a per-user test leaves
            // nothing under LocalMachine.
            Registry.Users.DeleteSubKeyTree(m_sid, false);
            foreach (var key in new[] { @"SOFTWARE\Google", @"SOFTWARE\Microsoft\Edge", @"SOFTWARE\Mozilla" })
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            if (Directory.Exists(m_installPath))
                Directory.Delete(m_installPath, true);
        }

        /// <summary>
        /// The session carries the same SID under both mySID and SID, and the scope as the string
        /// "1" or "0" rather than a bool.
        /// </summary>
        Session NewSession(bool allUsers)
        {
            var session = new Session();
            session["allUsers"] = allUsers ? "1" : "0";
            session["installPath"] = m_installPath;
            session["mySID"] = m_sid;
            session["SID"] = m_sid;
            return session;
        }

        /// <summary>
        /// Per-user scope is the hive opened read-only under HKEY_USERS\&lt;sid&gt;, and machine
        /// scope is HKEY_LOCAL_MACHINE itself.
        /// </summary>
        RegistryKey Root(bool allUsers) => allUsers ? Registry.LocalMachine : Registry.Users.OpenSubKey(m_sid);

        /// <summary>
        /// Reads the key's default (unnamed) value, and gives null rather than throwing when the
        /// key does not exist.
        /// </summary>
        static string Default(RegistryKey root, string path)
        {
            using (var key = root.OpenSubKey(path))
                return (string)key?.GetValue("");
        }

        /// <summary>
        /// For Chrome and Edge, the manifest lies under BrowserExtension\&lt;browser&gt;\CALLETIX.
        /// It must name the host, point at the client exe and allow only that browser's extension
        /// id. The NativeMessagingHosts key's default value must then be the manifest's full path,
        /// and the Extensions\&lt;id&gt; key must point at the browser's store.
        /// </summary>
        void AssertInstalled(RegistryKey root)
        {
            string exePath = Path.Combine(m_installPath, Exe);
            foreach (var (browser, id, hosts, extensions, store) in new[]
            {
                ("Chrome", ChromeId, @"SOFTWARE\Google\Chrome\NativeMessagingHosts", @"SOFTWARE\Google\Chrome\Extensions", "https://clients2.google.com/service/update2/crx"),
                ("Edge", EdgeId, @"SOFTWARE\Microsoft\Edge\NativeMessagingHosts", @"SOFTWARE\Microsoft\Edge\Extensions", "https://edge.microsoft.com/extensionwebstorebase/v1/crx"),
            })
            {
                string manifestPath = Path.Combine(m_installPath, "BrowserExtension", browser, "CALLETIX", Host + ".json");
                var manifest = JObject.Parse(File.ReadAllText(manifestPath));
                Assert.Equal(Host, (string)manifest["name"]);
                Assert.Equal(exePath, (string)manifest["path"]);
                Assert.Equal(new[] { "chrome-extension://" + id + "/" }, manifest["allowed_origins"].Values<string>());
                Assert.Equal(manifestPath, Default(root, hosts + @"\" + Host));
                using (var ext = root.OpenSubKey(extensions + @"\" + id))
                    Assert.Equal(store, (string)ext.GetValue("update_url"));
            }

            // Firefox's manifest differs: it lists allowed_extensions by add-on id instead of
            // origins, and it has no Extensions key to check.
            string firefoxPath = Path.Combine(m_installPath, "BrowserExtension", "Firefox", "CALLETIX", Host + ".json");
            var firefox = JObject.Parse(File.ReadAllText(firefoxPath));
            Assert.Equal(exePath, (string)firefox["path"]);
            Assert.Equal(new[] { "cz.telvovio.chrome.calletix@telvovio.cz" }, firefox["allowed_extensions"].Values<string>());
            Assert.Equal(firefoxPath, Default(root, @"SOFTWARE\Mozilla\NativeMessagingHosts\" + Host));
        }

        void AssertRemoved(RegistryKey root)
        {
            // Uninstall must delete the whole BrowserExtension folder, not only the manifests.
            Assert.False(Directory.Exists(Path.Combine(m_installPath, "BrowserExtension")));
            foreach (var path in new[]
            {
                @"SOFTWARE\Google\Chrome\NativeMessagingHosts\" + Host, @"SOFTWARE\Google\Chrome\Extensions\" + ChromeId,
                @"SOFTWARE\Microsoft\Edge\NativeMessagingHosts\" + Host, @"SOFTWARE\Microsoft\Edge\Extensions\" + EdgeId,
                @"SOFTWARE\Mozilla\NativeMessagingHosts\" + Host,
            })
                Assert.Null(root.OpenSubKey(path));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void InstallWritesManifestsAndKeys_UnInstallRemovesThem(bool allUsers)
        {
            // The same session is used for both actions, so UnInstall sees the scope and paths
            // that CustInstall used.
            var session = NewSession(allUsers);

            Assert.Equal(ActionResult.Success, CustomActions.CustInstall(session));
            AssertInstalled(Root(allUsers));
            // Installing in one scope must write nothing to the other one; the Chrome host key
            // stands in for the rest.
            Assert.Null(Root(!allUsers).OpenSubKey(@"SOFTWARE\Google\Chrome\NativeMessagingHosts\" + Host));

            Assert.Equal(ActionResult.Success, CustomActions.UnInstall(session));
            AssertRemoved(Root(allUsers));
        }

        [Fact]
        public void PerUserInstall_RemovesMachineWideChromeAndEdgeRegistration()
        {
            // A machine-wide install comes first; its result is not checked, because it only sets
            // up the keys the per-user install should clear.
            CustomActions.CustInstall(NewSession(allUsers: true));

            Assert.Equal(ActionResult.Success, CustomActions.CustInstall(NewSession(allUsers: false)));

            AssertInstalled(Root(false));
            var machine = Registry.LocalMachine;
            Assert.Null(machine.OpenSubKey(@"SOFTWARE\Google\Chrome\NativeMessagingHosts\" + Host));
            Assert.Null(machine.OpenSubKey(@"SOFTWARE\Microsoft\Edge\Extensions\" + EdgeId));
            // Firefox's registration is not part of the clean-up and stays in the other scope.
            Assert.NotNull(machine.OpenSubKey(@"SOFTWARE\Mozilla\NativeMessagingHosts\" + Host));
        }
    }
}
