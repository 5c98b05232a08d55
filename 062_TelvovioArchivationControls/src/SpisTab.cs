/*
 * Hosts one SpisControl inside the panels inherited from GTab and exposes it as the edited Spis.
 * Hodnota, ReadOnly and Valid pass through to that child control, and ReadOnly also shows or hides
 * the inherited Save and OK buttons. Both OK and Save end in OnOkClick. OnOkClick lets the base
 * handling go ahead only when the context's KontrolaDat flag is off or the child control reports
 * valid data.
 */
namespace Telvovio.Archivation.Controls
{
    using Telvovio.General;
    using Telvovio.Wfl.Interface;
    using Telvovio.Wfl.Interface.NsesssV2;
    using Telvovio.WinForms.Gui;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SpisTab : GTab, INsesssControlInterface
    {
        /// <summary>
        /// Set by the constructor and read through Context. OnOkClick uses its KontrolaDat flag to
        /// decide whether validity is checked.
        /// </summary>
        private EditedMetsContext m_oContext;
        private Spis m_oHodnota = new Spis();
        private IContainer components;
        private ContextMenuStrip cmnuListDokumenty;
        private ToolStripMenuItem cmnuListDokumentyPridat;
        private GMenuStrip m_oMenuBar;
        private GButtonStrip m_oButtonBar;
        /// <summary>
        /// Holds the edited value and the read-only state that Hodnota, ReadOnly and Valid pass
        /// through.
        /// </summary>
        private SpisControl spisControl;

        /// <summary>
        /// InitializeComponent must run before Hodnota and ReadOnly are assigned, because both
        /// setters write to spisControl, which is created there. ReadOnly is assigned last, so it
        /// overrides the SaveVisible = true set during initialization.
        /// </summary>
        public SpisTab(Spis spis, bool readOnly, EditedMetsContext context)
        {
            this.m_oContext = context;
            this.InitializeComponent();
            this.Hodnota = spis;
            this.ReadOnly = readOnly;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SpisTab));
            this.cmnuListDokumenty = new ContextMenuStrip(this.components);
            this.cmnuListDokumentyPridat = new ToolStripMenuItem();
            this.m_oMenuBar = new GMenuStrip();
            this.m_oButtonBar = new GButtonStrip();
            this.spisControl = new SpisControl();
            this.panelMain.SuspendLayout();
            this.m_oPanelTop1.SuspendLayout();
            this.m_oPanelRight.SuspendLayout();
            this.cmnuListDokumenty.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            this.panelMain.Controls.Add(this.spisControl);
            manager.ApplyResources(this.panelMain, "panelMain");
            this.m_oPanelTop1.Controls.Add(this.m_oMenuBar);
            manager.ApplyResources(this.m_oPanelTop1, "m_oPanelTop1");
            manager.ApplyResources(this.m_oPanelTop2, "m_oPanelTop2");
            this.m_oPanelRight.CausesValidation = false;
            this.m_oPanelRight.Controls.Add(this.m_oButtonBar);
            manager.ApplyResources(this.m_oPanelRight, "m_oPanelRight");
            this.cmnuListDokumenty.Items.AddRange(new ToolStripItem[] { this.cmnuListDokumentyPridat });
            this.cmnuListDokumenty.Name = "cmnuListDokumenty";
            manager.ApplyResources(this.cmnuListDokumenty, "cmnuListDokumenty");
            this.cmnuListDokumentyPridat.Name = "cmnuListDokumentyPridat";
            manager.ApplyResources(this.cmnuListDokumentyPridat, "cmnuListDokumentyPridat");
            manager.ApplyResources(this.m_oMenuBar, "m_oMenuBar");
            this.m_oMenuBar.ImageScalingSize = new Size(0x16, 0x16);
            this.m_oMenuBar.Name = "m_oMenuBar";
            manager.ApplyResources(this.m_oButtonBar, "m_oButtonBar");
            this.m_oButtonBar.GripStyle = ToolStripGripStyle.Hidden;
            this.m_oButtonBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.m_oButtonBar.Name = "m_oButtonBar";
            manager.ApplyResources(this.spisControl, "spisControl");
            this.spisControl.Name = "spisControl";
            this.spisControl.Povinny = false;
            this.spisControl.ReadOnly = false;
            base.ButtonBar = this.m_oButtonBar;
            base.GuiId = "GDEV00N0B7NU";
            base.Id = 0x5a0e;
            base.MenuBar = this.m_oMenuBar;
            base.MenuBarVisible = false;
            base.Name = "SpisTab";
            base.SaveVisible = true;
            manager.ApplyResources(this, "$this");
            base.Controls.SetChildIndex(this.m_oPanelTop1, 0);
            base.Controls.SetChildIndex(this.m_oPanelTop2, 0);
            base.Controls.SetChildIndex(this.m_oPanelRight, 0);
            base.Controls.SetChildIndex(this.panelMain, 0);
            this.panelMain.ResumeLayout(false);
            this.m_oPanelTop1.ResumeLayout(false);
            this.m_oPanelTop1.PerformLayout();
            this.m_oPanelRight.ResumeLayout(false);
            this.m_oPanelRight.PerformLayout();
            this.cmnuListDokumenty.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void Validovat()
        {
        }

        protected override void OnOkClick()
        {
            // With KontrolaDat on and Valid false, base.OnOkClick is not called, so the click does
            // nothing from here.
            if (this.Context.KontrolaDat)
            {
                if (this.Valid)
                {
                    base.OnOkClick();
                }
            }
            else
            {
                base.OnOkClick();
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Save goes through OnOkClick, so it runs the KontrolaDat check as well.
            this.OnOkClick();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Spis Hodnota
        {
            get
            {
                return this.spisControl.Hodnota;
            }
            set
            {
                this.spisControl.Hodnota = value;
            }
        }

        public bool Povinny { get; set; }

        public bool ReadOnly
        {
            get
            {
                return this.spisControl.ReadOnly;
            }
            set
            {
                // For example, ReadOnly = true gives SaveVisible = false and OkVisible = false.
                // The getter reads only the child's flag.
                this.spisControl.ReadOnly = value;
                base.SaveVisible = !value;
                base.OkVisible = !value;
            }
        }

        public bool Valid
        {
            get
            {
                this.Validovat();
                return this.spisControl.Valid;
            }
        }

        public EditedMetsContext Context
        {
            get
            {
                return this.m_oContext;
            }
        }
    }
}
