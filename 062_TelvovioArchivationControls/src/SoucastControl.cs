/*
 * Wraps the editor for a tSoucast's evidence data and keeps a stable ID for it. m_oHodnota holds
 * the ID between calls. InitControls sets that ID from the incoming value or generates a new one,
 * and ConstructData copies it into each object it builds. The Hodnota getter writes the built
 * object back into m_oHodnota, so later reads keep the same ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
    public class SoucastControl : NsesssControlBase
    {
        private IContainer components;
        private ContextMenuStrip cmnuListDokumenty;
        private ToolStripMenuItem cmnuListDokumentyPridat;
        private GMenuStrip m_oMenuBar;
        private GButtonStrip m_oButtonBar;
        private TabPage tabEvidencniUdaje;
        private EvidencniUdajeSoucastiControl evidencniUdajeSoucastiControl;
        private TabControl tabControl;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tSoucast Hodnota
        {
            get
            {
                // The built value is stored on every read that returns one. This lets an ID generated on the first
                // read be reused by later reads instead of changing each time.
                tSoucast oData = ConstructData();
                if (oData != null)
                {
                    m_oHodnota = oData;
                }
                return oData;
            }
            set
            {
                InitControls(value);
            }
        }

        /// <summary>
        /// Starts as an empty tSoucast, so before any value is set its ID is empty and the first
        /// build generates one.
        /// </summary>
        tSoucast m_oHodnota = new tSoucast();

        /// <summary>
        /// A disabled control yields null and leaves m_oHodnota untouched. The ID comes from
        /// m_oHodnota when it has one, and otherwise is a new dmdid identifier from the context.
        /// The evidence data come from the child control.
        /// </summary>
        private tSoucast ConstructData()
        {
            if (!this.Enabled)
            {
                return null;
            }

            tSoucast oSoucast = new tSoucast();

            if (String.IsNullOrEmpty(m_oHodnota.ID))
            {
                oSoucast.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            }
            else
            {
                oSoucast.ID = m_oHodnota.ID;
            }
            tEvidencniUdajeSoucasti oEvidencni = evidencniUdajeSoucastiControl.Hodnota;
            oSoucast.EvidencniUdaje = oEvidencni;

            return oSoucast;
        }

        /// <summary>
        /// Every path sets m_oHodnota.ID. Null input, or input with an empty ID, gets a newly
        /// generated dmdid identifier, so clearing the control also gives it a new ID. Only the ID
        /// is taken from the input; the rest goes to the child control.
        /// </summary>
        private void InitControls(tSoucast hodnota)
        {
            if(hodnota == null)
            {
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
                evidencniUdajeSoucastiControl.Hodnota = null;
            }
            else
            {
                if (String.IsNullOrEmpty(hodnota.ID))
                {
                    m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
                }
                else
                {
                    m_oHodnota.ID = hodnota.ID;
                }
                evidencniUdajeSoucastiControl.Hodnota = hodnota.EvidencniUdaje;
            }
        }

        public SoucastControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The components container created here is disposed in Dispose, and the context menu is
        /// registered with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SoucastControl));
            this.cmnuListDokumenty = new ContextMenuStrip(this.components);
            this.cmnuListDokumentyPridat = new ToolStripMenuItem();
            this.m_oMenuBar = new GMenuStrip();
            this.m_oButtonBar = new GButtonStrip();
            this.tabEvidencniUdaje = new TabPage();
            this.evidencniUdajeSoucastiControl = new EvidencniUdajeSoucastiControl();
            this.tabControl = new TabControl();
            this.cmnuListDokumenty.SuspendLayout();
            this.tabEvidencniUdaje.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            this.cmnuListDokumenty.Items.AddRange(new ToolStripItem[] { this.cmnuListDokumentyPridat });
            this.cmnuListDokumenty.Name = "cmnuListDokumenty";
            resources.ApplyResources(this.cmnuListDokumenty, "cmnuListDokumenty");
            this.cmnuListDokumentyPridat.Name = "cmnuListDokumentyPridat";
            resources.ApplyResources(this.cmnuListDokumentyPridat, "cmnuListDokumentyPridat");
            resources.ApplyResources(this.m_oMenuBar, "m_oMenuBar");
            this.m_oMenuBar.ImageScalingSize = new Size(22, 22);
            this.m_oMenuBar.Name = "m_oMenuBar";
            resources.ApplyResources(this.m_oButtonBar, "m_oButtonBar");
            this.m_oButtonBar.GripStyle = ToolStripGripStyle.Hidden;
            this.m_oButtonBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.m_oButtonBar.Name = "m_oButtonBar";
            this.m_oButtonBar.TabStop = true;
            this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeSoucastiControl);
            resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
            this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
            this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.evidencniUdajeSoucastiControl, "evidencniUdajeSoucastiControl");
            this.evidencniUdajeSoucastiControl.Name = "evidencniUdajeSoucastiControl";
            this.evidencniUdajeSoucastiControl.Povinny = true;
            this.tabControl.Controls.Add(this.tabEvidencniUdaje);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.Controls.Add(this.tabControl);
            this.Name = "SoucastControl";
            resources.ApplyResources(this, "$this");
            this.cmnuListDokumenty.ResumeLayout(false);
            this.tabEvidencniUdaje.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
