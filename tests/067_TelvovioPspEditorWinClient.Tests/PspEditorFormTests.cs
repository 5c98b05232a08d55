/*
 * Opens PspEditorForm on a folder laid out as MainForm prepares it (only masterCopy files) and
 * checks what the editor control loads. The form takes the package name from the folder name. It
 * takes the content type and window title from its constructor, and lists the pages in name order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telvovio.Archivation.Controls;
using Telvovio.Pdu.Interface;
using Telvovio.PspEditor.WinClient;
using Xunit;

namespace Telvovio.PspEditor.WinClient.Tests
{
    public class PspEditorFormTests : IDisposable
    {
        private readonly string m_sRoot = Path.Combine(Path.GetTempPath(), "psp-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_sRoot))
                Directory.Delete(m_sRoot, true);
        }

        [Fact]
        public void PspEditorForm_PreparedFolder_EditorHoldsPagesOfChosenType()
        {
            // the folder as MainForm prepares it from master copies
            string psp = Path.Combine(m_sRoot, "KRONIKA");
            // The master files are written in reverse order, so the expected order of pages comes
            // from their names, not from creation order.
            Directory.CreateDirectory(Path.Combine(psp, "masterCopy"));
            File.WriteAllBytes(Path.Combine(psp, "masterCopy", "MC_KRONIKA_0002.jp2"), new byte[] { 2 });
            File.WriteAllBytes(Path.Combine(psp, "masterCopy", "MC_KRONIKA_0001.jp2"), new byte[] { 1 });

            using (PspEditorForm form = new PspEditorForm(psp, GTypObsahuPsp.Periodikum, "Telvovio PSP Editor M"))
            {
                form.Show();
                GPspEditorControl editor = (GPspEditorControl)form.Controls.Find("pspEditorControl", true).Single();

                GPspInfo info = editor.PspInfo;
                Assert.Equal("Telvovio PSP Editor M", form.Text);
                // Comes from the folder name KRONIKA, since the form is given only the path.
                Assert.Equal("KRONIKA", info.Nazev);
                Assert.Equal(GTypObsahuPsp.Periodikum, info.TypObsahu);
                // The page names drop the MC_ prefix and the extension of the master files.
                Assert.Equal(new[] { "KRONIKA_0001", "KRONIKA_0002" }, info.Files.Select(f => f.Name).ToArray());
                form.Close();
            }
        }
    }
}
