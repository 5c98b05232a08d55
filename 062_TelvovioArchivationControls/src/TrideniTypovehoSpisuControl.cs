/*
 * Edits a tTrideniTypovehoSpisu: a parent subject group plus the justification and file-mark
 * values held by a TrideniControl. The subject group lives in m_oVecnaSkupina and changes only
 * through InitControls or a modal VecnaSkupinaTab opened by a button. The read-only identifier box
 * just shows the group's first identification. The Hodnota setter loads the group and text values,
 * and the getter builds a new object from them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    public class TrideniTypovehoSpisuControl : NsesssControlBase
    {
        /// <summary>
        /// The current subject group, set by InitControls or by an Ok close of the modal tab, and
        /// placed into MaterskaEntita on every enabled build.
        /// </summary>
        private tPlanVecnaSkupina m_oVecnaSkupina;
        private IContainer components;
        private GroupBox gbTrideni;
        private TrideniControl trideniControl;
        private GroupBox gbVecnaSkupina;
        private Button btnVecnaSkupina;
        private IdentifikatorControl identifikatorVecnaSkupina;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tTrideniTypovehoSpisu Hodnota
        {
            get
            {
                return ConstructData();
            }
            set
            {
                InitControls(value);
            }
        }

        /// <summary>
        /// Returns null when disabled. Every enabled build creates a MaterskaEntita wrapper, even
        /// when no subject group is chosen, in which case its VecnaSkupina is null.
        /// </summary>
        private tTrideniTypovehoSpisu ConstructData()
        {
            if (!this.Enabled)
            {
                return null;
            }

            tTrideniTypovehoSpisu oTrideni = new tTrideniTypovehoSpisu();
            tMaterskaEntitaTypovehoSpisu oMaterskaEntita = new tMaterskaEntitaTypovehoSpisu();
            oMaterskaEntita.VecnaSkupina = m_oVecnaSkupina;
            oTrideni.MaterskaEntita = oMaterskaEntita;
            oTrideni.Oduvodneni = trideniControl.Oduvodneni;
            oTrideni.PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak;
            oTrideni.JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak;

            return oTrideni;
        }

        /// <summary>
        /// Null clears the group and all three text values. For a non-null value, the group is
        /// taken from MaterskaEntita, and when it is present the identifier box shows element 0 of
        /// its Identifikace array.
        /// </summary>
        private void InitControls(tTrideniTypovehoSpisu hodnota)
        {
            if(hodnota == null)
            {
                m_oVecnaSkupina = null;
                identifikatorVecnaSkupina.Hodnota = null;
                trideniControl.Oduvodneni = null;
                trideniControl.PlneUrcenySpisovyZnak = null;
                trideniControl.JednoduchySpisovyZnak = null;
            }
            else
            {
                m_oVecnaSkupina = hodnota.MaterskaEntita.VecnaSkupina;
                if (m_oVecnaSkupina != null)
                {
                    identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
                }
                else
                {
                    identifikatorVecnaSkupina.Hodnota = null;
                }

                trideniControl.Oduvodneni = hodnota.Oduvodneni;
                trideniControl.PlneUrcenySpisovyZnak = hodnota.PlneUrcenySpisovyZnak;
                trideniControl.JednoduchySpisovyZnak = hodnota.JednoduchySpisovyZnak;
            }
        }

        public TrideniTypovehoSpisuControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the picker with the current group, this control's ReadOnly flag and its Context,
        /// as a modal window of the task that owns the enclosing GTab. The result is handled in the
        /// Closed handler.
        /// </summary>
        private void btnVecnaSkupina_Click(object sender, EventArgs e)
        {
            VecnaSkupinaTab oTab = new VecnaSkupinaTab(m_oVecnaSkupina, this.ReadOnly, this.Context);
            oTab.Closed += new EventHandler(VecnaSkupinaTabNovy_Closed);
            GTab.FindTab(this).Task.AddModalWin(oTab);
        }

        /// <summary>
        /// Only an Ok result replaces the group and refreshes the identifier box. Any other result
        /// keeps the previous group.
        /// </summary>
        void VecnaSkupinaTabNovy_Closed(object sender, EventArgs e)
        {
            if ((sender as VecnaSkupinaTab).TabResult == TabResultEnum.Ok)
            {
                m_oVecnaSkupina = (sender as VecnaSkupinaTab).Hodnota;
                identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
            }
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
        /// The identifier box is set read-only, so the button's picker is the way the user changes
        /// the group.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrideniTypovehoSpisuControl));
            this.gbTrideni = new GroupBox();
            this.trideniControl = new TrideniControl();
            this.gbVecnaSkupina = new GroupBox();
            this.btnVecnaSkupina = new Button();
            this.identifikatorVecnaSkupina = new IdentifikatorControl();
            this.gbTrideni.SuspendLayout();
            this.gbVecnaSkupina.SuspendLayout();
            this.SuspendLayout();
            this.gbTrideni.Controls.Add(this.trideniControl);
            this.gbTrideni.ForeColor = SystemColors.Desktop;
            resources.ApplyResources(this.gbTrideni, "gbTrideni");
            this.gbTrideni.Name = "gbTrideni";
            this.gbTrideni.TabStop = false;
            resources.ApplyResources(this.trideniControl, "trideniControl");
            this.trideniControl.ForeColor = SystemColors.ControlText;
            this.trideniControl.Name = "trideniControl";
            this.trideniControl.Povinny = true;
            this.gbVecnaSkupina.Controls.Add(this.btnVecnaSkupina);
            this.gbVecnaSkupina.Controls.Add(this.identifikatorVecnaSkupina);
            this.gbVecnaSkupina.ForeColor = SystemColors.Desktop;
            resources.ApplyResources(this.gbVecnaSkupina, "gbVecnaSkupina");
            this.gbVecnaSkupina.Name = "gbVecnaSkupina";
            this.gbVecnaSkupina.TabStop = false;
            resources.ApplyResources(this.btnVecnaSkupina, "btnVecnaSkupina");
            this.btnVecnaSkupina.Name = "btnVecnaSkupina";
            this.btnVecnaSkupina.UseVisualStyleBackColor = true;
            this.btnVecnaSkupina.Click += new EventHandler(this.btnVecnaSkupina_Click);
            this.identifikatorVecnaSkupina.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(this.identifikatorVecnaSkupina, "identifikatorVecnaSkupina");
            this.identifikatorVecnaSkupina.MinimumSize = new Size(100, 52);
            this.identifikatorVecnaSkupina.Name = "identifikatorVecnaSkupina";
            this.identifikatorVecnaSkupina.Povinny = true;
            this.identifikatorVecnaSkupina.ReadOnly = true;
            this.Controls.Add(this.gbVecnaSkupina);
            this.Controls.Add(this.gbTrideni);
            this.Name = "TrideniTypovehoSpisuControl";
            resources.ApplyResources(this, "$this");
            this.gbTrideni.ResumeLayout(false);
            this.gbVecnaSkupina.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
