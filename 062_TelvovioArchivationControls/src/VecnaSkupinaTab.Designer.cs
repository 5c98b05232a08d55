namespace Telvovio.Archivation.Controls
{
  partial class VecnaSkupinaTab
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VecnaSkupinaTab));
      this.vecnaSkupinaControl = new Telvovio.Archivation.Controls.VecnaSkupinaControl();
      this.m_oMenuBar = new Telvovio.WinForms.Gui.GMenuStrip();
      this.m_oButtonBar = new Telvovio.WinForms.Gui.GButtonStrip();
      this.m_oPanelTop1.SuspendLayout();
      this.m_oPanelRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // panelMain
      // 
      resources.ApplyResources(this.panelMain, "panelMain");
      // 
      // m_oPanelTop1
      // 
      this.m_oPanelTop1.Controls.Add(this.m_oMenuBar);
      resources.ApplyResources(this.m_oPanelTop1, "m_oPanelTop1");
      // 
      // m_oPanelTop2
      // 
      resources.ApplyResources(this.m_oPanelTop2, "m_oPanelTop2");
      // 
      // m_oPanelRight
      // 
      this.m_oPanelRight.CausesValidation = false;
      this.m_oPanelRight.Controls.Add(this.m_oButtonBar);
      resources.ApplyResources(this.m_oPanelRight, "m_oPanelRight");
      // 
      // vecnaSkupinaControl
      // 
      resources.ApplyResources(this.vecnaSkupinaControl, "vecnaSkupinaControl");
      this.vecnaSkupinaControl.Name = "vecnaSkupinaControl";
      this.vecnaSkupinaControl.Povinny = true;
      // 
      // m_oMenuBar
      // 
      resources.ApplyResources(this.m_oMenuBar, "m_oMenuBar");
      this.m_oMenuBar.ImageScalingSize = new System.Drawing.Size(22, 22);
      this.m_oMenuBar.Name = "m_oMenuBar";
      // 
      // m_oButtonBar
      // 
      resources.ApplyResources(this.m_oButtonBar, "m_oButtonBar");
      this.m_oButtonBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.m_oButtonBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
      this.m_oButtonBar.Name = "m_oButtonBar";
      // 
      // VecnaSkupinaTab
      // 
      this.ButtonBar = this.m_oButtonBar;
      this.Controls.Add(this.vecnaSkupinaControl);
      this.GuiId = "GDEV00N0B7RA";
      this.Id = 69795;
      this.MenuBar = this.m_oMenuBar;
      this.MenuBarVisible = false;
      this.Name = "VecnaSkupinaTab";
      this.SaveEnabled = false;
      resources.ApplyResources(this, "$this");
      this.ToolBarVisible = false;
      this.Controls.SetChildIndex(this.m_oPanelTop1, 0);
      this.Controls.SetChildIndex(this.m_oPanelTop2, 0);
      this.Controls.SetChildIndex(this.m_oPanelRight, 0);
      this.Controls.SetChildIndex(this.panelMain, 0);
      this.Controls.SetChildIndex(this.vecnaSkupinaControl, 0);
      this.m_oPanelTop1.ResumeLayout(false);
      this.m_oPanelTop1.PerformLayout();
      this.m_oPanelRight.ResumeLayout(false);
      this.m_oPanelRight.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private VecnaSkupinaControl vecnaSkupinaControl;
    private Telvovio.WinForms.Gui.GMenuStrip m_oMenuBar;
    private Telvovio.WinForms.Gui.GButtonStrip m_oButtonBar;

  }
}
