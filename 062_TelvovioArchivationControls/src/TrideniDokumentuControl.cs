/*
 * Edits a tTrideniDokumentu record made of three parts: the three texts of an embedded
 * TrideniControl, a document type from TypDokumentuControl, and an optional parent
 * tPlanVecnaSkupina held in m_oVecnaSkupina. The group is not edited in place. The button opens a
 * VecnaSkupinaTab as a modal window of the current task, and when that tab closes with Ok, the
 * returned group replaces the held one and its first identification is shown. The checkable parent
 * box decides whether ConstructData attaches the group, and it can only be ticked when the
 * context's base entity is Dokument. Reading Hodnota on a disabled control yields null.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
//using Telvovio.Wfl.Interface.Context.General;
//using Telvovio.Wfl.Interface.Context;

using Telvovio.Wfl.Interface.NsesssV2;
//using gSpMan = Telvovio.Wfl.Interface.NsesssV2.spravceMetadat;
//using gDatmo = Telvovio.Wfl.Interface.Datamodel;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    public partial class TrideniDokumentuControl : NsesssControlBase
    {
        #region Promenne

        /// <summary>
        /// Kept apart from the child controls because IdentifikatorControl shows only one
        /// identification, while this holds the full group that ConstructData writes back. It is
        /// set by InitControls and by an Ok close of the tab, and cleared when no group is loaded.
        /// </summary>
        tPlanVecnaSkupina m_oVecnaSkupina;

        #endregion

        #region Vlastnosti

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tTrideniDokumentu Hodnota
        {
            get => ConstructData();
            set => InitControls(value);
        }

        #endregion

        #region Metody

        private void btnDetailVecneSkupiny_Click(object sender, EventArgs e)
        {
            // The tab receives the currently held group, which may be null, along with this
            // control's ReadOnly flag and Context, so it opens in the same editing mode.
            VecnaSkupinaTab vecnaSkupinaTabNovy = new VecnaSkupinaTab(m_oVecnaSkupina, this.ReadOnly, this.Context);
            vecnaSkupinaTabNovy.Closed += new EventHandler(VecnaSkupinaTabNovy_Closed);

            // The outcome is picked up only through the Closed handler registered above, not from
            // this call.
            GTab.FindTab(this).Task.AddModalWin(vecnaSkupinaTabNovy);
        }

        #region Private

        private tTrideniDokumentu ConstructData()
        {
            if (!Enabled)
                return null;

            tTrideniDokumentu tTrideniDokumentu = new tTrideniDokumentu();
            // When the box is unticked, no parent group is written, even if m_oVecnaSkupina still
            // holds one from an earlier load.
            if (gbMaterskaEntita.Checked)
            {
                tTrideniDokumentu.MaterskeEntity = new tMaterskeEntityDokumentu
                {
                    VecnaSkupina = m_oVecnaSkupina
                };
            }

            tTrideniDokumentu.Oduvodneni = trideniControl.Oduvodneni;
            tTrideniDokumentu.JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak;
            tTrideniDokumentu.PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak;
            tTrideniDokumentu.TypDokumentu = typDokumentuControl.Hodnota;
            return tTrideniDokumentu;
        }

        private void InitControls(tTrideniDokumentu hodnota)
        {
            // Runs before the null check so both paths set it. For any base entity other than
            // Dokument, the parent box can neither be ticked nor used.
            gbMaterskaEntita.Enabled = gbMaterskaEntita.CheckEnabled = (Context.Context.ZakladniEntita == Telvovio.Wfl.Interface.TypZakladniEntity.Dokument);
            if (hodnota == null)
            {
                trideniControl.Oduvodneni = null;
                trideniControl.JednoduchySpisovyZnak = null;
                trideniControl.PlneUrcenySpisovyZnak = null;
                typDokumentuControl.Hodnota = null;
                m_oVecnaSkupina = null;
                this.identifikatorVecnaSkupina.Hodnota = null;
                this.btnVecnaSkupina.Enabled = identifikatorVecnaSkupina.Enabled = false;
                return;
            }
            trideniControl.Oduvodneni = hodnota.Oduvodneni;
            trideniControl.JednoduchySpisovyZnak = hodnota.JednoduchySpisovyZnak;
            trideniControl.PlneUrcenySpisovyZnak = hodnota.PlneUrcenySpisovyZnak;
            typDokumentuControl.Hodnota = hodnota.TypDokumentu;
            // The saved subject group is shown through its first identification entry, and loading
            // it also ticks the parent box. When none is present, the subject group is cleared and
            // the box is unticked.
            if (hodnota.MaterskeEntity != null &&
                hodnota.MaterskeEntity.VecnaSkupina != null)
            {
                m_oVecnaSkupina = hodnota.MaterskeEntity.VecnaSkupina;
                this.identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
                // In a chained assignment the rightmost target is set first, so the box is ticked
                // before the button and identifier are enabled.
                this.btnVecnaSkupina.Enabled = identifikatorVecnaSkupina.Enabled = gbMaterskaEntita.Checked = true;
            }
            else
            {
                m_oVecnaSkupina = null;
                this.identifikatorVecnaSkupina.Hodnota = null;
                this.btnVecnaSkupina.Enabled = identifikatorVecnaSkupina.Enabled = gbMaterskaEntita.Checked = false;
            }
        }

        #endregion
        #endregion

        #region Konstruktory

        public TrideniDokumentuControl()
        {
            InitializeComponent();
        }

        private void VecnaSkupinaTabNovy_Closed(object sender, EventArgs e)
        {
            // On any result other than Ok, the previously held group and the shown identifier stay
            // unchanged.
            if ((sender as VecnaSkupinaTab).TabResult == TabResultEnum.Ok)
            {
                m_oVecnaSkupina = (sender as VecnaSkupinaTab).Hodnota;
                this.identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
            }
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vzhled

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrideniDokumentuControl));
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlLeftFill = new System.Windows.Forms.Panel();
            this.gbMaterskaEntita = new Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.btnVecnaSkupina = new System.Windows.Forms.Button();
            this.identifikatorVecnaSkupina = new Telvovio.Archivation.Controls.IdentifikatorControl();
            this.pnlLeftTop = new System.Windows.Forms.Panel();
            this.trideniControl = new Telvovio.Archivation.Controls.TrideniControl();
            this.gbTypDokumentu = new RequiredGroupBox();
            this.typDokumentuControl = new Telvovio.Archivation.Controls.TypDokumentuControl();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlLeft.SuspendLayout();
            this.pnlLeftFill.SuspendLayout();
            this.gbMaterskaEntita.SuspendLayout();
            this.pnlLeftTop.SuspendLayout();
            this.gbTypDokumentu.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.pnlLeftFill);
            this.pnlLeft.Controls.Add(this.pnlLeftTop);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // pnlLeftFill
            // 
            this.pnlLeftFill.Controls.Add(this.gbMaterskaEntita);
            resources.ApplyResources(this.pnlLeftFill, "pnlLeftFill");
            this.pnlLeftFill.Name = "pnlLeftFill";
            // 
            // gbMaterskaEntita
            // 
            this.gbMaterskaEntita.Checked = false;
            this.gbMaterskaEntita.Controls.Add(this.btnVecnaSkupina);
            this.gbMaterskaEntita.Controls.Add(this.identifikatorVecnaSkupina);
            resources.ApplyResources(this.gbMaterskaEntita, "gbMaterskaEntita");
            this.gbMaterskaEntita.Name = "gbMaterskaEntita";
            this.gbMaterskaEntita.TabStop = false;
            this.gbMaterskaEntita.CheckedChanged += new System.EventHandler(this.gbMaterskaEntita_CheckedChanged);
            // 
            // btnVecnaSkupina
            // 
            resources.ApplyResources(this.btnVecnaSkupina, "btnVecnaSkupina");
            this.btnVecnaSkupina.Name = "btnVecnaSkupina";
            this.btnVecnaSkupina.UseVisualStyleBackColor = true;
            this.btnVecnaSkupina.Click += new System.EventHandler(this.btnDetailVecneSkupiny_Click);
            // 
            // identifikatorVecnaSkupina
            // 
            resources.ApplyResources(this.identifikatorVecnaSkupina, "identifikatorVecnaSkupina");
            this.identifikatorVecnaSkupina.ForeColor = System.Drawing.SystemColors.ControlText;
            this.identifikatorVecnaSkupina.Name = "identifikatorVecnaSkupina";
            this.identifikatorVecnaSkupina.Povinny = true;
            this.identifikatorVecnaSkupina.ReadOnly = true;
            // 
            // pnlLeftTop
            // 
            this.pnlLeftTop.Controls.Add(this.trideniControl);
            resources.ApplyResources(this.pnlLeftTop, "pnlLeftTop");
            this.pnlLeftTop.Name = "pnlLeftTop";
            // 
            // trideniControl
            // 
            resources.ApplyResources(this.trideniControl, "trideniControl");
            this.trideniControl.Name = "trideniControl";
            this.trideniControl.Povinny = true;
            this.trideniControl.ReadOnly = false;
            // 
            // gbTypDokumentu
            // 
            this.gbTypDokumentu.Controls.Add(this.typDokumentuControl);
            resources.ApplyResources(this.gbTypDokumentu, "gbTypDokumentu");
            this.gbTypDokumentu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbTypDokumentu.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbTypDokumentu.Name = "gbTypDokumentu";
            this.gbTypDokumentu.TabStop = false;
            // 
            // typDokumentuControl
            // 
            resources.ApplyResources(this.typDokumentuControl, "typDokumentuControl");
            this.typDokumentuControl.Name = "typDokumentuControl";
            this.typDokumentuControl.Povinny = true;
            this.typDokumentuControl.ReadOnly = false;
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.gbTypDokumentu);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Name = "pnlFill";
            // 
            // TrideniDokumentuControl
            // 
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlLeft);
            this.Name = "TrideniDokumentuControl";
            resources.ApplyResources(this, "$this");
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeftFill.ResumeLayout(false);
            this.pnlLeftFill.PerformLayout();
            this.gbMaterskaEntita.ResumeLayout(false);
            this.pnlLeftTop.ResumeLayout(false);
            this.gbTypDokumentu.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Keeps the button and identifier usable only while the box is ticked, matching the states
        /// that InitControls assigns directly.
        /// </summary>
        private void gbMaterskaEntita_CheckedChanged(object sender, EventArgs e)
        {
            btnVecnaSkupina.Enabled = identifikatorVecnaSkupina.Enabled = gbMaterskaEntita.Checked;
        }
        #endregion

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlLeftFill;
        private System.Windows.Forms.Panel pnlLeftTop;
        private Telvovio.WinForms.Controls.GCheckableGroupBox gbMaterskaEntita;
        private RequiredGroupBox gbTypDokumentu;
        private TypDokumentuControl typDokumentuControl;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Button btnVecnaSkupina;
        private IdentifikatorControl identifikatorVecnaSkupina;
        private TrideniControl trideniControl;
        #endregion
    }
}
