namespace Telvovio.Archivation.Controls
{
    partial class NsesssControlBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NsesssControlBase));
            this.SuspendLayout();
            // 
            // NsesssControlBase
            // 
            this.Name = "NsesssControlBase";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
    }
}
