/*
 * Edits one external subject that is either an organisation or a natural person, with a separate
 * child control for each kind. Two radio buttons pick the kind, and their handlers show and enable
 * only the matching child. Hodnota and Valid both read from that child alone. Setting Hodnota
 * chooses the kind from the identifiers found in the record and loads the record into that child.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Summary description for SubjektExterniControl.
	/// </summary>
	public class SubjektExterniControl : Telvovio.Archivation.Controls.NsesssControlBase
	{
		#region Cast designeru
		private System.ComponentModel.IContainer components;
		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbtnFyzickaOsoba;
		private System.Windows.Forms.RadioButton rbtnOrganizace;
        /// <summary>
        /// Two fields share this line, and subjektExterniOrganizaceControl has no modifier, so it
        /// is private.
        /// </summary>
        private System.Windows.Forms.Panel pnlControl; SubjektExterniOrganizaceControl subjektExterniOrganizaceControl;
        private SubjektExterniFyzickaOsoba subjektExterniFyzickaOsoba;
		
        /// <summary>
        /// Validovat runs first. Then only the selected kind's child decides the result, and the
        /// hidden child is ignored.
        /// </summary>
        public bool Valid
        {
            get
            {
                Validovat();

                if (this.rbtnOrganizace.Checked)
                    return this.subjektExterniOrganizaceControl.Valid;
                else
                    return this.subjektExterniFyzickaOsoba.Valid;
            }
        }

		/// <summary>
		/// Property pro práci s rídícím prvkem
		/// vytvorí se XML na výstupu a naopak
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektExterni Hodnota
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
		/// nacte data z rídícího prvku do vnitrní tridy a tím vytvorí XML na výstupu
		/// inicializace tridy z controlu
		/// </summary>
		/// <returns>vytvorená instance tridy</returns>
		private tSubjektExterni ConstructData()
		{
            // A disabled control gives null. Otherwise the whole record comes from the selected
            // child, so anything typed into the other child is not returned.
            if (!base.Enabled)
                return null;

            if (this.rbtnOrganizace.Checked)
                return this.subjektExterniOrganizaceControl.Hodnota;
            else
                return this.subjektExterniFyzickaOsoba.Hodnota;
		}

		/// <summary>
		/// inicializace controls
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tSubjektExterni hodnota)
		{
			if (hodnota == null)
			{
				// Null clears both children but keeps the current radio selection and visibility.
				this.subjektExterniOrganizaceControl.Hodnota = null;
                this.subjektExterniFyzickaOsoba.Hodnota = null;
				return;
			}
			
			// The subject type is inferred from its identifiers: an organisation identifier makes it an organisation,
			// a person identifier a natural person. With neither, the type selected before stays, and if
			// both occur the later one in element order wins.
			foreach (ItemsChoiceTypeSubjektExterni item in hodnota.ItemsElementName)
			{
				switch (item)
				{
					// Address and contact entries play no part in choosing the kind.
					case ItemsChoiceTypeSubjektExterni.PostovniAdresa:
					//case ItemsChoiceTypeSubjektExterni.DuvernyVztah:
					case ItemsChoiceTypeSubjektExterni.ElektronickyKontakt:
					//case ItemsChoiceTypeSubjektExterni.SpisovaZnacka:
						// data se nastavi prislusnym typym subjektu
						break;
					case ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace:
						// The whole record goes to the child, which takes the parts it needs.
						this.subjektExterniOrganizaceControl.Hodnota = hodnota;
						this.rbtnOrganizace.Checked = true;
						break;
					case ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby:
						this.subjektExterniFyzickaOsoba.Hodnota = hodnota;
						this.rbtnFyzickaOsoba.Checked = true;
						break;
				}
			}

            // Visibility is synced here as well, because setting Checked to the value it already
            // has raises no CheckedChanged.
            this.subjektExterniFyzickaOsoba.Visible = this.subjektExterniFyzickaOsoba.Enabled = rbtnFyzickaOsoba.Checked;
            this.subjektExterniOrganizaceControl.Visible = this.subjektExterniOrganizaceControl.Enabled = rbtnOrganizace.Checked;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public SubjektExterniControl()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

		private void tbtnOrganizace_CheckedChanged(object sender, EventArgs e)
		{
            // Both radio buttons share panel1, so switching one also unchecks the other and both
            // handlers run. Each handler sets both children, so the final state always matches the
            // checked button.
            this.subjektExterniFyzickaOsoba.Visible = this.subjektExterniFyzickaOsoba.Enabled = rbtnFyzickaOsoba.Checked;
            this.subjektExterniOrganizaceControl.Visible = this.subjektExterniOrganizaceControl.Enabled = rbtnOrganizace.Checked;
		}

		private void rbtnFyzickaOsoba_CheckedChanged(object sender, EventArgs e)
		{
            // This matches the organisation handler. Showing only one child keeps Valid and
            // ConstructData in line with what the user sees.
            this.subjektExterniFyzickaOsoba.Visible = this.subjektExterniFyzickaOsoba.Enabled = rbtnFyzickaOsoba.Checked;
            this.subjektExterniOrganizaceControl.Visible = this.subjektExterniOrganizaceControl.Enabled = rbtnOrganizace.Checked;
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

	
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubjektExterniControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnFyzickaOsoba = new System.Windows.Forms.RadioButton();
            this.rbtnOrganizace = new System.Windows.Forms.RadioButton();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.subjektExterniOrganizaceControl = new Telvovio.Archivation.Controls.SubjektExterniOrganizaceControl();
            this.subjektExterniFyzickaOsoba = new Telvovio.Archivation.Controls.SubjektExterniFyzickaOsoba();
            this.panel1.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnFyzickaOsoba);
            this.panel1.Controls.Add(this.rbtnOrganizace);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbtnFyzickaOsoba
            // 
            resources.ApplyResources(this.rbtnFyzickaOsoba, "rbtnFyzickaOsoba");
            this.rbtnFyzickaOsoba.Name = "rbtnFyzickaOsoba";
            this.rbtnFyzickaOsoba.UseVisualStyleBackColor = true;
            this.rbtnFyzickaOsoba.CheckedChanged += new System.EventHandler(this.rbtnFyzickaOsoba_CheckedChanged);
            // 
            // rbtnOrganizace
            // 
            resources.ApplyResources(this.rbtnOrganizace, "rbtnOrganizace");
            this.rbtnOrganizace.Checked = true;
            this.rbtnOrganizace.Name = "rbtnOrganizace";
            this.rbtnOrganizace.TabStop = true;
            this.rbtnOrganizace.UseVisualStyleBackColor = true;
            this.rbtnOrganizace.CheckedChanged += new System.EventHandler(this.tbtnOrganizace_CheckedChanged);
            // 
            // pnlControl
            // 
            resources.ApplyResources(this.pnlControl, "pnlControl");
            this.pnlControl.Controls.Add(this.subjektExterniOrganizaceControl);
            this.pnlControl.Controls.Add(this.subjektExterniFyzickaOsoba);
            this.pnlControl.Name = "pnlControl";
            // 
            // subjektExterniOrganizaceControl
            // 
            resources.ApplyResources(this.subjektExterniOrganizaceControl, "subjektExterniOrganizaceControl");
            this.subjektExterniOrganizaceControl.Name = "subjektExterniOrganizaceControl";
            this.subjektExterniOrganizaceControl.Povinny = true;
            // 
            // subjektExterniFyzickaOsoba
            // 
            resources.ApplyResources(this.subjektExterniFyzickaOsoba, "subjektExterniFyzickaOsoba");
            this.subjektExterniFyzickaOsoba.Name = "subjektExterniFyzickaOsoba";
            this.subjektExterniFyzickaOsoba.Povinny = true;
            // 
            // SubjektExterniControl
            // 
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.panel1);
            this.Name = "SubjektExterniControl";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
