/*
 * Edits a tPlanEvidencniUdajeVecneSkupiny model in a tabbed WinForms user control, exposed through
 * the Hodnota property. Reading Hodnota builds a new model: general entity parts come from one
 * group control, and the creation date, classification, manipulation and disposal parts come from
 * their own controls. Writing Hodnota distributes a model's parts back to the same controls, or
 * clears them all when the value is null. A disabled control reads as null, and JineUdaje is
 * always emitted as null.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
//using Telvovio.Wfl.Interface.FormData;
using Telvovio.Wfl.Interface.NsesssV2;
//using Telvovio.Pdu.Interface.Nsesss;

namespace Telvovio.Archivation.Controls
{
    public class EvidencniUdajeVecneSkupinyControl : Telvovio.Archivation.Controls.NsesssControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabObecne;
        private System.Windows.Forms.TabPage tabPuvod;
        /// <summary>
        /// A single control supplies five model parts (Identifikace, Popis, Souvislosti,
        /// Pristupnost and Poznamky) in both directions.
        /// </summary>
        private EntitaGroupControl entitaGroupControl;
        private System.Windows.Forms.TabPage tabTrideni;
        private System.Windows.Forms.TabPage tabManipulace;
        private TrideniVecneSkupinyControl trideniVecneSkupinyControl;
        private ManipulaceSeskupeniControl manipulaceSeskupeniControl;
        private System.Windows.Forms.GroupBox gbDatumVytvoreni;
        private DatumControl datumControlDatumVytvoreni;
        private System.Windows.Forms.TabPage tabVyrazovani;
        private VyrazovaniControl vyrazovaniControl;

        /// <summary>
        /// Hlavní uživatelský vstup zastoupený Formuláøovým modelem tabulky "Evidenèní údaje veci a úèelové skupiny".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPlanEvidencniUdajeVecneSkupiny Hodnota
        {
            get
            {
                // Each read constructs a new model from the current control values rather than
                // returning the object last assigned.
                return this.ConstructData();
            }
            set
            {
                this.InitControls(value);
            }
        }

        /// <summary>
        /// Sestaví formulářový model evidenčních údajů věcné skupiny z hodnot ovládacích prvků.
        /// </summary>
        /// <returns>Formulářový model, nebo null, pokud je ovládací prvek zakázán</returns>
        private tPlanEvidencniUdajeVecneSkupiny ConstructData()
        {
            // A disabled control yields null instead of a partially filled model.
            if (!this.Enabled)
                return null;

            tPlanEvidencniUdajeVecneSkupiny evidencniUdajeVecneSkupiny = new tPlanEvidencniUdajeVecneSkupiny();

            evidencniUdajeVecneSkupiny.Identifikace = this.entitaGroupControl.Identifikace;
            evidencniUdajeVecneSkupiny.Popis = this.entitaGroupControl.Popis;
            evidencniUdajeVecneSkupiny.Souvislosti = this.entitaGroupControl.Souvislosti;
            evidencniUdajeVecneSkupiny.Pristupnost = this.entitaGroupControl.Pristupnost;

            // An empty notes array is treated like no notes. For example, a zero-length array from
            // the control leaves Poznamky at the model's default instead of assigning an empty
            // array.
            string[] poznamky = this.entitaGroupControl.Poznamky;
            if (poznamky != null && poznamky.Length > 0)
                evidencniUdajeVecneSkupiny.Poznamky = poznamky;

            // Puvod is always created, even when no date is entered, so a non-null Puvod may hold
            // a null DatumVytvoreni.
            tPuvodSeskupeni puvodSeskupeni = new tPuvodSeskupeni();
            puvodSeskupeni.DatumVytvoreni = this.datumControlDatumVytvoreni.Hodnota;
            evidencniUdajeVecneSkupiny.Puvod = puvodSeskupeni;

            evidencniUdajeVecneSkupiny.Trideni = this.trideniVecneSkupinyControl.Hodnota;
            evidencniUdajeVecneSkupiny.Manipulace = this.manipulaceSeskupeniControl.Hodnota;
            evidencniUdajeVecneSkupiny.Vyrazovani = this.vyrazovaniControl.Hodnota;

            // Other data is always emptied, so JineUdaje from a model loaded through the setter is
            // not carried into the result.
            evidencniUdajeVecneSkupiny.JineUdaje = null;

            return evidencniUdajeVecneSkupiny;
        }

        /// <summary>
        /// Rozdìlí formuláøový model (hodnotu) na jednotlivá data a tato data pøiøadí pøíslušným ovládacím prvkùm.
        /// </summary>
        /// <param name="hodnota">formuláøový model (hodnota)</param>
        private void InitControls(tPlanEvidencniUdajeVecneSkupiny hodnota)
        {
            // A null model clears every child control, including the creation date.
            if (hodnota == null)
            {
                this.entitaGroupControl.Identifikace = null;
                this.entitaGroupControl.Popis = null;
                this.entitaGroupControl.Souvislosti = null;
                this.entitaGroupControl.Pristupnost = null;
                this.entitaGroupControl.Poznamky = null;
                this.datumControlDatumVytvoreni.Hodnota = null;

                this.trideniVecneSkupinyControl.Hodnota = null;
                this.manipulaceSeskupeniControl.Hodnota = null;
                this.vyrazovaniControl.Hodnota = null;
            }
            else
            {
                this.entitaGroupControl.Identifikace = hodnota.Identifikace;
                this.entitaGroupControl.Popis = hodnota.Popis;
                this.entitaGroupControl.Souvislosti = hodnota.Souvislosti;
                this.entitaGroupControl.Pristupnost = hodnota.Pristupnost;
                // Notes are passed through as given, while reading drops empty arrays. A model
                // with zero notes therefore comes back with Poznamky unassigned.
                this.entitaGroupControl.Poznamky = hodnota.Poznamky;
                // A non-null model must have a non-null Puvod, because DatumVytvoreni is read from
                // it directly. Models built by the getter always satisfy this, so they can be
                // loaded back.
                this.datumControlDatumVytvoreni.Hodnota = hodnota.Puvod.DatumVytvoreni;

                this.trideniVecneSkupinyControl.Hodnota = hodnota.Trideni;
                this.manipulaceSeskupeniControl.Hodnota= hodnota.Manipulace;
                this.vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
            }
        }
        public EvidencniUdajeVecneSkupinyControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeVecneSkupinyControl));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabObecne = new System.Windows.Forms.TabPage();
            this.entitaGroupControl = new EntitaGroupControl();
            this.tabPuvod = new System.Windows.Forms.TabPage();
            this.gbDatumVytvoreni = new System.Windows.Forms.GroupBox();
            this.datumControlDatumVytvoreni = new DatumControl();
            this.tabTrideni = new System.Windows.Forms.TabPage();
            this.trideniVecneSkupinyControl = new TrideniVecneSkupinyControl();
            this.tabManipulace = new System.Windows.Forms.TabPage();
            this.manipulaceSeskupeniControl = new ManipulaceSeskupeniControl();
            this.tabVyrazovani = new System.Windows.Forms.TabPage();
            this.vyrazovaniControl = new VyrazovaniControl();
            this.tabControl.SuspendLayout();
            this.tabObecne.SuspendLayout();
            this.tabPuvod.SuspendLayout();
            this.gbDatumVytvoreni.SuspendLayout();
            this.tabTrideni.SuspendLayout();
            this.tabManipulace.SuspendLayout();
            this.tabVyrazovani.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabObecne);
            this.tabControl.Controls.Add(this.tabPuvod);
            this.tabControl.Controls.Add(this.tabTrideni);
            this.tabControl.Controls.Add(this.tabManipulace);
            this.tabControl.Controls.Add(this.tabVyrazovani);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabObecne
            // 
            resources.ApplyResources(this.tabObecne, "tabObecne");
            this.tabObecne.BackColor = System.Drawing.SystemColors.Window;
            this.tabObecne.Controls.Add(this.entitaGroupControl);
            this.tabObecne.Name = "tabObecne";
            // 
            // entitaGroupControl
            // 
            this.entitaGroupControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.entitaGroupControl, "entitaGroupControl");
            this.entitaGroupControl.Name = "entitaGroupControl";
            this.entitaGroupControl.Povinny = true;
            this.entitaGroupControl.ReadOnly = false;
            // 
            // tabPuvod
            // 
            resources.ApplyResources(this.tabPuvod, "tabPuvod");
            this.tabPuvod.Controls.Add(this.gbDatumVytvoreni);
            this.tabPuvod.Name = "tabPuvod";
            this.tabPuvod.UseVisualStyleBackColor = true;
            // 
            // gbDatumVytvoreni
            // 
            this.gbDatumVytvoreni.Controls.Add(this.datumControlDatumVytvoreni);
            this.gbDatumVytvoreni.ForeColor = System.Drawing.SystemColors.Desktop;
            resources.ApplyResources(this.gbDatumVytvoreni, "gbDatumVytvoreni");
            this.gbDatumVytvoreni.Name = "gbDatumVytvoreni";
            this.gbDatumVytvoreni.TabStop = false;
            // 
            // datumControlDatumVytvoreni
            // 
            resources.ApplyResources(this.datumControlDatumVytvoreni, "datumControlDatumVytvoreni");
            this.datumControlDatumVytvoreni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.datumControlDatumVytvoreni.Name = "datumControlDatumVytvoreni";
            this.datumControlDatumVytvoreni.Povinny = false;
            this.datumControlDatumVytvoreni.ReadOnly = false;
            // 
            // tabTrideni
            // 
            resources.ApplyResources(this.tabTrideni, "tabTrideni");
            this.tabTrideni.BackColor = System.Drawing.SystemColors.Window;
            this.tabTrideni.Controls.Add(this.trideniVecneSkupinyControl);
            this.tabTrideni.Name = "tabTrideni";
            // 
            // trideniVecneSkupinyControl
            // 
            resources.ApplyResources(this.trideniVecneSkupinyControl, "trideniVecneSkupinyControl");
            this.trideniVecneSkupinyControl.Name = "trideniVecneSkupinyControl";
            this.trideniVecneSkupinyControl.Povinny = true;
            this.trideniVecneSkupinyControl.ReadOnly = false;
            // 
            // tabManipulace
            // 
            resources.ApplyResources(this.tabManipulace, "tabManipulace");
            this.tabManipulace.Controls.Add(this.manipulaceSeskupeniControl);
            this.tabManipulace.Name = "tabManipulace";
            this.tabManipulace.UseVisualStyleBackColor = true;
            // 
            // manipulaceSeskupeniControl
            // 
            resources.ApplyResources(this.manipulaceSeskupeniControl, "manipulaceSeskupeniControl");
            this.manipulaceSeskupeniControl.Name = "manipulaceSeskupeniControl";
            this.manipulaceSeskupeniControl.Povinny = true;
            this.manipulaceSeskupeniControl.ReadOnly = false;
            // 
            // tabVyrazovani
            // 
            this.tabVyrazovani.BackColor = System.Drawing.SystemColors.Window;
            this.tabVyrazovani.Controls.Add(this.vyrazovaniControl);
            resources.ApplyResources(this.tabVyrazovani, "tabVyrazovani");
            this.tabVyrazovani.Name = "tabVyrazovani";
            // 
            // vyrazovaniControl
            // 
            this.vyrazovaniControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.vyrazovaniControl, "vyrazovaniControl");
            this.vyrazovaniControl.Name = "vyrazovaniControl";
            this.vyrazovaniControl.Povinny = false;
            this.vyrazovaniControl.ReadOnly = false;
            // 
            // EvidencniUdajeVecneSkupinyControl
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "EvidencniUdajeVecneSkupinyControl";
            resources.ApplyResources(this, "$this");
            this.tabControl.ResumeLayout(false);
            this.tabObecne.ResumeLayout(false);
            this.tabPuvod.ResumeLayout(false);
            this.gbDatumVytvoreni.ResumeLayout(false);
            this.tabTrideni.ResumeLayout(false);
            this.tabManipulace.ResumeLayout(false);
            this.tabVyrazovani.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
