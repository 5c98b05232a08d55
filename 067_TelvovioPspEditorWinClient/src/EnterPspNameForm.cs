/*
 * A dialog that asks for a PSP package name and one of three ways to build the package. The caller
 * shows it modally and, when it returns OK, reads PspName and ZpusobVytvoreni. Closing with OK is
 * done in code rather than through the button's DialogResult, so a name that cannot be used as a
 * file name keeps the dialog open. Cancel and Escape close it through btnZrusit's DialogResult.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Telvovio.PspEditor.WinClient
{
    /// <summary>
    /// Zpusob, jakym se ziskaji soubory PSP balicku.
    /// </summary>
    public enum ZpusobVytvoreni
    {
        /// <summary>z pripraveneho adresare se strukturou PSP</summary>
        ZAdresare,
        /// <summary>z jednotlive vybranych souboru kazde slozky</summary>
        SamostatneSoubory,
        /// <summary>pouze z archivnich kopii, ostatni soubory se vygeneruji</summary>
        pouzeMasterCopy
    }

    /// <summary>
    /// Zadani nazvu PSP balicku a zpusobu jeho vytvoreni.
    /// </summary>
    public class EnterPspNameForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblNazev;
        private TextBox txtNazev;
        private GroupBox gbZpusob;
        private RadioButton rbZAdresare;
        private RadioButton rbSamostatneSoubory;
        private RadioButton rbPouzeMasterCopy;
        private Button btnOk;
        private Button btnZrusit;

        public EnterPspNameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nazev PSP balicku; pouziva se v nazvech adresaru a souboru.
        /// </summary>
        public string PspName
        {
            // Trim turns "  ABC " into "ABC", and a name of only spaces into an empty string,
            // which btnOk_Click rejects.
            get { return this.txtNazev.Text.Trim(); }
        }

        /// <summary>
        /// Vybrany zpusob vytvoreni balicku.
        /// </summary>
        public ZpusobVytvoreni ZpusobVytvoreni
        {
            get
            {
                // The three radio buttons share gbZpusob, so only one can be checked, and
                // rbZAdresare starts checked; any case other than the first two falls through to
                // pouzeMasterCopy.
                if (this.rbZAdresare.Checked)
                    return ZpusobVytvoreni.ZAdresare;
                if (this.rbSamostatneSoubory.Checked)
                    return ZpusobVytvoreni.SamostatneSoubory;
                return ZpusobVytvoreni.pouzeMasterCopy;
            }
        }

        /// <summary>
        /// btnOk has no DialogResult, so clicking it or pressing Enter (AcceptButton) only runs
        /// this check.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // nazev je soucasti nazvu souboru, nesmi byt prazdny ani obsahovat nepovolene znaky
            if (String.IsNullOrEmpty(PspName) || PspName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || PspName.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
            {
                MessageBox.Show("Zadejte název PSP balíčku, který lze použít jako název souboru.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // DialogResult stays unset here, so the dialog remains open for the name to be
                // corrected.
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNazev = new Label();
            this.txtNazev = new TextBox();
            this.gbZpusob = new GroupBox();
            this.rbZAdresare = new RadioButton();
            this.rbSamostatneSoubory = new RadioButton();
            this.rbPouzeMasterCopy = new RadioButton();
            this.btnOk = new Button();
            this.btnZrusit = new Button();
            this.gbZpusob.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new Point(12, 15);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Text = "Název PSP balíčku:";
            // 
            // txtNazev
            // 
            this.txtNazev.Location = new Point(130, 12);
            this.txtNazev.Size = new Size(250, 20);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.TabIndex = 0;
            // 
            // gbZpusob
            // 
            this.gbZpusob.Controls.Add(this.rbZAdresare);
            this.gbZpusob.Controls.Add(this.rbSamostatneSoubory);
            this.gbZpusob.Controls.Add(this.rbPouzeMasterCopy);
            this.gbZpusob.Location = new Point(12, 45);
            this.gbZpusob.Size = new Size(368, 100);
            this.gbZpusob.Name = "gbZpusob";
            this.gbZpusob.Text = "Způsob vytvoření";
            this.gbZpusob.TabIndex = 1;
            // 
            // rbZAdresare
            // 
            this.rbZAdresare.AutoSize = true;
            this.rbZAdresare.Checked = true;
            this.rbZAdresare.Location = new Point(12, 20);
            this.rbZAdresare.Name = "rbZAdresare";
            this.rbZAdresare.Text = "Z adresáře se strukturou PSP";
            this.rbZAdresare.TabIndex = 0;
            // 
            // rbSamostatneSoubory
            // 
            this.rbSamostatneSoubory.AutoSize = true;
            this.rbSamostatneSoubory.Location = new Point(12, 45);
            this.rbSamostatneSoubory.Name = "rbSamostatneSoubory";
            this.rbSamostatneSoubory.Text = "Ze samostatných souborů";
            this.rbSamostatneSoubory.TabIndex = 1;
            // 
            // rbPouzeMasterCopy
            // 
            this.rbPouzeMasterCopy.AutoSize = true;
            this.rbPouzeMasterCopy.Location = new Point(12, 70);
            this.rbPouzeMasterCopy.Name = "rbPouzeMasterCopy";
            this.rbPouzeMasterCopy.Text = "Pouze z archivních kopií (MasterCopy)";
            this.rbPouzeMasterCopy.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(199, 155);
            this.btnOk.Size = new Size(88, 25);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.TabIndex = 2;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnZrusit
            // 
            this.btnZrusit.DialogResult = DialogResult.Cancel;
            this.btnZrusit.Location = new Point(292, 155);
            this.btnZrusit.Size = new Size(88, 25);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.TabIndex = 3;
            // 
            // EnterPspNameForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new Size(392, 192);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.gbZpusob);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnZrusit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterPspNameForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nový PSP balíček";
            this.gbZpusob.ResumeLayout(false);
            this.gbZpusob.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
