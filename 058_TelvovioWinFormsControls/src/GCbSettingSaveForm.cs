/*
 * Modal dialog that asks for a setting name and a checkbox choice, both exposed as public fields.
 * OK stays enabled only while the name text is non-empty; this is checked when the dialog is first
 * shown and again on every input change. OK and Cancel close the dialog with their DialogResult
 * and are also bound to Enter and Escape.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Form pro ulozeni nastaveni polozek formulare
    /// </summary>
    public class GCbSettingSaveForm : GForm
    {

        private System.ComponentModel.IContainer components;

        private FlowLayoutPanel flowLayoutPanel2;
        private GButton btCancel;
        private GButton btOk;
        /// <summary>
        /// Check box pro nastaveni z defaultnim nastavenim formulare
        /// </summary>
        public GCheckBox gCheckBox1;
        /// <summary>
        /// text box pro nazev nastaveni
        /// </summary>
        public GLabeledTextBox gLabeledTextBox1;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GCbSettingSaveForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that fonts applied from resources there are not
            // applied over the bold style.
            btOk.Font = new Font(btOk.Font, FontStyle.Bold);
            btCancel.Font = new Font(btCancel.Font, FontStyle.Bold);
            // Gives the name box focus so typing can start at once.
            gLabeledTextBox1.Select();
        }

        private void gLabeledTextBox1_InputChanged(object sender, System.EventArgs e)
        {
            // Checks only length, so a name of one space (length 1) still enables OK.
            btOk.Enabled = gLabeledTextBox1.Text.Length > 0;
        }

        private void GCbSettingSaveForm_Shown(object sender, System.EventArgs e)
        {
            // Repeats the check so OK matches text set before the dialog appears, without waiting
            // for an input change.
            btOk.Enabled = gLabeledTextBox1.Text.Length > 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GCbSettingSaveForm));
            flowLayoutPanel2 = new FlowLayoutPanel();
            btCancel = new GButton();
            btOk = new GButton();
            gCheckBox1 = new GCheckBox();
            gLabeledTextBox1 = new GLabeledTextBox();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
            flowLayoutPanel2.Controls.Add(btCancel);
            flowLayoutPanel2.Controls.Add(btOk);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btCancel
            // 
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(btCancel, "btCancel");
            btCancel.Name = "btCancel";
            btCancel.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(btOk, "btOk");
            btOk.Name = "btOk";
            btOk.UseVisualStyleBackColor = true;
            // 
            // gCheckBox1
            // 
            resources.ApplyResources(gCheckBox1, "gCheckBox1");
            gCheckBox1.Name = "gCheckBox1";
            // 
            // gLabeledTextBox1
            // 
            resources.ApplyResources(gLabeledTextBox1, "gLabeledTextBox1");
            gLabeledTextBox1.Name = "gLabeledTextBox1";
            gLabeledTextBox1.InputChanged += gLabeledTextBox1_InputChanged;
            // 
            // GCbSettingSaveForm
            // 
            AcceptButton = btOk;
            CancelButton = btCancel;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(gLabeledTextBox1);
            Controls.Add(gCheckBox1);
            Controls.Add(flowLayoutPanel2);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GCbSettingSaveForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Shown += GCbSettingSaveForm_Shown;
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
