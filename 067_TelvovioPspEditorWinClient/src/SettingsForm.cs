/*
 * A dialog that edits the directory PspEditorForm offers as the starting folder for saving
 * packages. The text box is filled from Settings when the form is created, and the value is
 * written and saved only on OK; Cancel discards the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.PspEditor.WinClient.Properties;

namespace Telvovio.PspEditor.WinClient
{
    /// <summary>
    /// Nastaveni aplikace (uklada Properties.Settings).
    /// </summary>
    public class SettingsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblVystupniAdresar;
        private TextBox txtVystupniAdresar;
        private Button btnVybrat;
        private Button btnOk;
        private Button btnZrusit;

        public SettingsForm()
        {
            InitializeComponent();

            this.txtVystupniAdresar.Text = Settings.Default.VystupniAdresar;
        }

        private void btnVybrat_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog oDir = new FolderBrowserDialog())
            {
                // The folder browser opens at whatever path is currently typed.
                oDir.SelectedPath = this.txtVystupniAdresar.Text;
                if (oDir.ShowDialog() == DialogResult.OK)
                {
                    this.txtVystupniAdresar.Text = oDir.SelectedPath;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text is stored exactly as typed and not checked; PspEditorForm skips a value
            // whose directory does not exist.
            Settings.Default.VystupniAdresar = this.txtVystupniAdresar.Text;
            // Save persists the setting, so it is kept after the application restarts.
            Settings.Default.Save();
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
            this.lblVystupniAdresar = new Label();
            this.txtVystupniAdresar = new TextBox();
            this.btnVybrat = new Button();
            this.btnOk = new Button();
            this.btnZrusit = new Button();
            this.SuspendLayout();
            // 
            // lblVystupniAdresar
            // 
            this.lblVystupniAdresar.AutoSize = true;
            this.lblVystupniAdresar.Location = new Point(12, 15);
            this.lblVystupniAdresar.Name = "lblVystupniAdresar";
            this.lblVystupniAdresar.Text = "Adresář pro uložení PSP balíčků:";
            // 
            // txtVystupniAdresar
            // 
            this.txtVystupniAdresar.Location = new Point(12, 35);
            this.txtVystupniAdresar.Size = new Size(370, 20);
            this.txtVystupniAdresar.Name = "txtVystupniAdresar";
            this.txtVystupniAdresar.TabIndex = 0;
            // 
            // btnVybrat
            // 
            this.btnVybrat.Location = new Point(388, 33);
            this.btnVybrat.Size = new Size(30, 23);
            this.btnVybrat.Name = "btnVybrat";
            this.btnVybrat.Text = "...";
            this.btnVybrat.TabIndex = 1;
            this.btnVybrat.Click += new EventHandler(this.btnVybrat_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(236, 72);
            this.btnOk.Size = new Size(88, 25);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.TabIndex = 2;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnZrusit
            // 
            this.btnZrusit.DialogResult = DialogResult.Cancel;
            this.btnZrusit.Location = new Point(330, 72);
            this.btnZrusit.Size = new Size(88, 25);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.TabIndex = 3;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new Size(430, 110);
            this.Controls.Add(this.lblVystupniAdresar);
            this.Controls.Add(this.txtVystupniAdresar);
            this.Controls.Add(this.btnVybrat);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnZrusit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
