/*
 * Edits an access record made of a list of security categories and a free-text other restriction,
 * each held by a child control. Hodnota's setter hands the two parts to the children, and its
 * getter rebuilds a tPristupnost from them. The getter returns null when the control is disabled
 * or both parts are empty. Callers therefore get no record instead of an empty one.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Summary description for PristupnostControl.
    /// </summary>
    public class PristupnostControl : Telvovio.Archivation.Controls.NsesssControlBase
    {
        #region Cast designeru
        private System.ComponentModel.IContainer components;
        #endregion
        private BezpecnostniKategorieSeznamControl bezpecnostniKategorieSeznamControl;
        private Panel panel1;

        private StringTextBox txtJineOmezeni;
        /// <summary>
        /// Property pro práci s rídícím prvkem
        /// vytvorí se XML na výstupu a naopak
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPristupnost Hodnota
        {
            get
            {
                return this.ConstructData();
            }
            set
            {
                this.InitControls(value);
            }
        }

        /// <summary>
        /// nacte data z rídícího prvku do vnitrní tridy a tím vytvorí XML na výstupu
        /// inicializace tridy z controlu
        /// </summary>
        /// <returns>vytvorená instance tridy</returns>
        private tPristupnost ConstructData()
        {
            // A disabled control contributes nothing.
            if (!base.Enabled)
                return null;

            tPristupnost pristupnost = new tPristupnost();

            // An empty category array counts as no categories, so the property stays unset in that
            // case.
            tBezpecnostniKategorie[] bezpecnostni = this.bezpecnostniKategorieSeznamControl.Hodnota;

            if (bezpecnostni != null && bezpecnostni.Length > 0)
                pristupnost.BezpecnostniKategorie = bezpecnostni;

            pristupnost.JineOmezeni = this.txtJineOmezeni.Hodnota;

            // For example, no categories and a null restriction give null, while a single category
            // alone is enough to return the object.
            if (!base.Enabled || (pristupnost.JineOmezeni == null && pristupnost.BezpecnostniKategorie == null))
                return null;
            else
                return pristupnost;
        }

        /// <summary>
        /// inicializace controls
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tPristupnost hodnota)
        {
            // Null clears both children.
            if (hodnota == null)
            {
                this.txtJineOmezeni.Hodnota = null;
                this.bezpecnostniKategorieSeznamControl.Hodnota = null;
                return;
            }

            // Both parts are passed to the children as they are. A record with only one part still
            // sets both children.
            this.txtJineOmezeni.Hodnota = hodnota.JineOmezeni;
            this.bezpecnostniKategorieSeznamControl.Hodnota = hodnota.BezpecnostniKategorie;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PristupnostControl()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PristupnostControl));
            this.txtJineOmezeni = new Telvovio.Archivation.Controls.StringTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bezpecnostniKategorieSeznamControl = new Telvovio.Archivation.Controls.BezpecnostniKategorieSeznamControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtJineOmezeni
            // 
            resources.ApplyResources(this.txtJineOmezeni, "txtJineOmezeni");
            this.txtJineOmezeni.Name = "txtJineOmezeni";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtJineOmezeni);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // bezpecnostniKategorieSeznamControl
            // 
            this.bezpecnostniKategorieSeznamControl.DetailVisible = false;
            resources.ApplyResources(this.bezpecnostniKategorieSeznamControl, "bezpecnostniKategorieSeznamControl");
            this.bezpecnostniKategorieSeznamControl.Name = "bezpecnostniKategorieSeznamControl";
            this.bezpecnostniKategorieSeznamControl.Povinny = false;
            this.bezpecnostniKategorieSeznamControl.ZeSouboruVisible = false;
            // 
            // PristupnostControl
            // 
            this.Controls.Add(this.bezpecnostniKategorieSeznamControl);
            this.Controls.Add(this.panel1);
            this.Name = "PristupnostControl";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
