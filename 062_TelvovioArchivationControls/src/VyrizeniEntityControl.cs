/*
 * Edits one tVyrizeniEntity through a set of child controls. Setting Hodnota spreads the value
 * into the fields through InitControls. Reading Hodnota builds a new entity from the fields
 * through ConstructData. Checkable group boxes for consultants, recipients and approvals switch
 * their inner control on and off through the CheckedChanged handlers. Up to two links are gathered
 * into the parallel Items and ItemsElementName arrays, with radio buttons choosing each link's
 * kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.WinForms.Controls;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class VyrizeniEntityControl : NsesssControlBase
    {
        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code. Each read
        /// builds a fresh entity, so changing the returned object does not touch the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tVyrizeniEntity Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private tVyrizeniEntity ConstructData()
        {
            // When the whole control is disabled, callers get null instead of an entity built from
            // whatever the fields still hold.
            if (!Enabled)
            {
                return null;
            }
        
            var retVal = new tVyrizeniEntity();
            retVal.Datum = datumControlDatumVyrizeni.Hodnota;
            tSubjektInterni[] konzultanti = osobyInterniControlKonzultant.Hodnota;
            // A null or zero-length selection leaves Konzultant unset rather than assigning an
            // empty array. Schvalovani and Prijemce below follow the same rule.
            if (konzultanti != null && konzultanti.Length > 0)
            {
                retVal.Konzultant = konzultanti;
            }
            retVal.ObsahVyrizeni = txtObsah.Hodnota;
            retVal.Oduvodneni = txtOduvodneni.Hodnota;
            tSchvaleni[] schvalovaci = schvalovaniControl.Hodnota;
            if (schvalovaci != null && schvalovaci.Length > 0)
            {
                retVal.Schvalovani = schvalovaci;
            }
            retVal.Zpusob = cmbZpusobVyrizeni.VybranaHodnota;
            retVal.DatumOdeslani = datumControlDatumOdeslani.Hodnota;
            retVal.OdeslaneMnozstvi = txtOdeslaneMnozstvi.Hodnota;
            tSubjektExterni[] prijemci = osobyExterniControlPrijemce.Hodnota;
            if (prijemci != null && prijemci.Length > 0)
            {
                retVal.Prijemce = prijemci;
            }
            retVal.Zpracovatel = osobyInterniControlZpracovatel.Hodnota;

            // These two lists grow in step, so index i of ItemsElementName gives the kind of the
            // link at index i of Items. For example, with only the second box checked and its
            // vyrizovany button on, the result is Items = [odkazControl2 value] and
            // ItemsElementName = [vyrizovany]. With neither box checked, both end up as empty
            // arrays, not null.
            List<tOdkaz> odkazy = new List<tOdkaz>();
            List<TypOdkazVyriz> typyOdkazu = new List<TypOdkazVyriz>();
            if (gbOdkaz1.Checked)
            {
                odkazy.Add(odkazControl1.Hodnota);
                // The vyrizujici radio button decides the kind; if it is not checked, the link is
                // recorded as vyrizovany.
                if (rbtnOdkaz1Vyrizujici.Checked)
                {
                    typyOdkazu.Add(TypOdkazVyriz.vyrizujici);
                }
                else
                {
                    typyOdkazu.Add(TypOdkazVyriz.vyrizovany);
                }
            }
            if (gbOdkaz2.Checked)
            {
                odkazy.Add(odkazControl2.Hodnota);
                if (rbtnOdkaz2Vyrizujici.Checked)
                {
                    typyOdkazu.Add(TypOdkazVyriz.vyrizujici);
                }
                else
                {
                    typyOdkazu.Add(TypOdkazVyriz.vyrizovany);
                }
            }
            retVal.Items = odkazy.ToArray();
            retVal.ItemsElementName = typyOdkazu.ToArray();
            return retVal;
        }

        private void InitControls(tVyrizeniEntity hodnota)
        {
            // A null value clears the fields and unchecks the link and send date groups but leaves
            // the other checkbox groups and radio buttons in their current state.
            if (hodnota == null)
            {
                datumControlDatumOdeslani.Hodnota = null;
                datumControlDatumVyrizeni.Hodnota = null;
                osobyInterniControlKonzultant.Hodnota = null;
                txtObsah.Hodnota = null;
                txtOduvodneni.Hodnota = null;
                schvalovaniControl.Hodnota = null;
                osobyInterniControlZpracovatel.Hodnota = null;
                txtOdeslaneMnozstvi.Hodnota = null;
                osobyExterniControlPrijemce.Hodnota = null;
                odkazControl1.Hodnota = null;
                odkazControl2.Hodnota = null;
                gbOdkaz1.Checked = false;
                gbOdkaz2.Checked = false;
                gbDatumOdeslani.Checked = false;
                return;
            }
            // Most checkbox groups are only switched on here, never off, so loading a sparser value
            // over a fuller one can leave groups checked from before. The send date and link groups
            // are unchecked when the value has none, as an unchecked group reads as no value.
            if (hodnota.DatumOdeslani != null)
            {
                gbDatumOdeslani.Checked = true;
                datumControlDatumOdeslani.Hodnota = hodnota.DatumOdeslani;
            }
            else
            {
                gbDatumOdeslani.Checked = false;
            }
            
            datumControlDatumVyrizeni.Hodnota = hodnota.Datum;
            if (hodnota.Konzultant != null && hodnota.Konzultant.Length > 0)
            {
                // The chained assignment sets both the inner control's Enabled and the group's
                // Checked to true, matching what gbKonzultant_CheckedChanged would set.
                gbKonzultant.Checked = osobyInterniControlKonzultant.Enabled = true;
            }
            osobyInterniControlKonzultant.Hodnota = hodnota.Konzultant;
            txtObsah.Hodnota = hodnota.ObsahVyrizeni;
            txtOduvodneni.Hodnota = hodnota.Oduvodneni;
            if (hodnota.Schvalovani != null && hodnota.Schvalovani.Length > 0)
            {
                gbSchvalovani.Checked = schvalovaniControl.Enabled = true;
            }
            schvalovaniControl.Hodnota = hodnota.Schvalovani;
            osobyInterniControlZpracovatel.Hodnota = hodnota.Zpracovatel;
            cmbZpusobVyrizeni.VybranaHodnota = hodnota.Zpusob;
            txtOdeslaneMnozstvi.Hodnota = hodnota.OdeslaneMnozstvi;
            if (hodnota.Prijemce != null && hodnota.Prijemce.Length > 0)
            {
                gbPrijemce.Checked = osobyExterniControlPrijemce.Enabled = true;
            }
            osobyExterniControlPrijemce.Hodnota = hodnota.Prijemce;
            // Slot order follows array order: Items[0] fills the first link box and Items[1] the
            // second. Entries past index 1 are not shown, and a missing or null entry leaves its box
            // unchecked.
            gbOdkaz1.Checked = false;
            gbOdkaz2.Checked = false;
            // A null Items leaves both link boxes unchecked, but the link controls keep their
            // earlier values.
            if (hodnota.Items != null)
            {
                if (hodnota.Items.Length > 0 && hodnota.Items[0] != null)
                {
                    gbOdkaz1.Checked = true;
                    odkazControl1.Hodnota = hodnota.Items[0];
                    // ItemsElementName is read at the same index as Items, so it must have an
                    // entry for every link shown here, or the lookup throws.
                    if (hodnota.ItemsElementName[0] == TypOdkazVyriz.vyrizujici)
                    {
                        rbtnOdkaz1Vyrizujici.Checked = true;
                    }
                    else
                    {
                        rbtnOdkaz1Vyrizovany.Checked = true;
                    }
                }
                if (hodnota.Items.Length > 1 && hodnota.Items[1] != null)
                {
                    gbOdkaz2.Checked = true;
                    odkazControl2.Hodnota = hodnota.Items[1];
                    if (hodnota.ItemsElementName[1] == TypOdkazVyriz.vyrizujici)
                    {
                        rbtnOdkaz2Vyrizujici.Checked = true;
                    }
                    else
                    {
                        rbtnOdkaz2Vyrizovany.Checked = true;
                    }
                }
            }
        }


        /// <summary>
        /// InitializeComponent creates every child field that ConstructData and InitControls read.
        /// Those fields exist only after it runs.
        /// </summary>
        public VyrizeniEntityControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The consultant picker stays usable only while its group box is checked. The two handlers
        /// below do the same for the recipient and approval controls.
        /// </summary>
        private void gbKonzultant_CheckedChanged(object sender, EventArgs e)
        {
            osobyInterniControlKonzultant.Enabled = gbKonzultant.Checked;
        }

        private void gbPrijemce_CheckedChanged(object sender, EventArgs e)
        {
            osobyExterniControlPrijemce.Enabled = gbPrijemce.Checked;
        }

        private void gbSchvalovani_CheckedChanged(object sender, EventArgs e)
        {
            schvalovaniControl.Enabled = gbSchvalovani.Checked;
        }
    }
}
