/*
 * Creates one .lnk shortcut in a temporary menu group with GFileLink and finds it again in two
 * ways: by target executable inside the group, and by target folder when searching from the menu
 * root. An executable that has no shortcut gives null.
 */
using System;
using System.Collections;
using System.IO;
using Telvovio.Install.Server;
using Xunit;

namespace Telvovio.Install.Server.Tests
{
    /// <summary>Shortcuts the installer makes (GFileLink, .lnk files through the ShellLink stand-in) and finds again.</summary>
    public class ShortcutTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "t033l_" + Guid.NewGuid().ToString("N"));

        public ShortcutTests()
        {
            Directory.CreateDirectory(Path.Combine(m_Dir, "menu", "Gin"));
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void CreatedShortcut_FoundByItsExeAndFolder_OtherExeNotFound()
        {
            GFileLink links = new GFileLink();
            string group = Path.Combine(m_Dir, "menu", "Gin");
            links.CreateShortcut(group, "Spisová služba", @"C:\Telvovio\Bin\GINSPS01.EXE", "Spisová služba", @"C:\Telvovio\Bin\spis.ico");

            // The executable is given in lower case, so the match shows that the comparison
            // ignores case.
            Assert.Equal(Path.Combine(group, "Spisová služba.lnk"), links.FindLinkToExe(group, @"c:\telvovio\bin\ginsps01.exe"));
            ArrayList found = new ArrayList();
            // The search starts one level above the group, with the folder in upper case and a
            // trailing backslash, and still finds the shortcut in the Gin subfolder.
            links.FindLinkToDirectory(Path.Combine(m_Dir, "menu"), ref found, @"C:\TELVOVIO\BIN\");
            Assert.Equal(new object[] { Path.Combine(group, "Spisová služba.lnk") }, found.ToArray());
            // Another executable in the same folder gives null, even though the group holds
            // exactly one shortcut.
            Assert.Null(links.FindLinkToExe(group, @"C:\Telvovio\Bin\GINSPS02.EXE"));
        }
    }
}
