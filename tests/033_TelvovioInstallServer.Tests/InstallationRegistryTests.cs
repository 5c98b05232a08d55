/*
 * Checks that GGinisInstalation keeps its settings in the registry and in GINIS.INI profile values
 * so that a new instance reads them back. The static constructor points Mono's registry at a fresh
 * temporary folder, so every run starts from an empty registry. Each test instance gets its own
 * file-type key under ClassesRoot and deletes it in Dispose. The App Paths tests write profile
 * values with SetProfileString and then let GGinisInstalationUpdater.RegistryMicrosoftMake read
 * them; ginadr is shared profile state, so both tests set it themselves.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Telvovio.Support.Database;
using Telvovio.Install.Server;
using Xunit;

namespace Telvovio.Install.Server.Tests
{
    /// <summary>Settings the installation keeps in the registry (Mono's, in a folder of its own) and reads back.</summary>
    public class InstallationRegistryTests : IDisposable
    {
        static readonly string RegistryDir = Path.Combine(Path.GetTempPath(), "t033r_" + Guid.NewGuid().ToString("N"));

        static InstallationRegistryTests()
        {
            // The variable has to be set before Registry is first touched, and a static
            // constructor runs before any test instance exists.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryDir);
        }

        /// <summary>
        /// Eight hex characters of a Guid keep repeated or parallel runs from sharing a key.
        /// </summary>
        private readonly string m_FileType = "T033File" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public void Dispose()
        {
            // With throwOnMissingSubKey false, a test that never created the key still disposes
            // without an exception.
            Registry.ClassesRoot.DeleteSubKeyTree(m_FileType, false);
        }

        [Fact]
        public void OraInstant_SetIsReadBackByANewInstallation()
        {
            // Every step uses a new instance, so the value can only come back through the
            // registry, not through an instance field.
            new GGinisInstalation().OraInstant = true;
            Assert.True(new GGinisInstalation().OraInstant);
            new GGinisInstalation().OraInstant = false;
            Assert.False(new GGinisInstalation().OraInstant);
        }

        [Fact]
        public void RegistrySet_UnderAMissingClassesRootKey_CreatesItThereAndWritesTheValue()
        {
            GGinisInstalation installation = new GGinisInstalation();

            // The key does not exist yet, so RegistrySet must create the whole chain under the
            // hive named by the prefix; "" names the key's default value, and 1 means success.
            Assert.Equal(1, installation.RegistrySet(@"HKEY_CLASSES_ROOT\" + m_FileType + @"\shell\open\command", "", "\"C:\\Program Files\\Gin\\gin.exe\" \"%1\""));
            Assert.Equal(1, installation.RegistrySet(@"HKEY_CLASSES_ROOT\" + m_FileType + @"\flags", "EditFlags", new byte[] { 0, 0, 1, 0 }));

            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(m_FileType + @"\shell\open\command"))
                Assert.Equal("\"C:\\Program Files\\Gin\\gin.exe\" \"%1\"", command.GetValue(""));
            using (RegistryKey flags = Registry.ClassesRoot.OpenSubKey(m_FileType + @"\flags"))
                Assert.Equal(new byte[] { 0, 0, 1, 0 }, flags.GetValue("EditFlags"));
        }

        [Fact]
        public void AppPaths_OfAG32ProgramWithAPowerBuilder12Type_TakeTheDotNetInformixDir()
        {
            GGinisInstalation installation = new GGinisInstalation();
            // GinAdr keeps its trailing '\', which under Mono is part of the folder name.
            string ginAdr = Path.Combine(Path.GetTempPath(), "t033g_" + Guid.NewGuid().ToString("N") + "\\");
            Directory.CreateDirectory(ginAdr);
            File.WriteAllText(Path.Combine(ginAdr, "G3235701.EXE"), "");
            // The empty temporary registry has no App Paths parent key until this line creates it.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths").Dispose();
            try
            {
                installation.SetProfileString("", "GINIS.INI", "install32", "ginadr", ginAdr);
                installation.SetProfileString("", "GINIS.INI", "install32", "infadr", @"C:\Informix\");
                installation.SetProfileString("", "GINIS.INI", "install32", "infadr_dotnet", @"C:\InformixNet\");
                // The PB12 type makes the expected INFORMIXDIR the infadr_dotnet folder rather
                // than infadr.
                installation.SetProfileString("GIN35701", "GINIS.INI", "G3235701", "apl_type", "PB12");

                Assert.Equal(1, new GGinisInstalationUpdater(installation).RegistryMicrosoftMake());

                using (RegistryKey appPath = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\G3235701.EXE"))
                    Assert.Equal(@"C:\InformixNet\", appPath.GetValue("INFORMIXDIR"));
            }
            finally
            {
                // Clearing ginadr keeps other tests from seeing the folder deleted on the next
                // line.
                installation.SetProfileString("", "GINIS.INI", "install32", "ginadr", "");
                Directory.Delete(ginAdr, true);
            }
        }

        [Fact]
        public void AppPaths_WithoutAnInstallDirectory_EndWithoutError()
        {
            GGinisInstalation installation = new GGinisInstalation();
            installation.SetProfileString("", "GINIS.INI", "install32", "ginadr", "");

            Assert.Equal(1, new GGinisInstalationUpdater(installation).RegistryMicrosoftMake());
        }

        [Fact]
        public void ProfileParameters_NameTheDatabaseTypeAsTheProfileSetterTakesIt()
        {
            GGinisInstalation installation = new GGinisInstalation();

            // The enum values come out as the short names mssu and ora at the start of the
            // parameter string.
            Assert.StartsWith("TypDb=mssu;", new GGinisDbProfileInfo(installation, "t033u", GDbProfilParamTypDbEnum.MSSU).GetParamsByCmdParamStr());
            Assert.StartsWith("TypDb=ora;", new GGinisDbProfileInfo(installation, "t033o", GDbProfilParamTypDbEnum.Oracle).GetParamsByCmdParamStr());
        }
    }
}
