/*
 * Keeps a master-detail list of tZtvarneni items. The inherited ListView Seznam stores each item
 * in its row's Tag and shows the item's reference identifier as the row text. Selecting a single
 * row loads that item into ztvarneniControl and switches to edit mode. "Novy" switches to new mode
 * with an empty item. The save button either appends a row or overwrites the row being edited, and
 * "Smazat" removes the selected rows after confirmation. m_bNova and m_oCurrentItem carry the mode
 * and the edited row between these handlers, and each change is written to GLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public class ZtvarneniSeznamControl : NsesssSeznamBase
    {      
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni[] Hodnota
        {  
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        /// <summary>
        /// The result is null, never an empty array, when the control is disabled, the list is
        /// empty or no row has a Tag.
        /// </summary>
        private global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni[] ConstructData()
        {
            List<global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni> items = new List<global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni>();
            if (base.Seznam.Items.Count <= 0 || !Enabled){
                return null;
            }
            foreach (ListViewItem item in this.Seznam.Items)
            {
                if (item.Tag != null)
                {
                    items.Add((global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni)item.Tag);
                }
            }
            if (!Enabled || items.Count <= 0)
            {
                return null;
            }
            return items.ToArray();
        }

        /// <summary>
        /// The list is cleared first, so this replaces all rows. Each item needs a non-null
        /// OdkazZtvarneni.Identifikator because the row text is read from it.
        /// </summary>
        private void InitControls(global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni[] hodnota)
        {
            base.Seznam.Clear();
            if (hodnota == null)
            {
                this.ztvarneniControl.Hodnota = null;
                return;
            }
            foreach (global::Telvovio.Wfl.Interface.NsesssV2.tZtvarneni item in hodnota)
            {
                ListViewItem i = new ListViewItem();
                i.Tag = item;
                i.Text = item.OdkazZtvarneni.Identifikator.Value;
                Seznam.Items.Add(i);
            }
            EnableControls();
        }

        /// <summary>
        /// When true, saving appends a new row. When false, saving overwrites m_oCurrentItem.
        /// </summary>
        private bool m_bNova = true;

        /// <summary>
        /// This starts as a ListViewItem that belongs to no list, so its ListView is null until a
        /// row is selected.
        /// </summary>
        private ListViewItem m_oCurrentItem = new ListViewItem();

        public ZtvarneniSeznamControl()
        {
            InitializeComponent();
            EnableControls();
        }

        public override void OnNovyClick(Object sender, EventArgs e)
        {
            base.OnNovyClick(sender, e);
            m_bNova = true;
            ztvarneniControl.Hodnota = new tZtvarneni();
        }

        public override void OnSmazatClick(Object sender, EventArgs e)
        {
            base.OnSmazatClick(sender, e);
            if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (ListViewItem i in this.Seznam.SelectedItems)
                {
                    base.Seznam.Items.Remove(i);
                    GLog.WriteLine(String.Format("Byla smazána položka ztvárnění ({0}).", i.Text));
                }
                // A removed row's ListView becomes null. If the row being edited was deleted, the
                // control returns to new mode so the next save does not write into a detached row.
                if (m_oCurrentItem.ListView == null)
                    m_bNova = true;

                EnableControls();
            }
        }

        /// <summary>
        /// Validation runs only when Context.KontrolaDat is set. Otherwise the detail is saved
        /// without checks.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            if (Context.KontrolaDat) {
                if (!ztvarneniControl.Valid) {
                    return;
                }
            }
            if (m_bNova)
            {
                ListViewItem o = new ListViewItem();
                o.Tag = ztvarneniControl.Hodnota;
                o.Text = ztvarneniControl.Hodnota.OdkazZtvarneni.Identifikator.Value;
                GLog.WriteLine(String.Format("Přidána nová položka ztvárnění ({0}).", o.Text));
                base.Seznam.Items.Add(o);
            }
            else
            {
                String con = m_oCurrentItem.Text;
                m_oCurrentItem.Tag = ztvarneniControl.Hodnota;
                m_oCurrentItem.Text = ztvarneniControl.Hodnota.OdkazZtvarneni.Identifikator.Value;
                // The old and new texts are trimmed and compared to choose the log message. For
                // example, "A " against "A" counts as the same identifier and logs the short
                // message.
                if (con.Trim() == m_oCurrentItem.Text.Trim())
                {
                    GLog.WriteLine(String.Format("Položka ztvárnění ({0}) byla změněna.", m_oCurrentItem.Text));
                }
                else
                {
                    GLog.WriteLine(String.Format("Položka ztvárnění ({0}) byla změněna na položku ({1}).", con, m_oCurrentItem.Text));
                }

            }
            EnableControls();
        }

        public override void OnListSeznam_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A multi-selection leaves the detail editor and the mode unchanged. A row without a
            // Tag becomes m_oCurrentItem but does not change the mode.
            if(this.Seznam.SelectedItems.Count == 1)
            {
                m_oCurrentItem = this.Seznam.SelectedItems[0];
                if (m_oCurrentItem.Tag != null)
                {
                    ztvarneniControl.Hodnota = (tZtvarneni)this.Seznam.SelectedItems[0].Tag;
                    m_bNova = false;
                }
            }
            base.OnListSeznam_SelectedIndexChanged(sender, e);
        }

        private System.ComponentModel.IContainer components;
        private ZtvarneniControl ztvarneniControl;
        private System.Windows.Forms.Panel pnlDetailBottom;
        private System.Windows.Forms.Button btnUlozit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The detail editor and the save button are added to the inherited panelTop. The detail
        /// area starts hidden because DetailVisible is false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZtvarneniSeznamControl));
            this.ztvarneniControl = new ZtvarneniControl();
            this.pnlDetailBottom = new System.Windows.Forms.Panel();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.pnlDetailBottom.SuspendLayout();
            this.SuspendLayout();
            this.panelTop.Controls.Add(this.ztvarneniControl);
            this.panelTop.Controls.Add(this.pnlDetailBottom);
            resources.ApplyResources(this.panelTop, "panelTop");
            resources.ApplyResources(this.ztvarneniControl, "ztvarneniControl");
            this.ztvarneniControl.Name = "ztvarneniControl";
            this.ztvarneniControl.Povinny = true;
            this.pnlDetailBottom.Controls.Add(this.btnUlozit);
            resources.ApplyResources(this.pnlDetailBottom, "pnlDetailBottom");
            this.pnlDetailBottom.Name = "pnlDetailBottom";
            resources.ApplyResources(this.btnUlozit, "btnUlozit");
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            this.DetailVisible = false;
            this.Name = "ZtvarneniSeznamControl";
            resources.ApplyResources(this, "$this");
            this.panelTop.ResumeLayout(false);
            this.pnlDetailBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
    }
}
