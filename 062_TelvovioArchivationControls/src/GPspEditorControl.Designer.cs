namespace Telvovio.Archivation.Controls
{
    partial class GPspEditorControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GPspEditorControl));
            this.cmbTyp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJmeno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbSoubory = new System.Windows.Forms.GroupBox();
            this.pspFilesEditControl1 = new Telvovio.Archivation.Controls.PspFilesEditControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gbDcTags = new System.Windows.Forms.GroupBox();
            this.dublinCoreTagsEditor = new Telvovio.Archivation.Controls.DublinCoreTagsEditor();
            this.panel1.SuspendLayout();
            this.gbSoubory.SuspendLayout();
            this.gbDcTags.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTyp
            // 
            this.cmbTyp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTyp, "cmbTyp");
            this.cmbTyp.Name = "cmbTyp";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtJmeno);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbTyp);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txtJmeno
            // 
            resources.ApplyResources(this.txtJmeno, "txtJmeno");
            this.txtJmeno.Name = "txtJmeno";
            this.txtJmeno.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gbSoubory
            // 
            this.gbSoubory.Controls.Add(this.pspFilesEditControl1);
            resources.ApplyResources(this.gbSoubory, "gbSoubory");
            this.gbSoubory.Name = "gbSoubory";
            this.gbSoubory.TabStop = false;
            // 
            // pspFilesEditControl1
            // 
            resources.ApplyResources(this.pspFilesEditControl1, "pspFilesEditControl1");
            this.pspFilesEditControl1.Name = "pspFilesEditControl1";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // gbDcTags
            // 
            this.gbDcTags.Controls.Add(this.dublinCoreTagsEditor);
            resources.ApplyResources(this.gbDcTags, "gbDcTags");
            this.gbDcTags.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbDcTags.Name = "gbDcTags";
            this.gbDcTags.TabStop = false;
            // 
            // dublinCoreTagsEditor
            // 
            resources.ApplyResources(this.dublinCoreTagsEditor, "dublinCoreTagsEditor");
            this.dublinCoreTagsEditor.Name = "dublinCoreTagsEditor";
            // 
            // GPspEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDcTags);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gbSoubory);
            this.Controls.Add(this.panel1);
            this.Name = "GPspEditorControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbSoubory.ResumeLayout(false);
            this.gbDcTags.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmbTyp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbSoubory;
        private PspFilesEditControl pspFilesEditControl1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox gbDcTags;
        private DublinCoreTagsEditor dublinCoreTagsEditor;
        private System.Windows.Forms.TextBox txtJmeno;
        private System.Windows.Forms.Label label2;
    }
}
