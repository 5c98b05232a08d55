/*
 * Drives the PSP editor WinForms controls inside a shown form and checks that edits reach the
 * bound GPspInfo and oai_dcType objects. Child controls are reached by their designer names
 * through Find. Each test builds its own form and closes it. The first test also builds a package
 * folder under a per-instance temporary root, which Dispose removes recursively.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telvovio.Archivation.Controls;
using Telvovio.Pdu.Interface;
using Xunit;

namespace Telvovio.Archivation.Controls.Tests
{
    public class PspEditorControlTests : IDisposable
    {
        /// <summary>
        /// Unique per test class instance, and xUnit creates a new instance for each test, so tests
        /// never share a folder.
        /// </summary>
        private readonly string m_sRoot = Path.Combine(Path.GetTempPath(), "psp-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_sRoot))
                Directory.Delete(m_sRoot, true);
        }

        /// <summary>
        /// Searches the whole control tree because the second argument is true; Single throws if
        /// the name is missing or appears twice, so a renamed designer control fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PspEditor_LoadsPackageFolder_EditsTypeAndDublinCore()
        {
            string psp = Path.Combine(m_sRoot, "ABC");
            Directory.CreateDirectory(Path.Combine(psp, "masterCopy"));
            // Two master-copy files, one byte each; the file grid of the editor is later expected
            // to show exactly two rows.
            File.WriteAllBytes(Path.Combine(psp, "masterCopy", "MC_ABC_0001.jp2"), new byte[] { 1 });
            File.WriteAllBytes(Path.Combine(psp, "masterCopy", "MC_ABC_0002.jp2"), new byte[] { 2 });
            // The Dublin Core title tag checked further down is expected to come out of this load,
            // not to be added by the editor.
            GPspInfo info = GPspInfo.LoadData(psp, "Kronika obce");

            using (Form form = new Form())
            {
                GPspEditorControl editor = new GPspEditorControl { Dock = DockStyle.Fill };
                form.Controls.Add(editor);
                // Showing the form first creates the window handles before PspInfo is assigned.
                form.Show();
                editor.PspInfo = info;

                // txtJmeno is expected to hold ABC, the last segment of the package folder path.
                Assert.Equal("ABC", Find<TextBox>(editor, "txtJmeno").Text);
                Assert.Equal(2, Find<DataGridView>(Find<PspFilesEditControl>(editor, "pspFilesEditControl1"), "dgvData").Rows.Count);
                // SelectedValue stands in for a user choice; reading it back through PspInfo shows
                // the combo is bound to TypObsahu.
                Find<ComboBox>(editor, "cmbTyp").SelectedValue = GTypObsahuPsp.Periodikum;
                Assert.Equal(GTypObsahuPsp.Periodikum, editor.PspInfo.TypObsahu);

                // the title tag made from the folder is listed; a new tag is added through the editor
                ListBox tags = Find<ListBox>(editor, "listTags");
                Assert.Equal("DCMD_TITLE_0001", tags.Text);
                // New, then a name, then Save is the user path for adding a tag; the new tag is
                // expected after the title tag and selected in the list.
                Find<ToolStrip>(editor, "mainToolStrip").Items["tsbtnNovy"].PerformClick();
                Find<TextBox>(editor, "txtName").Text = "DCMD_SUBJECT_0001";
                Find<Button>(editor, "btnUlozit").PerformClick();

                // Read from the info instance handed to the editor, so the added tag must land in
                // that same object.
                Assert.Equal(new[] { "DCMD_TITLE_0001", "DCMD_SUBJECT_0001" }, info.DcTags.Select(t => t.Name).ToArray());
                Assert.Equal("DCMD_SUBJECT_0001", tags.Text);
                form.Close();
            }
        }

        [Fact]
        public void DublinCoreGrid_RowWithValueButNoTypeIsLeftOutOfTheTag()
        {
            using (Form form = new Form())
            {
                DublinCoreMetadataControl metadata = new DublinCoreMetadataControl { Dock = DockStyle.Fill };
                form.Controls.Add(metadata);
                form.Show();
                // A single title item as starting data, so any extra item in the result is easy to
                // tell apart.
                metadata.Data = new oai_dcType
                {
                    ItemsElementName = new[] { AttributeName.title },
                    Items = new[] { new elementType { Value = "Kronika obce" } }
                };

                // the user fills in a value on a new row and picks no type for it
                var table = (System.Data.DataTable)Find<DataGridView>(metadata, "dgvData").DataSource;
                // The row goes straight into the grid's DataTable, with only the value column set
                // and the type column left empty.
                System.Data.DataRow row = table.NewRow();
                row["value"] = "Obec";
                table.Rows.Add(row);

                // Data is read after the row is added; only the original title item is expected,
                // so a row without a type is left out.
                oai_dcType tag = metadata.Data;
                Assert.Equal(new[] { AttributeName.title }, tag.ItemsElementName);
                Assert.Equal("Kronika obce", tag.Items.Single().Value);
                form.Close();
            }
        }
    }
}
