/*
 * Edits a SpisovyPlan through one child control per field. Setting Hodnota pushes a plan into the
 * controls through InitControls, which also keeps it in m_oHodnota. Reading Hodnota builds a new
 * plan from the controls through ConstructData and stores that plan back in m_oHodnota. That
 * shared field carries the plan's ID from one read to the next, so an ID generated once is reused
 * rather than generated again.
 */
namespace Telvovio.Archivation.Controls
{
    using Telvovio.General;
    using Telvovio.Wfl.Interface;
    using Telvovio.Wfl.Interface.NsesssV2;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class SpisovyPlanControl : NsesssControlBase
    {
        /// <summary>
        /// Last plan set or built. ConstructData reuses only its ID.
        /// </summary>
        private SpisovyPlan m_oHodnota = new SpisovyPlan();
        private IContainer components;
        private IdentifikatorControl identifikatorControl;
        private GroupBox gbIdentifikator;
        private NazevTextBox txtNazev;
        private KomentarTextBox txtKomentar;
        private ManipulaceSpisovyPlanControl manipulaceSpisovyPlanControl;
        private GroupBox gbVydavatel;
        private SubjektExterniControl subjektExterniControlVydavatel;
        private GroupBox groupBox1;

        public SpisovyPlanControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns null while the control is disabled. An empty or null ID gets a new one from
        /// Context.Context.GenerateUniqueId; otherwise the stored ID is kept. For example, after
        /// Hodnota is set to a plan with an ID, the rebuilt plan carries that same ID. Vydavatel is
        /// a new tOsobaExterni that wraps only the subject taken from its control.
        /// </summary>
        private SpisovyPlan ConstructData()
        {
            if (!base.Enabled)
            {
                return null;
            }
            return new SpisovyPlan { ID = string.IsNullOrEmpty(this.m_oHodnota.ID) ? this.Context.Context.GenerateUniqueId(default(TypIdentifikatoru)) : this.m_oHodnota.ID, Identifikator = this.identifikatorControl.Hodnota, Komentar = this.txtKomentar.Hodnota, Manipulace = this.manipulaceSpisovyPlanControl.Hodnota, Nazev = this.txtNazev.Hodnota, Vydavatel = new tOsobaExterni { Subjekt = this.subjektExterniControlVydavatel.Hodnota } };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A null value clears every field but leaves m_oHodnota untouched, so the earlier ID
        /// survives. A non-null value must have Vydavatel set, because its Subjekt is read
        /// directly.
        /// </summary>
        private void InitControls(SpisovyPlan hodnota)
        {
            if (hodnota == null)
            {
                this.identifikatorControl.Hodnota = null;
                this.txtKomentar.Hodnota = null;
                this.manipulaceSpisovyPlanControl.Hodnota = null;
                this.txtNazev.Hodnota = null;
                this.subjektExterniControlVydavatel.Hodnota = null;
            }
            else
            {
                this.m_oHodnota = hodnota;
                this.identifikatorControl.Hodnota = hodnota.Identifikator;
                this.txtKomentar.Hodnota = hodnota.Komentar;
                this.manipulaceSpisovyPlanControl.Hodnota = hodnota.Manipulace;
                this.txtNazev.Hodnota = hodnota.Nazev;
                this.subjektExterniControlVydavatel.Hodnota = hodnota.Vydavatel.Subjekt;
            }
        }

        /// <summary>
        /// identifikatorControl, subjektExterniControlVydavatel, manipulaceSpisovyPlanControl and
        /// txtNazev are marked Povinny; txtKomentar is not.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SpisovyPlanControl));
            this.gbIdentifikator = new GroupBox();
            this.identifikatorControl = new IdentifikatorControl();
            this.gbVydavatel = new GroupBox();
            this.subjektExterniControlVydavatel = new SubjektExterniControl();
            this.groupBox1 = new GroupBox();
            this.manipulaceSpisovyPlanControl = new ManipulaceSpisovyPlanControl();
            this.txtKomentar = new KomentarTextBox();
            this.txtNazev = new NazevTextBox();
            this.gbIdentifikator.SuspendLayout();
            this.gbVydavatel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.gbIdentifikator.Controls.Add(this.identifikatorControl);
            manager.ApplyResources(this.gbIdentifikator, "gbIdentifikator");
            this.gbIdentifikator.Name = "gbIdentifikator";
            this.gbIdentifikator.TabStop = false;
            manager.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.MinimumSize = new Size(100, 0x34);
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.ReadOnly = false;
            this.identifikatorControl.Povinny = true;
            manager.ApplyResources(this.gbVydavatel, "gbVydavatel");
            this.gbVydavatel.Controls.Add(this.subjektExterniControlVydavatel);
            this.gbVydavatel.Name = "gbVydavatel";
            this.gbVydavatel.TabStop = false;
            manager.ApplyResources(this.subjektExterniControlVydavatel, "subjektExterniControlVydavatel");
            this.subjektExterniControlVydavatel.Name = "subjektExterniControlVydavatel";
            this.subjektExterniControlVydavatel.Povinny = true;
            this.groupBox1.Controls.Add(this.manipulaceSpisovyPlanControl);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.manipulaceSpisovyPlanControl, "manipulaceSpisovyPlanControl");
            this.manipulaceSpisovyPlanControl.Name = "manipulaceSpisovyPlanControl";
            this.manipulaceSpisovyPlanControl.Povinny = true;
            manager.ApplyResources(this.txtKomentar, "txtKomentar");
            this.txtKomentar.Name = "txtKomentar";
            manager.ApplyResources(this.txtNazev, "txtNazev");
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Povinny = true;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.gbVydavatel);
            base.Controls.Add(this.txtKomentar);
            base.Controls.Add(this.txtNazev);
            base.Controls.Add(this.gbIdentifikator);
            base.Name = "SpisovyPlanControl";
            manager.ApplyResources(this, "$this");
            this.gbIdentifikator.ResumeLayout(false);
            this.gbVydavatel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SpisovyPlan Hodnota
        {
            // The stored plan changes only on a non-null result, so a read while disabled keeps
            // the earlier plan and its ID.
            get
            {
                SpisovyPlan oHodnota = this.ConstructData();
                if (oHodnota != null)
                {
                    this.m_oHodnota = oHodnota;
                }
                return oHodnota;
            }
            set
            {
                this.InitControls(value);
            }
        }
    }
}
