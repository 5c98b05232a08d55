/*
 * Edits a tSubjektExterni describing an external natural person: an identifier, a name, a postal
 * address and an electronic contact. Reading Hodnota returns four Items paired by position with a
 * four-entry ItemsElementName array that tags each one. Writing Hodnota walks Items by index and
 * sends each item to the editor named by the tag at the same index, so loading does not depend on
 * item order. A null value clears all four editors. A disabled control yields null.
 */
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public class SubjektExterniFyzickaOsoba : NsesssControlBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni Hodnota
        {  
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private global::Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni ConstructData()
        {
            if( !Enabled)
            {
                return null;
            }
           
            // Item i is identified only by ItemsElementName[i], so the order of the Add calls must
            // match the order of the tag array below.
            tSubjektExterni tSubjekt = new tSubjektExterni();
            List<object> items = new List<object>();
            items.Add(identifikatorControl.Hodnota);
            items.Add(txtNazevFyzickeOsoby.Hodnota);
            items.Add(txtPostovniAdresa.Hodnota);
            items.Add(txtElektronickyKontakt.Hodnota);
            tSubjekt.Items = items.ToArray();
            tSubjekt.ItemsElementName =new
                Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni[4] 
                        { 
                            ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby,
                            ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby,
                            ItemsChoiceTypeSubjektExterni.PostovniAdresa,
                            ItemsChoiceTypeSubjektExterni.ElektronickyKontakt
                        };
            return tSubjekt;

        
        }

        private void InitControls(global::Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni hodnota)
        {
            if (hodnota == null)
            {
                identifikatorControl.Hodnota = null;
                txtNazevFyzickeOsoby.Hodnota = null;
                txtPostovniAdresa.Hodnota= null;
                txtElektronickyKontakt.Hodnota = null;
                return;
            }

            // Items must not be null, and ItemsElementName must be at least as long as Items,
            // because the tag is read at the same index as the item.
            int i = 0;
            foreach (object o in hodnota.Items)
            {
                // Tags not handled below are skipped, but the index still advances, so the pairing
                // stays aligned.
                switch (hodnota.ItemsElementName[i])
                {
                    case ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby:
                        // An identifier item of any other type is ignored, and
                        // identifikatorControl keeps whatever it showed before.
                        if (((object[])hodnota.Items)[i] is global::Telvovio.Wfl.Interface.NsesssV2.tIdentifikator)
                        identifikatorControl.Hodnota = hodnota.Items[i] as global::Telvovio.Wfl.Interface.NsesssV2.tIdentifikator;
                        break;
                    case ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby:
                        // A null item (a field left empty) loads as empty text.
                        txtNazevFyzickeOsoby.Hodnota = System.Convert.ToString(hodnota.Items[i]);
                        break;
                    case ItemsChoiceTypeSubjektExterni.PostovniAdresa:
                        txtPostovniAdresa.Hodnota = System.Convert.ToString(hodnota.Items[i]);
                        break;
                    case ItemsChoiceTypeSubjektExterni.ElektronickyKontakt:
                        txtElektronickyKontakt.Hodnota = System.Convert.ToString(hodnota.Items[i]);
                        break;
                }
                i++;
            }
        }
        public SubjektExterniFyzickaOsoba()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbIdentifikatorFyzOsoby;
        private IdentifikatorControl identifikatorControl;
        private StringTextBox txtPostovniAdresa;
        private NazevTextBox txtNazevFyzickeOsoby;
        private TextTextBox txtElektronickyKontakt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The identifier is optional (Povinny false), while the name, address and contact are
        /// required. components is never assigned here, so Dispose has no container to release.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubjektExterniFyzickaOsoba));
            this.gbIdentifikatorFyzOsoby = new System.Windows.Forms.GroupBox();
            this.identifikatorControl = new IdentifikatorControl();
            this.txtPostovniAdresa = new StringTextBox();
            this.txtNazevFyzickeOsoby = new NazevTextBox();
            this.txtElektronickyKontakt = new TextTextBox();
            this.gbIdentifikatorFyzOsoby.SuspendLayout();
            this.SuspendLayout();
            this.gbIdentifikatorFyzOsoby.Controls.Add(this.identifikatorControl);
            this.gbIdentifikatorFyzOsoby.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gbIdentifikatorFyzOsoby, "gbIdentifikatorFyzOsoby");
            this.gbIdentifikatorFyzOsoby.Name = "gbIdentifikatorFyzOsoby";
            this.gbIdentifikatorFyzOsoby.TabStop = false;
            resources.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.MinimumSize = new System.Drawing.Size(100, 52);
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.Povinny = false;
            this.identifikatorControl.ReadOnly = false;
            this.txtPostovniAdresa.AcceptsReturn = true;
            resources.ApplyResources(this.txtPostovniAdresa, "txtPostovniAdresa");
            this.txtPostovniAdresa.Name = "txtPostovniAdresa";
            this.txtPostovniAdresa.Povinny = true;
            this.txtPostovniAdresa.Required = true;
            this.txtPostovniAdresa.WordWrap = true;
            resources.ApplyResources(this.txtNazevFyzickeOsoby, "txtNazevFyzickeOsoby");
            this.txtNazevFyzickeOsoby.Name = "txtNazevFyzickeOsoby";
            this.txtNazevFyzickeOsoby.Povinny = true;
            this.txtNazevFyzickeOsoby.Required = true;
            resources.ApplyResources(this.txtElektronickyKontakt, "txtElektronickyKontakt");
            this.txtElektronickyKontakt.BackColor = System.Drawing.SystemColors.Window;
            this.txtElektronickyKontakt.Name = "txtElektronickyKontakt";
            this.txtElektronickyKontakt.Povinny = true;
            this.txtElektronickyKontakt.Required = true;
            this.Controls.Add(this.txtElektronickyKontakt);
            this.Controls.Add(this.gbIdentifikatorFyzOsoby);
            this.Controls.Add(this.txtPostovniAdresa);
            this.Controls.Add(this.txtNazevFyzickeOsoby);
            this.Name = "SubjektExterniFyzickaOsoba";
            resources.ApplyResources(this, "$this");
            this.gbIdentifikatorFyzOsoby.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
   }
}
