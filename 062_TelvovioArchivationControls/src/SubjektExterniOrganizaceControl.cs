/*
 * Edits a tSubjektExterni, which keeps its content in two parallel arrays: Items holds the values,
 * and ItemsElementName holds the kind of each value at the same index. ConstructData fills the
 * arrays in a fixed order from the child controls. InitControls reads them back by index and sends
 * each value to its control according to its kind. The checkable group box decides whether the
 * person identifier is written, and its CheckedChanged handler keeps that identifier control
 * enabled in step with the box. Each read of Hodnota builds a new object; nothing is kept between
 * reads.
 */
using Telvovio.WinForms.Controls;
namespace Telvovio.Archivation.Controls
{
    using Telvovio.General;
    using Telvovio.Wfl.Interface.NsesssV2;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class SubjektExterniOrganizaceControl : NsesssControlBase
    {
        private IContainer components;
        /// <summary>
        /// Its Checked state decides whether ConstructData writes the person identifier.
        /// InitControls checks it when it loads such an entry.
        /// </summary>
        private GCheckableGroupBox gbIdentifikatorFyzickeOsoby;
        private IdentifikatorControl identifikatorFyzickeOsobyControl;
        private GroupBox gbIdentifikatorOrganizace;
        private IdentifikatorControl identifikatorOrganizaceControl;
        private TextTextBox txtElektronickyKontakt;
        private StringTextBox txtSidloOrganizace;
        private TextTextBox txtPracovniPozice;
        private TextTextBox txtOrganizacniUtvar;
        private NazevTextBox txtNazevFyzickeOsoby;
        private NazevTextBox txtNazevOrganizace;

        public SubjektExterniOrganizaceControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns null while disabled. Each value added to polozky has its kind added to
        /// nazvyPolozek in the same step, so both lists stay the same length and line up index by
        /// index.
        /// </summary>
        private tSubjektExterni ConstructData()
        {
            if (!base.Enabled)
            {
                return null;
            }
            tSubjektExterni externi = new tSubjektExterni();
            List<object> polozky = new List<object>();
            List<ItemsChoiceTypeSubjektExterni> nazvyPolozek = new List<ItemsChoiceTypeSubjektExterni>();
            // The organization identifier and name are always written, even when null or empty.
            // Every later entry is optional.
            polozky.Add(this.identifikatorOrganizaceControl.Hodnota);
            nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace);
            polozky.Add(this.txtNazevOrganizace.Hodnota);
            nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.NazevOrganizace);
            // An unchecked box drops the person identifier even when its control holds a value. A
            // checked box with a null value drops it too.
            if (this.gbIdentifikatorFyzickeOsoby.Checked)
            {
                tIdentifikator hodnota = this.identifikatorFyzickeOsobyControl.Hodnota;
                if (hodnota != null)
                {
                    polozky.Add(hodnota);
                    nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby);
                }
            }
            // Text fields are added only when non-empty. For example, with only
            // txtElektronickyKontakt filled, Items = [identifier, name, contact] and
            // ItemsElementName = [IdentifikatorOrganizace, NazevOrganizace, ElektronickyKontakt].
            string nazevFyzickeOsoby = this.txtNazevFyzickeOsoby.Hodnota;
            if (!string.IsNullOrEmpty(nazevFyzickeOsoby))
            {
                polozky.Add(nazevFyzickeOsoby);
                nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby);
            }
            string organizacniUtvar = this.txtOrganizacniUtvar.Hodnota;
            if (!string.IsNullOrEmpty(organizacniUtvar))
            {
                polozky.Add(organizacniUtvar);
                nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.OrganizacniUtvar);
            }
            string pracovniPozice = this.txtPracovniPozice.Hodnota;
            if (!string.IsNullOrEmpty(pracovniPozice))
            {
                polozky.Add(pracovniPozice);
                nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.PracovniPozice);
            }
            string sidloOrganizace = this.txtSidloOrganizace.Hodnota;
            if (!string.IsNullOrEmpty(sidloOrganizace))
            {
                polozky.Add(sidloOrganizace);
                nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.SidloOrganizace);
            }
            string elektronickyKontakt = this.txtElektronickyKontakt.Hodnota;
            if (!string.IsNullOrEmpty(elektronickyKontakt))
            {
                polozky.Add(elektronickyKontakt);
                nazvyPolozek.Add(ItemsChoiceTypeSubjektExterni.ElektronickyKontakt);
            }
            externi.Items = polozky.ToArray();
            externi.ItemsElementName = nazvyPolozek.ToArray();
            return externi;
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
        /// Runs on every toggle, so the person identifier control is enabled only while the box is
        /// checked.
        /// </summary>
        private void gbIdentifikatorFyzickeOsoby_CheckedChanged(object sender, EventArgs e)
        {
            this.identifikatorFyzickeOsobyControl.Enabled = this.gbIdentifikatorFyzickeOsoby.Checked;
        }

        /// <summary>
        /// A null value clears every field but leaves the check box as it is. A non-null value is
        /// applied without clearing first, so any field whose kind is missing from the arrays keeps
        /// its earlier contents.
        /// </summary>
        private void InitControls(tSubjektExterni hodnota)
        {
            if (hodnota == null)
            {
                this.identifikatorOrganizaceControl.Hodnota = null;
                this.txtNazevOrganizace.Hodnota = null;
                this.identifikatorFyzickeOsobyControl.Hodnota = null;
                this.txtNazevFyzickeOsoby.Hodnota = null;
                this.txtOrganizacniUtvar.Hodnota = null;
                this.txtPracovniPozice.Hodnota = null;
                this.txtSidloOrganizace.Hodnota = null;
                this.txtElektronickyKontakt.Hodnota = null;
            }
            else
            {
                // Items must be non-null, and ItemsElementName must be at least as long, since
                // both are indexed by i. When a kind appears twice, the later entry wins. Kinds
                // without a case are ignored.
                for (int i = 0; i < hodnota.Items.Length; i++)
                {
                    switch (hodnota.ItemsElementName[i])
                    {
                        case ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby:
                            // Enables the control and checks the box, so a loaded person
                            // identifier shows as active. If the item is not a tIdentifikator, as
                            // returns null.
                            this.gbIdentifikatorFyzickeOsoby.Checked = this.identifikatorFyzickeOsobyControl.Enabled = true;
                            this.identifikatorFyzickeOsobyControl.Hodnota = hodnota.Items[i] as tIdentifikator;
                            break;

                        case ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace:
                            // An item of another type leaves the current organization identifier
                            // in place.
                            if (hodnota.Items[i] is tIdentifikator)
                            {
                                this.identifikatorOrganizaceControl.Hodnota = hodnota.Items[i] as tIdentifikator;
                            }
                            break;

                        case ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby:
                            // Here and in the other text cases, ToString needs a non-null item.
                            // NazevOrganizace instead uses Convert.ToString, which turns null into
                            // an empty string.
                            this.txtNazevFyzickeOsoby.Hodnota = hodnota.Items[i].ToString();
                            break;

                        case ItemsChoiceTypeSubjektExterni.NazevOrganizace:
                            this.txtNazevOrganizace.Hodnota = Convert.ToString(hodnota.Items[i]);
                            break;

                        case ItemsChoiceTypeSubjektExterni.OrganizacniUtvar:
                            this.txtOrganizacniUtvar.Hodnota = hodnota.Items[i].ToString();
                            break;

                        case ItemsChoiceTypeSubjektExterni.PracovniPozice:
                            this.txtPracovniPozice.Hodnota = hodnota.Items[i].ToString();
                            break;

                        case ItemsChoiceTypeSubjektExterni.SidloOrganizace:
                            this.txtSidloOrganizace.Hodnota = hodnota.Items[i].ToString();
                            break;

                        case ItemsChoiceTypeSubjektExterni.ElektronickyKontakt:
                            this.txtElektronickyKontakt.Hodnota = hodnota.Items[i].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The CheckedChanged handler is attached after Checked is set to false, so that first
        /// assignment does not run it, and the person identifier control's Enabled is not set here.
        /// txtNazevOrganizace and txtSidloOrganizace are marked both Povinny and Required, and the
        /// organization identifier is marked Povinny.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SubjektExterniOrganizaceControl));
            this.gbIdentifikatorFyzickeOsoby = new GCheckableGroupBox();
            this.identifikatorFyzickeOsobyControl = new IdentifikatorControl();
            this.gbIdentifikatorOrganizace = new GroupBox();
            this.identifikatorOrganizaceControl = new IdentifikatorControl();
            this.txtSidloOrganizace = new StringTextBox();
            this.txtElektronickyKontakt = new TextTextBox();
            this.txtPracovniPozice = new TextTextBox();
            this.txtOrganizacniUtvar = new TextTextBox();
            this.txtNazevFyzickeOsoby = new NazevTextBox();
            this.txtNazevOrganizace = new NazevTextBox();
            this.gbIdentifikatorFyzickeOsoby.SuspendLayout();
            this.gbIdentifikatorOrganizace.SuspendLayout();
            base.SuspendLayout();
            this.gbIdentifikatorFyzickeOsoby.Checked = false;
            this.gbIdentifikatorFyzickeOsoby.Controls.Add(this.identifikatorFyzickeOsobyControl);
            this.gbIdentifikatorFyzickeOsoby.ForeColor = SystemColors.ControlText;
            manager.ApplyResources(this.gbIdentifikatorFyzickeOsoby, "gbIdentifikatorFyzickeOsoby");
            this.gbIdentifikatorFyzickeOsoby.Name = "gbIdentifikatorFyzickeOsoby";
            this.gbIdentifikatorFyzickeOsoby.TabStop = false;
            this.gbIdentifikatorFyzickeOsoby.CheckedChanged += new EventHandler(this.gbIdentifikatorFyzickeOsoby_CheckedChanged);
            manager.ApplyResources(this.identifikatorFyzickeOsobyControl, "identifikatorFyzickeOsobyControl");
            this.identifikatorFyzickeOsobyControl.MinimumSize = new Size(0x75, 0x38);
            this.identifikatorFyzickeOsobyControl.Name = "identifikatorFyzickeOsobyControl";
            this.identifikatorFyzickeOsobyControl.Povinny = false;
            this.identifikatorFyzickeOsobyControl.ReadOnly = false;
            this.gbIdentifikatorOrganizace.Controls.Add(this.identifikatorOrganizaceControl);
            this.gbIdentifikatorOrganizace.ForeColor = SystemColors.Desktop;
            manager.ApplyResources(this.gbIdentifikatorOrganizace, "gbIdentifikatorOrganizace");
            this.gbIdentifikatorOrganizace.Name = "gbIdentifikatorOrganizace";
            this.gbIdentifikatorOrganizace.TabStop = false;
            manager.ApplyResources(this.identifikatorOrganizaceControl, "identifikatorOrganizaceControl");
            this.identifikatorOrganizaceControl.ForeColor = SystemColors.ControlText;
            this.identifikatorOrganizaceControl.MinimumSize = new Size(0x75, 0x38);
            this.identifikatorOrganizaceControl.Name = "identifikatorOrganizaceControl";
            this.identifikatorOrganizaceControl.Povinny = true;
            this.identifikatorOrganizaceControl.ReadOnly = false;
            this.txtSidloOrganizace.AcceptsReturn = true;
            manager.ApplyResources(this.txtSidloOrganizace, "txtSidloOrganizace");
            this.txtSidloOrganizace.Name = "txtSidloOrganizace";
            this.txtSidloOrganizace.Povinny = true;
            this.txtSidloOrganizace.Required = true;
            this.txtSidloOrganizace.WordWrap = true;
            manager.ApplyResources(this.txtElektronickyKontakt, "txtElektronickyKontakt");
            this.txtElektronickyKontakt.Name = "txtElektronickyKontakt";
            this.txtElektronickyKontakt.Povinny = false;
            manager.ApplyResources(this.txtPracovniPozice, "txtPracovniPozice");
            this.txtPracovniPozice.Name = "txtPracovniPozice";
            this.txtPracovniPozice.Povinny = false;
            manager.ApplyResources(this.txtOrganizacniUtvar, "txtOrganizacniUtvar");
            this.txtOrganizacniUtvar.Name = "txtOrganizacniUtvar";
            this.txtOrganizacniUtvar.Povinny = false;
            manager.ApplyResources(this.txtNazevFyzickeOsoby, "txtNazevFyzickeOsoby");
            this.txtNazevFyzickeOsoby.Name = "txtNazevFyzickeOsoby";
            this.txtNazevFyzickeOsoby.Povinny = false;
            manager.ApplyResources(this.txtNazevOrganizace, "txtNazevOrganizace");
            this.txtNazevOrganizace.Name = "txtNazevOrganizace";
            this.txtNazevOrganizace.Povinny = true;
            this.txtNazevOrganizace.Required = true;
            base.Controls.Add(this.gbIdentifikatorFyzickeOsoby);
            base.Controls.Add(this.gbIdentifikatorOrganizace);
            base.Controls.Add(this.txtElektronickyKontakt);
            base.Controls.Add(this.txtSidloOrganizace);
            base.Controls.Add(this.txtPracovniPozice);
            base.Controls.Add(this.txtOrganizacniUtvar);
            base.Controls.Add(this.txtNazevFyzickeOsoby);
            base.Controls.Add(this.txtNazevOrganizace);
            base.Name = "SubjektExterniOrganizaceControl";
            manager.ApplyResources(this, "$this");
            this.gbIdentifikatorFyzickeOsoby.ResumeLayout(false);
            this.gbIdentifikatorOrganizace.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The getter builds the subject again on each call. The setter only fills the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tSubjektExterni Hodnota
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
    }
}
