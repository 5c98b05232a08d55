/*
 * Edits a component's registry data (tEvidencniUdajeKomponenty) in a tabbed WinForms user control,
 * with Hodnota as the single entry point. Reading Hodnota gathers identification, description,
 * classification, manipulation and conversion data from the child controls into a new model.
 * Writing Hodnota pushes each part of a model back into those controls. A disabled control reads
 * as null. The checkable group box on the manipulation tab controls whether the security-element
 * verification list is enabled and required, and loading a model sets the box from whether
 * Manipulace is present.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.WinForms.Controls;
//using Telvovio.Wfl.Interface.Common;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
//using Telvovio.Wfl.Interface.FormData;
//using Telvovio.Pdu.Interface.Nsesss;

namespace Telvovio.Archivation.Controls
{
    public class EvidencniUdajeKomponentyControl : Telvovio.Archivation.Controls.NsesssControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlEvidencniUdaje;
        private System.Windows.Forms.TabPage tabIdentifikace;
        private IdentifikaceControl identifikaceControl;
        private System.Windows.Forms.TabPage tabPage3;
        private PopisKomponentyControl popisKomponentyControl;
        private System.Windows.Forms.TabPage tabPage1;
        private TrideniControl trideniControl;
        private System.Windows.Forms.TabPage tabManipulace;
        private System.Windows.Forms.TabPage tabPrevod;
        private OvereniBezpecnostnihoPrvkuSeznamControl overeniBezpecnostnihoPrvkuSeznamControl;
        /// <summary>
        /// Starts unchecked in InitializeComponent, so the verification list is not required until
        /// the box is ticked or a model with Manipulace is loaded.
        /// </summary>
        private Telvovio.WinForms.Controls.GCheckableGroupBox gbOvereniBezpecnostnihoPrvku;
        private PrevodKomponentyControl prevodKomponenty;

        /// <summary>
        	/// Hlavní uživatelský vstup zastoupený Formuláøovým modelem tabulky "Evidenèní údaje komponenty".
        	/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tEvidencniUdajeKomponenty Hodnota
        {
            get
            {
                // Every read builds a new model from the current control values, so changing a
                // returned object does not change what the controls show.
                return this.ConstructData();
            }
            set
            {
                this.InitControls(value);
            }
        }

        /// <summary>
        /// Sestaví formulářový model evidenčních údajů komponenty z hodnot ovládacích prvků.
        /// </summary>
        /// <returns>Formulářový model, nebo null, pokud je ovládací prvek zakázán</returns>
        private tEvidencniUdajeKomponenty ConstructData()
        {
            // A disabled control reports no data at all, even when its children still hold values.
            if (!this.Enabled)
                return null;

            tEvidencniUdajeKomponenty t = new tEvidencniUdajeKomponenty();

            t.Identifikace = this.identifikaceControl.Hodnota;
            t.Popis = this.popisKomponentyControl.Hodnota;

            // Classification is rebuilt from three separate properties of trideniControl, so an
            // enabled control always returns a non-null Trideni.
            tTrideni trideni = new tTrideni();

            trideni.Oduvodneni = this.trideniControl.Oduvodneni;
            trideni.PlneUrcenySpisovyZnak = this.trideniControl.PlneUrcenySpisovyZnak;
            trideni.JednoduchySpisovyZnak = this.trideniControl.JednoduchySpisovyZnak;
            t.Trideni = trideni;

            // Read from the verification list whatever the group box state; what it returns while
            // disabled depends on that list's own Hodnota.
            t.Manipulace = this.overeniBezpecnostnihoPrvkuSeznamControl.Hodnota;

            t.Prevod = this.prevodKomponenty.Hodnota;

            return t;
        }

        /// <summary>
        /// Rozdìlí formuláøový model (hodnotu) na jednotlivá data a tato data pøiøadí pøíslušným ovládacím prvkùm.
        /// </summary>
        /// <param name="hodnota">formuláøový model (hodnota)</param>
        private void InitControls(tEvidencniUdajeKomponenty hodnota)
        {
            // A null model only clears the values; the group box check and the list's Enabled
            // state keep their previous settings.
            if (hodnota == null)
            {
                this.identifikaceControl.Hodnota = null;
                this.popisKomponentyControl.Hodnota = null;
                this.trideniControl.Oduvodneni = null;
                this.trideniControl.PlneUrcenySpisovyZnak = null;
                this.trideniControl.JednoduchySpisovyZnak = null;
                this.overeniBezpecnostnihoPrvkuSeznamControl.Hodnota = null;
                this.prevodKomponenty.Hodnota = null;
            }
            else
            {
                this.identifikaceControl.Hodnota = hodnota.Identifikace;
                this.popisKomponentyControl.Hodnota = hodnota.Popis;
                // A non-null model must carry a non-null Trideni, because its three fields are
                // read directly.
                this.trideniControl.Oduvodneni = hodnota.Trideni.Oduvodneni;
                this.trideniControl.PlneUrcenySpisovyZnak = hodnota.Trideni.PlneUrcenySpisovyZnak;
                this.trideniControl.JednoduchySpisovyZnak = hodnota.Trideni.JednoduchySpisovyZnak;

                this.overeniBezpecnostnihoPrvkuSeznamControl.Hodnota = hodnota.Manipulace;
                // This chained assignment sets Enabled and Checked together, and both become true
                // only when Manipulace is present. For example, a model with Manipulace = null
                // leaves the list disabled and the box unchecked.
                this.overeniBezpecnostnihoPrvkuSeznamControl.Enabled = this.gbOvereniBezpecnostnihoPrvku.Checked
                    = hodnota.Manipulace != null;
                this.prevodKomponenty.Hodnota = hodnota.Prevod;
            }
        }

        public EvidencniUdajeKomponentyControl()
        {
            InitializeComponent();
        }

        private void gbOvereniBezpecnostnihoPrvku_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box makes the list both enabled and mandatory, and unticking reverses
            // both, so Povinny and Enabled stay equal after each toggle.
            this.overeniBezpecnostnihoPrvkuSeznamControl.Povinny =
                this.overeniBezpecnostnihoPrvkuSeznamControl.Enabled = this.gbOvereniBezpecnostnihoPrvku.Checked;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose call, not on the finalizer
            // path.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeKomponentyControl));
            this.tabControlEvidencniUdaje = new System.Windows.Forms.TabControl();
            this.tabIdentifikace = new System.Windows.Forms.TabPage();
            this.identifikaceControl = new IdentifikaceControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.popisKomponentyControl = new PopisKomponentyControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.trideniControl = new TrideniControl();
            this.tabManipulace = new System.Windows.Forms.TabPage();
            this.gbOvereniBezpecnostnihoPrvku = new Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.overeniBezpecnostnihoPrvkuSeznamControl = new OvereniBezpecnostnihoPrvkuSeznamControl();
            this.tabPrevod = new System.Windows.Forms.TabPage();
            this.prevodKomponenty = new PrevodKomponentyControl();
            this.tabControlEvidencniUdaje.SuspendLayout();
            this.tabIdentifikace.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabManipulace.SuspendLayout();
            this.gbOvereniBezpecnostnihoPrvku.SuspendLayout();
            this.tabPrevod.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlEvidencniUdaje
            // 
            this.tabControlEvidencniUdaje.Controls.Add(this.tabIdentifikace);
            this.tabControlEvidencniUdaje.Controls.Add(this.tabPage3);
            this.tabControlEvidencniUdaje.Controls.Add(this.tabPage1);
            this.tabControlEvidencniUdaje.Controls.Add(this.tabManipulace);
            this.tabControlEvidencniUdaje.Controls.Add(this.tabPrevod);
            resources.ApplyResources(this.tabControlEvidencniUdaje, "tabControlEvidencniUdaje");
            this.tabControlEvidencniUdaje.Name = "tabControlEvidencniUdaje";
            this.tabControlEvidencniUdaje.SelectedIndex = 0;
            // 
            // tabIdentifikace
            // 
            resources.ApplyResources(this.tabIdentifikace, "tabIdentifikace");
            this.tabIdentifikace.BackColor = System.Drawing.SystemColors.Window;
            this.tabIdentifikace.Controls.Add(this.identifikaceControl);
            this.tabIdentifikace.Name = "tabIdentifikace";
            // 
            // identifikaceControl
            // 
            this.identifikaceControl.DetailVisible = false;
            resources.ApplyResources(this.identifikaceControl, "identifikaceControl");
            this.identifikaceControl.Name = "identifikaceControl";
            this.identifikaceControl.Povinny = true;
            this.identifikaceControl.ReadOnly = false;
            this.identifikaceControl.ZeSouboruVisible = false;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage3.Controls.Add(this.popisKomponentyControl);
            this.tabPage3.Name = "tabPage3";
            // 
            // popisKomponentyControl
            // 
            resources.ApplyResources(this.popisKomponentyControl, "popisKomponentyControl");
            this.popisKomponentyControl.Name = "popisKomponentyControl";
            this.popisKomponentyControl.Povinny = true;
            this.popisKomponentyControl.ReadOnly = false;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.trideniControl);
            this.tabPage1.Name = "tabPage1";
            // 
            // trideniControl
            // 
            resources.ApplyResources(this.trideniControl, "trideniControl");
            this.trideniControl.Name = "trideniControl";
            this.trideniControl.Povinny = true;
            this.trideniControl.ReadOnly = false;
            // 
            // tabManipulace
            // 
            resources.ApplyResources(this.tabManipulace, "tabManipulace");
            this.tabManipulace.Controls.Add(this.gbOvereniBezpecnostnihoPrvku);
            this.tabManipulace.Name = "tabManipulace";
            this.tabManipulace.UseVisualStyleBackColor = true;
            // 
            // gbOvereniBezpecnostnihoPrvku
            // 
            this.gbOvereniBezpecnostnihoPrvku.Checked = false;
            this.gbOvereniBezpecnostnihoPrvku.Controls.Add(this.overeniBezpecnostnihoPrvkuSeznamControl);
            resources.ApplyResources(this.gbOvereniBezpecnostnihoPrvku, "gbOvereniBezpecnostnihoPrvku");
            this.gbOvereniBezpecnostnihoPrvku.Name = "gbOvereniBezpecnostnihoPrvku";
            this.gbOvereniBezpecnostnihoPrvku.TabStop = false;
            this.gbOvereniBezpecnostnihoPrvku.CheckedChanged += new System.EventHandler(this.gbOvereniBezpecnostnihoPrvku_CheckedChanged);
            // 
            // overeniBezpecnostnihoPrvkuSeznamControl
            // 
            this.overeniBezpecnostnihoPrvkuSeznamControl.DetailVisible = false;
            resources.ApplyResources(this.overeniBezpecnostnihoPrvkuSeznamControl, "overeniBezpecnostnihoPrvkuSeznamControl");
            this.overeniBezpecnostnihoPrvkuSeznamControl.Name = "overeniBezpecnostnihoPrvkuSeznamControl";
            this.overeniBezpecnostnihoPrvkuSeznamControl.Povinny = false;
            this.overeniBezpecnostnihoPrvkuSeznamControl.ReadOnly = false;
            this.overeniBezpecnostnihoPrvkuSeznamControl.ZeSouboruVisible = false;
            // 
            // tabPrevod
            // 
            resources.ApplyResources(this.tabPrevod, "tabPrevod");
            this.tabPrevod.Controls.Add(this.prevodKomponenty);
            this.tabPrevod.Name = "tabPrevod";
            this.tabPrevod.UseVisualStyleBackColor = true;
            // 
            // prevodKomponenty
            // 
            this.prevodKomponenty.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.prevodKomponenty, "prevodKomponenty");
            this.prevodKomponenty.Name = "prevodKomponenty";
            this.prevodKomponenty.Povinny = false;
            this.prevodKomponenty.ReadOnly = false;
            // 
            // EvidencniUdajeKomponentyControl
            // 
            this.Controls.Add(this.tabControlEvidencniUdaje);
            this.Name = "EvidencniUdajeKomponentyControl";
            resources.ApplyResources(this, "$this");
            this.tabControlEvidencniUdaje.ResumeLayout(false);
            this.tabIdentifikace.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabManipulace.ResumeLayout(false);
            this.tabManipulace.PerformLayout();
            this.gbOvereniBezpecnostnihoPrvku.ResumeLayout(false);
            this.tabPrevod.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
