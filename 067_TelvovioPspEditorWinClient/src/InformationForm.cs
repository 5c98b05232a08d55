/*
 * A read-only notice that lists the PSP folders and their file types before a package is built. It
 * closes with DialogResult.Yes from Pokracovat (or Enter), or Cancel from Zrusit (or Escape), so
 * callers must test for Yes rather than OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.PspEditor.WinClient
{
    /// <summary>
    /// Informace o souborech potrebnych pro PSP balicek. Pokracovani vraci DialogResult.Yes.
    /// </summary>
    public class InformationForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtInfo;
        private Panel pnlButtons;
        private Button btnPokracovat;
        private Button btnZrusit;

        public InformationForm()
        {
            InitializeComponent();

            // The default text is set after InitializeComponent because txtInfo exists only from
            // then on; a caller can replace it through InfoText before showing the form.
            InfoText = "Pro vytvoření PSP balíčku budete potřebovat následující soubory (každá složka obsahuje pro každou stránku právě jeden soubor):" + Environment.NewLine
                + Environment.NewLine
                + "Archivní kopie - MasterCopy (složka masterCopy, JPEG2000 *.jp2)" + Environment.NewLine
                + "Uživatelské kopie - UserCopy (složka userCopy, JPEG2000 *.jp2)" + Environment.NewLine
                + "Popisná metadata pro OCR - ALTO (složka ALTO, *.xml)" + Environment.NewLine
                + "OCR text (složka txt, *.txt)" + Environment.NewLine
                + "Technická metadata - amdSec (složka amdSec, AMD_METS *.xml)";
        }

        /// <summary>
        /// Text zobrazeny uzivateli.
        /// </summary>
        public string InfoText
        {
            get { return this.txtInfo.Text; }
            set { this.txtInfo.Text = value; }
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
        /// txtInfo is added before pnlButtons so that WinForms docks the bottom panel first and
        /// txtInfo fills what remains. The buttons are anchored right, so they follow the edge when
        /// the sizable window is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInfo = new TextBox();
            this.pnlButtons = new Panel();
            this.btnPokracovat = new Button();
            this.btnZrusit = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = DockStyle.Fill;
            this.txtInfo.Multiline = true;
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = ScrollBars.Vertical;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPokracovat);
            this.pnlButtons.Controls.Add(this.btnZrusit);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Size = new Size(570, 40);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnPokracovat
            // 
            this.btnPokracovat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPokracovat.DialogResult = DialogResult.Yes;
            this.btnPokracovat.Location = new Point(356, 8);
            this.btnPokracovat.Size = new Size(100, 25);
            this.btnPokracovat.Name = "btnPokracovat";
            this.btnPokracovat.Text = "Pokračovat";
            this.btnPokracovat.TabIndex = 0;
            // 
            // btnZrusit
            // 
            this.btnZrusit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnZrusit.DialogResult = DialogResult.Cancel;
            this.btnZrusit.Location = new Point(462, 8);
            this.btnZrusit.Size = new Size(100, 25);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.TabIndex = 1;
            // 
            // InformationForm
            // 
            this.AcceptButton = this.btnPokracovat;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new Size(570, 260);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "InformationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Informace";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
