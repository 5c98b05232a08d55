namespace Telvovio.Archivation.Controls
{
    partial class DublinCoreTagsEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DublinCoreTagsEditor));
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.listTags = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnNovy = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSmazat = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZeSouboru = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cntrlDublinCoreMetadata = new Telvovio.Archivation.Controls.DublinCoreMetadataControl();
            this.pnlFillTop = new System.Windows.Forms.Panel();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlLeft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFillTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.listTags);
            this.pnlLeft.Controls.Add(this.panel2);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // listTags
            // 
            resources.ApplyResources(this.listTags, "listTags");
            this.listTags.FormattingEnabled = true;
            this.listTags.Name = "listTags";
            this.listTags.SelectedIndexChanged += new System.EventHandler(this.listTags_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mainToolStrip);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNovy,
            this.tsbtnSmazat,
            this.tsbtnZeSouboru});
            resources.ApplyResources(this.mainToolStrip, "mainToolStrip");
            this.mainToolStrip.Name = "mainToolStrip";
            // 
            // tsbtnNovy
            // 
            this.tsbtnNovy.Image = global::Telvovio.Archivation.Controls.Properties.Resources.Icons__Gin__plus;
            resources.ApplyResources(this.tsbtnNovy, "tsbtnNovy");
            this.tsbtnNovy.Name = "tsbtnNovy";
            this.tsbtnNovy.Click += new System.EventHandler(this.tsbtnNovy_Click);
            // 
            // tsbtnSmazat
            // 
            this.tsbtnSmazat.Image = global::Telvovio.Archivation.Controls.Properties.Resources.Icons__Gin__vymazat;
            resources.ApplyResources(this.tsbtnSmazat, "tsbtnSmazat");
            this.tsbtnSmazat.Name = "tsbtnSmazat";
            this.tsbtnSmazat.Click += new System.EventHandler(this.tsbtnSmazat_Click);
            // 
            // tsbtnZeSouboru
            // 
            this.tsbtnZeSouboru.Image = global::Telvovio.Archivation.Controls.Properties.Resources.Icons__Gin__slozka;
            resources.ApplyResources(this.tsbtnZeSouboru, "tsbtnZeSouboru");
            this.tsbtnZeSouboru.Name = "tsbtnZeSouboru";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cntrlDublinCoreMetadata);
            this.panel1.Controls.Add(this.pnlFillTop);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cntrlDublinCoreMetadata
            // 
            resources.ApplyResources(this.cntrlDublinCoreMetadata, "cntrlDublinCoreMetadata");
            this.cntrlDublinCoreMetadata.Name = "cntrlDublinCoreMetadata";
            // 
            // pnlFillTop
            // 
            this.pnlFillTop.Controls.Add(this.btnUlozit);
            this.pnlFillTop.Controls.Add(this.txtName);
            this.pnlFillTop.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlFillTop, "pnlFillTop");
            this.pnlFillTop.Name = "pnlFillTop";
            // 
            // btnUlozit
            // 
            resources.ApplyResources(this.btnUlozit, "btnUlozit");
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // DublinCoreTagsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLeft);
            this.Name = "EditorPspControl";
            this.pnlLeft.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlFillTop.ResumeLayout(false);
            this.pnlFillTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel panel1;
        private DublinCoreMetadataControl cntrlDublinCoreMetadata;
        private System.Windows.Forms.Panel pnlFillTop;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listTags;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnNovy;
        private System.Windows.Forms.ToolStripButton tsbtnSmazat;
        private System.Windows.Forms.ToolStripButton tsbtnZeSouboru;
        private System.Windows.Forms.Button btnUlozit;
    }
}
