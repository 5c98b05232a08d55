/*
 * A dialog that collects the full paths of one PSP folder's files, such as MasterCopy, where the
 * list order is the page order. Pridat opens a multi-select file dialog filtered by the extension
 * given to the constructor. Each batch is sorted by file name and appended, skipping entries
 * already listed. Odebrat removes the selected entries, and the caller reads SelectedFiles after
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Telvovio.PspEditor.WinClient
{
    /// <summary>
    /// Vyber souboru jedne slozky PSP balicku (napr. MasterCopy). Poradi v seznamu je poradi stranek.
    /// </summary>
    public class SelectFilesForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtPopis;
        private ListBox lstSoubory;
        private Panel pnlRight;
        private Button btnPridat;
        private Button btnOdebrat;
        private Panel pnlButtons;
        private Button btnOk;
        private Button btnZrusit;

        /// <summary>
        /// Extension without the dot, used only to build the open-dialog filter.
        /// </summary>
        private string m_sExtension = "";

        /// <param name="title">titulek okna (nazev slozky PSP)</param>
        /// <param name="popis">popis pozadavku na soubory</param>
        /// <param name="extension">pripona vybiranych souboru bez tecky, napr. "jp2"</param>
        public SelectFilesForm(string title, string popis, string extension)
        {
            InitializeComponent();

            this.Text = title;
            this.txtPopis.Text = popis;
            m_sExtension = extension;
        }

        /// <summary>
        /// Vybrane soubory (plne cesty) v poradi stranek.
        /// </summary>
        public List<string> SelectedFiles
        {
            // A new list is built on every call, so changing it does not affect the list box.
            get { return this.lstSoubory.Items.Cast<string>().ToList(); }
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oDlg = new OpenFileDialog())
            {
                oDlg.Multiselect = true;
                oDlg.Title = this.Text;
                // For "jp2" this gives "*.jp2|*.jp2", which is both the filter description and the
                // pattern.
                oDlg.Filter = String.Format("*.{0}|*.{0}", m_sExtension);
                if (oDlg.ShowDialog() == DialogResult.OK)
                {
                    // dialog nevraci soubory v poradi, pridavaji se serazene podle nazvu (0001, 0002, ...)
                    foreach (string sFile in oDlg.FileNames.OrderBy(f => Path.GetFileName(f), StringComparer.OrdinalIgnoreCase))
                    {
                        // Duplicates are found by exact string comparison, so an added file keeps
                        // its first position. A new batch goes after the existing entries and is
                        // not merged into them: with 0003 listed, adding 0001 gives 0003, 0001.
                        if (!this.lstSoubory.Items.Contains(sFile))
                            this.lstSoubory.Items.Add(sFile);
                    }
                }
            }
        }

        private void btnOdebrat_Click(object sender, EventArgs e)
        {
            // The selection is copied first, because removing items while enumerating
            // SelectedItems would change the collection being enumerated.
            foreach (object oItem in this.lstSoubory.SelectedItems.Cast<object>().ToList())
            {
                this.lstSoubory.Items.Remove(oItem);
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
        /// btnOk returns OK without any check, so an empty list can be returned; lstSoubory is
        /// added first so it fills the space left by the docked panels and txtPopis.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPopis = new TextBox();
            this.lstSoubory = new ListBox();
            this.pnlRight = new Panel();
            this.btnPridat = new Button();
            this.btnOdebrat = new Button();
            this.pnlButtons = new Panel();
            this.btnOk = new Button();
            this.btnZrusit = new Button();
            this.pnlRight.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPopis
            // 
            this.txtPopis.Dock = DockStyle.Top;
            this.txtPopis.Size = new Size(600, 90);
            this.txtPopis.Multiline = true;
            this.txtPopis.ReadOnly = true;
            this.txtPopis.ScrollBars = ScrollBars.Vertical;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.TabStop = false;
            // 
            // lstSoubory
            // 
            this.lstSoubory.Dock = DockStyle.Fill;
            this.lstSoubory.HorizontalScrollbar = true;
            this.lstSoubory.IntegralHeight = false;
            this.lstSoubory.SelectionMode = SelectionMode.MultiExtended;
            this.lstSoubory.Name = "lstSoubory";
            this.lstSoubory.TabIndex = 0;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btnPridat);
            this.pnlRight.Controls.Add(this.btnOdebrat);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Size = new Size(110, 250);
            this.pnlRight.Name = "pnlRight";
            // 
            // btnPridat
            // 
            this.btnPridat.Location = new Point(6, 6);
            this.btnPridat.Size = new Size(98, 25);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.Text = "Přidat...";
            this.btnPridat.TabIndex = 1;
            this.btnPridat.Click += new EventHandler(this.btnPridat_Click);
            // 
            // btnOdebrat
            // 
            this.btnOdebrat.Location = new Point(6, 37);
            this.btnOdebrat.Size = new Size(98, 25);
            this.btnOdebrat.Name = "btnOdebrat";
            this.btnOdebrat.Text = "Odebrat";
            this.btnOdebrat.TabIndex = 2;
            this.btnOdebrat.Click += new EventHandler(this.btnOdebrat_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnZrusit);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Size = new Size(600, 40);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(406, 8);
            this.btnOk.Size = new Size(88, 25);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.TabIndex = 3;
            // 
            // btnZrusit
            // 
            this.btnZrusit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnZrusit.DialogResult = DialogResult.Cancel;
            this.btnZrusit.Location = new Point(500, 8);
            this.btnZrusit.Size = new Size(88, 25);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.TabIndex = 4;
            // 
            // SelectFilesForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new Size(600, 380);
            this.Controls.Add(this.lstSoubory);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.txtPopis);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.Name = "SelectFilesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.pnlRight.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
