/*
 * Drives MainForm's "create monograph" button as a user would. A Windows Forms timer runs on the
 * UI thread, including inside the message loops of the dialogs the button opens, so each tick can
 * find the newest unanswered dialog and answer it. It fills in the package name, chooses master
 * copies only, picks the two files and captures the editor's PspInfo before closing the editor.
 * The test then finds the folder MainForm prepared in the temp folder and checks its copies and
 * generated files. Finally it runs GPspConstructor on that folder to show the preparation builds
 * into a package.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telvovio.Archivation.Controls;
using Telvovio.Pdu.Interface;
using Telvovio.PspEditor.WinClient;
using Xunit;

namespace Telvovio.PspEditor.WinClient.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly string m_sRoot = Path.Combine(Path.GetTempPath(), "psp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set only once the test has found the prepared folder. Dispose then removes the temp
        /// subfolder that contains it.
        /// </summary>
        private string m_sPspDir;

        public void Dispose()
        {
            if (Directory.Exists(m_sRoot))
                Directory.Delete(m_sRoot, true);
            // MainForm prepares the package in a new folder of %TEMP%
            if (m_sPspDir != null && Directory.Exists(Path.GetDirectoryName(m_sPspDir)))
                Directory.Delete(Path.GetDirectoryName(m_sPspDir), true);
        }

        /// <summary>
        /// Searches the whole control tree by name. Single throws if the control is missing or the
        /// name is used twice.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainForm_Monografie_FromMasterCopies_PreparesPspFolderThatBuildsIntoPackage()
        {
            Directory.CreateDirectory(m_sRoot);
            string[] masters = { Path.Combine(m_sRoot, "0001.jp2"), Path.Combine(m_sRoot, "0002.jp2") };
            File.WriteAllBytes(masters[0], new byte[] { 0, 0, 0, 12, 1 });
            File.WriteAllBytes(masters[1], new byte[] { 0, 0, 0, 12, 2 });
            // the package name is unique, so its folder can be found in %TEMP%
            string name = "K" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            GPspInfo edited = null;
            // The timer keeps ticking while a dialog is still open, so each answered form is
            // remembered to avoid clicking it twice.
            HashSet<Form> answered = new HashSet<Form>();

            // This Timer is the Windows Forms one, whose Tick is raised by the UI message loop, so
            // the handler may touch controls directly.
            using (MainForm main = new MainForm())
            using (Timer user = new Timer { Interval = 50 })
            {
                // the user answers each dialog that the button opens
                user.Tick += (s, e) =>
                {
                    // The last matching open form is the most recently shown dialog. The main form
                    // and forms already handled are skipped.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Visible && !answered.Contains(f));
                    if (dialog == null)
                        return;
                    answered.Add(dialog);
                    if (dialog is EnterPspNameForm)
                    {
                        Find<TextBox>(dialog, "txtNazev").Text = name;
                        Find<RadioButton>(dialog, "rbPouzeMasterCopy").Checked = true;
                        Find<Button>(dialog, "btnOk").PerformClick();
                    }
                    else if (dialog is InformationForm)
                        Find<Button>(dialog, "btnPokracovat").PerformClick();
                    else if (dialog is SelectFilesForm)
                    {
                        Find<ListBox>(dialog, "lstSoubory").Items.AddRange(masters);
                        Find<Button>(dialog, "btnOk").PerformClick();
                    }
                    else if (dialog is PspEditorForm)
                    {
                        // The editor's data is read before Close, while its controls still exist.
                        edited = Find<GPspEditorControl>(dialog, "pspEditorControl").PspInfo;
                        dialog.Close();
                    }
                };
                main.Show();
                user.Start();
                // The click only returns after the whole chain of dialogs has been answered; if it
                // returned earlier, edited would stay null and the assertion below fails.
                Find<Button>(main, "btnVytvoritMonografii").PerformClick();
                user.Stop();
            }

            Assert.NotNull(edited);
            Assert.Equal(name, edited.Nazev);
            Assert.Equal(GTypObsahuPsp.Monografie, edited.TypObsahu);
            // The package name is unique, so exactly one subfolder of the temp folder contains a
            // folder of that name; Single fails on none or several.
            m_sPspDir = Directory.GetDirectories(Path.GetTempPath()).Select(d => Path.Combine(d, name)).Single(Directory.Exists);
            Assert.Equal(new[] { name + "_0001", name + "_0002" }, edited.Files.Select(f => f.Name).ToArray());
            // Page 2's user copy has the master's bytes and the UC_ prefix, so the master was
            // copied unchanged and renamed after the package.
            Assert.Equal(new byte[] { 0, 0, 0, 12, 2 }, File.ReadAllBytes(Path.Combine(m_sPspDir, "userCopy", "UC_" + name + "_0002.jp2")));
            Assert.True(File.Exists(Path.Combine(m_sPspDir, "ALTO", "ALTO_" + name + "_0001.xml")));
            Assert.True(File.Exists(Path.Combine(m_sPspDir, "amdSec", "AMD_METS_" + name + "_0002.xml")));

            // what the editor window then builds from the prepared folder
            new GPspConstructor().VytvoritPspBalicek(m_sPspDir, null, edited, "Telvovio PSP Editor M");
            Assert.True(File.Exists(Path.Combine(m_sPspDir, "METS_" + name + ".xml")));
        }
    }
}
