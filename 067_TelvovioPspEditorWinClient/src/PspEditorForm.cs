/*
 * A window that loads PSP information from a prepared directory into the editor control and turns
 * the directory into a zip package. The constructor stores the directory and description, which
 * btnVytvorit_Click later passes to GPspConstructor. The editor's PspInfo is read at click time,
 * so the user's edits are included. Zavrit closes the window, while creating a package leaves it
 * open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telvovio.Archivation.Controls;
using Telvovio.Pdu.Interface;
using Telvovio.PspEditor.WinClient.Properties;

namespace Telvovio.PspEditor.WinClient
{
    /// <summary>
    /// Okno s editorem PSP (GPspEditorControl) nad pripravenym adresarem PSP; vytvori z nej zip balicek.
    /// </summary>
    public class PspEditorForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GPspEditorControl pspEditorControl;
        private Panel pnlButtons;
        private Button btnVytvorit;
        private Button btnZavrit;

        private string m_sPspDir = "";
        private string m_sDesc = "";

        /// <param name="pspDir">adresar PSP (obsahuje slozky ALTO, amdSec, masterCopy, userCopy, txt)</param>
        /// <param name="typ">typ obsahu PSP</param>
        /// <param name="desc">popis tvurce balicku (zapise se do info.xml)</param>
        public PspEditorForm(string pspDir, GTypObsahuPsp typ, string desc)
        {
            InitializeComponent();

            m_sPspDir = pspDir;
            m_sDesc = desc;
            // The description also becomes the window title.
            this.Text = desc;

            // The type passed in is set on the loaded object before it reaches the control, and
            // the control exists only after InitializeComponent.
            GPspInfo oInfo = GPspInfo.LoadData(pspDir);
            oInfo.TypObsahu = typ;
            this.pspEditorControl.PspInfo = oInfo;
        }

        private void btnVytvorit_Click(object sender, EventArgs e)
        {
            try
            {
                // For a directory path, GetFileName returns the last segment, so "C:\psp\ABC123"
                // gives "ABC123" and the proposed name "ABC123.zip"; a path ending in a separator
                // gives an empty name and just ".zip".
                string sPspName = Path.GetFileName(m_sPspDir);
                using (SaveFileDialog oDlg = new SaveFileDialog())
                {
                    oDlg.Filter = "*.zip|*.zip";
                    oDlg.FileName = sPspName + ".zip";
                    // The stored output directory is used only when it is set and still exists;
                    // otherwise the dialog picks its own starting folder.
                    if (!String.IsNullOrEmpty(Settings.Default.VystupniAdresar) && Directory.Exists(Settings.Default.VystupniAdresar))
                    {
                        oDlg.InitialDirectory = Settings.Default.VystupniAdresar;
                    }
                    if (oDlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    // This runs on the UI thread, so the window does not respond until the package
                    // is written.
                    new GPspConstructor().VytvoritPspBalicek(m_sPspDir, oDlg.FileName, this.pspEditorControl.PspInfo, m_sDesc);
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(String.Format("PSP balíček byl vytvořen: {0}", oDlg.FileName), "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // An exception skips the reset after the build call, so the cursor is restored
                // here as well.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// There is no AcceptButton, so Enter in the editor never starts a build; pspEditorControl
        /// is added first so it fills the space above the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pspEditorControl = new GPspEditorControl();
            this.pnlButtons = new Panel();
            this.btnVytvorit = new Button();
            this.btnZavrit = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pspEditorControl
            // 
            this.pspEditorControl.Dock = DockStyle.Fill;
            this.pspEditorControl.Name = "pspEditorControl";
            this.pspEditorControl.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnVytvorit);
            this.pnlButtons.Controls.Add(this.btnZavrit);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Size = new Size(890, 40);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnVytvorit
            // 
            this.btnVytvorit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnVytvorit.Location = new Point(646, 8);
            this.btnVytvorit.Size = new Size(140, 25);
            this.btnVytvorit.Name = "btnVytvorit";
            this.btnVytvorit.Text = "Vytvořit PSP balíček";
            this.btnVytvorit.TabIndex = 1;
            this.btnVytvorit.Click += new EventHandler(this.btnVytvorit_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnZavrit.DialogResult = DialogResult.Cancel;
            this.btnZavrit.Location = new Point(792, 8);
            this.btnZavrit.Size = new Size(88, 25);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.TabIndex = 2;
            // 
            // PspEditorForm
            // 
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new Size(890, 600);
            this.Controls.Add(this.pspEditorControl);
            this.Controls.Add(this.pnlButtons);
            this.Name = "PspEditorForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
