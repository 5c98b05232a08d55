//using Telvovio.Archivation.Context;
//using Telvovio.Controls;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Edits a Spis on two tabs: registration data in a nested control, and contained documents in
    /// a documents control marked required. Only the ID is kept in m_oHodnota. Everything else is
    /// read from and written to the child controls.
    /// </summary>
    public class SpisControl : NsesssControlBase
    {
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabEvidencniUdaje;
        private EvidencniUdajeSpisuControl evidencniUdajeSpisuControl;
        private TabPage tabObsahSpisu;
        private Panel pnlControl;
        private DokumentyControl dokumentyControl;
        private Panel pnlTop;

        public SpisControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda pro vyvolani pri nacitani dat
        /// </summary>
        /// <param name="spis"></param>
        /// <param name="readOnly"></param>
        public void LoadData(Spis spis, bool readOnly)
        {
            Hodnota = spis;
            ReadOnly = readOnly;
        }

        /// <summary>
        /// Holds the last known ID. The getter replaces this object with each constructed Spis, so
        /// repeated reads return the same ID rather than generating a new one.
        /// </summary>
        private Spis m_oHodnota = new Spis();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Spis Hodnota
        {
            get
            {
                m_oHodnota = ConstructData();
                return m_oHodnota;
            }
            set { InitControls(value); }
        }

        /// <summary>
        /// Z datoveho kontextu vytvori hodnotu prvku.
        /// </summary>
        /// <returns></returns>
        private Spis ConstructData()
        {
            Spis oHodnota = new Spis();

            // An ID is generated from the edited context only while none is held, for example on a
            // control that was never given a value. Otherwise the held ID is reused.
            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            }
            else
            {
                oHodnota.ID = m_oHodnota.ID;
            }

            // This control does not check Enabled, so it always returns a Spis built from both
            // child controls.
            oHodnota.Dokumenty = dokumentyControl.Hodnota;
            oHodnota.EvidencniUdaje = evidencniUdajeSpisuControl.Hodnota;

            return oHodnota;
        }

        /// <summary>
        /// Naplni kontroly z hodnoty
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(Spis hodnota)
        {
            // Null still gets a fresh ID, written into the held object, and clears both child
            // controls. The next read then yields an empty Spis with that new ID.
            if (hodnota == null)
            {
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
                evidencniUdajeSpisuControl.Hodnota = null;
                dokumentyControl.Hodnota = null;
                return;
            }

            // The passed object itself is not stored. Only its ID, or a generated one when that ID
            // is empty, is copied into the held value.
            if (string.IsNullOrEmpty(hodnota.ID))
            {
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            }
            else
            {
                m_oHodnota.ID = hodnota.ID;
            }

            evidencniUdajeSpisuControl.Hodnota = hodnota.EvidencniUdaje;
            dokumentyControl.Hodnota = hodnota.Dokumenty;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpisControl));
            this.tabControl = new TabControl();
            this.tabEvidencniUdaje = new TabPage();
            this.evidencniUdajeSpisuControl = new EvidencniUdajeSpisuControl();
            this.tabObsahSpisu = new TabPage();
            this.pnlControl = new Panel();
            this.dokumentyControl = new DokumentyControl();
            this.pnlTop = new Panel();
            this.tabControl.SuspendLayout();
            this.tabEvidencniUdaje.SuspendLayout();
            this.tabObsahSpisu.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabEvidencniUdaje);
            this.tabControl.Controls.Add(this.tabObsahSpisu);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabEvidencniUdaje
            // 
            this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeSpisuControl);
            resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
            this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
            this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
            // 
            // evidencniUdajeSpisuControl
            // 
            resources.ApplyResources(this.evidencniUdajeSpisuControl, "evidencniUdajeSpisuControl");
            this.evidencniUdajeSpisuControl.Name = "evidencniUdajeSpisuControl";
            this.evidencniUdajeSpisuControl.Povinny = true;
            // 
            // tabObsahSpisu
            // 
            this.tabObsahSpisu.Controls.Add(this.pnlControl);
            this.tabObsahSpisu.Controls.Add(this.pnlTop);
            resources.ApplyResources(this.tabObsahSpisu, "tabObsahSpisu");
            this.tabObsahSpisu.Name = "tabObsahSpisu";
            this.tabObsahSpisu.UseVisualStyleBackColor = true;
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.dokumentyControl);
            resources.ApplyResources(this.pnlControl, "pnlControl");
            this.pnlControl.Name = "pnlControl";
            // 
            // dokumentyControl
            // 
            this.dokumentyControl.DetailVisible = false;
            resources.ApplyResources(this.dokumentyControl, "dokumentyControl");
            this.dokumentyControl.Name = "dokumentyControl";
            this.dokumentyControl.Povinny = true;
            this.dokumentyControl.ZeSouboruVisible = false;
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // SpisControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Name = "SpisControl";
            this.tabControl.ResumeLayout(false);
            this.tabEvidencniUdaje.ResumeLayout(false);
            this.tabObsahSpisu.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
