/*
 * Edits one tSubjektInterni record through seven child inputs: two identifier controls, each in
 * its own group box, and five text boxes for names, unit, position and seat. The Hodnota property
 * is the only data path. Reading it calls ConstructData, which assembles a new record from the
 * children's own Hodnota values. Assigning it calls InitControls, which pushes a record's fields
 * back into the children. InitializeComponent must run before either method, because it creates
 * every child that they touch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// <see cref="tSubjektInterni"/>
	/// </summary>
	public class SubjektInterniControl : NsesssControlBase
	{
		#region Deklarace

		private IContainer components = null;
		private NazevTextBox txtNazevOrganizace;
		private NazevTextBox txtNazevFyzickeOsoby;
		private TextTextBox txtOrganizacniUtvar;
		private TextTextBox txtPracovniPozice;
		private StringTextBox txtSidloOrganizace;
		private GroupBox gbIdentifikatorOrganizace;
		private IdentifikatorControl identifikatorOrganizaceControl;
		private GroupBox gbIdentifikatorFyzickeOsoby;
		private IdentifikatorControl identifikatorFyzickeOsoby;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Hodnota
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektInterni Hodnota
		{
			// Each read builds a fresh object, and the control keeps no reference to it, so later
			// edits to a returned record do not reach the control.
			get { return ConstructData(); }
			set { InitControls(value); }
		}

		#endregion

		#region Metody privátní

		/// <summary>
		/// Metoda vyplní data entity
		/// </summary>
		/// <returns></returns>
		private tSubjektInterni ConstructData()
		{
			// A disabled control yields null instead of a record, whatever its children hold.
			if (!Enabled)
				return null;

			return new tSubjektInterni
				{
					IdentifikatorOrganizace = identifikatorOrganizaceControl.Hodnota,
					IdentifikatorFyzickeOsoby = identifikatorFyzickeOsoby.Hodnota,
					NazevOrganizace = txtNazevOrganizace.Hodnota,
					NazevFyzickeOsoby = txtNazevFyzickeOsoby.Hodnota,
					OrganizacniUtvar = txtOrganizacniUtvar.Hodnota,
					PracovniPozice = txtPracovniPozice.Hodnota,
					SidloOrganizace = txtSidloOrganizace.Hodnota,
				}; ;
		}

		/// <summary>
		/// Metoda nastaví data controlu
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tSubjektInterni hodnota)
		{
			// Null clears all seven children rather than leaving earlier values on screen.
			if (hodnota == null)
			{
				identifikatorOrganizaceControl.Hodnota = null;
				identifikatorFyzickeOsoby.Hodnota = null;
				txtNazevOrganizace.Hodnota = null;
				txtNazevFyzickeOsoby.Hodnota = null;
				txtOrganizacniUtvar.Hodnota = null;
				txtPracovniPozice.Hodnota = null;
				txtSidloOrganizace.Hodnota = null;
				return;
			}

			identifikatorOrganizaceControl.Hodnota = hodnota.IdentifikatorOrganizace;
			identifikatorFyzickeOsoby.Hodnota = hodnota.IdentifikatorFyzickeOsoby;
			txtNazevOrganizace.Hodnota = hodnota.NazevOrganizace;
			txtNazevFyzickeOsoby.Hodnota = hodnota.NazevFyzickeOsoby;
			txtOrganizacniUtvar.Hodnota = hodnota.OrganizacniUtvar;
			txtPracovniPozice.Hodnota = hodnota.PracovniPozice;
			txtSidloOrganizace.Hodnota = hodnota.SidloOrganizace;
		}

		#endregion Metody privátní

		# region Konstruktor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public SubjektInterniControl()
		{
			InitializeComponent();
		}

		#endregion Konstruktor

		# region Uklid zdroju

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		# endregion Uklid zdroju

		#region Desinger generated

		/// <summary>
		/// Every text box and both identifier controls are marked Povinny and Required. Sizes and
		/// positions come from the resource file through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubjektInterniControl));
			this.txtSidloOrganizace = new Telvovio.Archivation.Controls.StringTextBox();
			this.gbIdentifikatorOrganizace = new System.Windows.Forms.GroupBox();
			this.identifikatorOrganizaceControl = new Telvovio.Archivation.Controls.IdentifikatorControl();
			this.gbIdentifikatorFyzickeOsoby = new System.Windows.Forms.GroupBox();
			this.identifikatorFyzickeOsoby = new Telvovio.Archivation.Controls.IdentifikatorControl();
			this.txtPracovniPozice = new Telvovio.Archivation.Controls.TextTextBox();
			this.txtOrganizacniUtvar = new Telvovio.Archivation.Controls.TextTextBox();
			this.txtNazevFyzickeOsoby = new Telvovio.Archivation.Controls.NazevTextBox();
			this.txtNazevOrganizace = new Telvovio.Archivation.Controls.NazevTextBox();
			this.gbIdentifikatorOrganizace.SuspendLayout();
			this.gbIdentifikatorFyzickeOsoby.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtSidloOrganizace
			// 
			this.txtSidloOrganizace.AcceptsReturn = true;
			resources.ApplyResources(this.txtSidloOrganizace, "txtSidloOrganizace");
			this.txtSidloOrganizace.Name = "txtSidloOrganizace";
			this.txtSidloOrganizace.Povinny = true;
			this.txtSidloOrganizace.Required = true;
			this.txtSidloOrganizace.WordWrap = true;
			// 
			// gbIdentifikatorOrganizace
			// 
			this.gbIdentifikatorOrganizace.Controls.Add(this.identifikatorOrganizaceControl);
			this.gbIdentifikatorOrganizace.ForeColor = System.Drawing.SystemColors.Desktop;
			resources.ApplyResources(this.gbIdentifikatorOrganizace, "gbIdentifikatorOrganizace");
			this.gbIdentifikatorOrganizace.Name = "gbIdentifikatorOrganizace";
			this.gbIdentifikatorOrganizace.TabStop = false;
			// 
			// identifikatorOrganizaceControl
			// 
			resources.ApplyResources(this.identifikatorOrganizaceControl, "identifikatorOrganizaceControl");
			this.identifikatorOrganizaceControl.MinimumSize = new System.Drawing.Size(100, 52);
			this.identifikatorOrganizaceControl.Name = "identifikatorOrganizaceControl";
			this.identifikatorOrganizaceControl.Povinny = true;
			this.identifikatorOrganizaceControl.ReadOnly = false;
			// 
			// gbIdentifikatorFyzickeOsoby
			// 
			this.gbIdentifikatorFyzickeOsoby.Controls.Add(this.identifikatorFyzickeOsoby);
			this.gbIdentifikatorFyzickeOsoby.ForeColor = System.Drawing.SystemColors.Desktop;
			resources.ApplyResources(this.gbIdentifikatorFyzickeOsoby, "gbIdentifikatorFyzickeOsoby");
			this.gbIdentifikatorFyzickeOsoby.Name = "gbIdentifikatorFyzickeOsoby";
			this.gbIdentifikatorFyzickeOsoby.TabStop = false;
			// 
			// identifikatorFyzickeOsoby
			// 
			resources.ApplyResources(this.identifikatorFyzickeOsoby, "identifikatorFyzickeOsoby");
			this.identifikatorFyzickeOsoby.MinimumSize = new System.Drawing.Size(100, 52);
			this.identifikatorFyzickeOsoby.Name = "identifikatorFyzickeOsoby";
			this.identifikatorFyzickeOsoby.Povinny = true;
			this.identifikatorFyzickeOsoby.ReadOnly = false;
			// 
			// txtPracovniPozice
			// 
			resources.ApplyResources(this.txtPracovniPozice, "txtPracovniPozice");
			this.txtPracovniPozice.Name = "txtPracovniPozice";
			this.txtPracovniPozice.Povinny = true;
			this.txtPracovniPozice.Required = true;
			// 
			// txtOrganizacniUtvar
			// 
			resources.ApplyResources(this.txtOrganizacniUtvar, "txtOrganizacniUtvar");
			this.txtOrganizacniUtvar.Name = "txtOrganizacniUtvar";
			this.txtOrganizacniUtvar.Povinny = true;
			this.txtOrganizacniUtvar.Required = true;
			// 
			// txtNazevFyzickeOsoby
			// 
			resources.ApplyResources(this.txtNazevFyzickeOsoby, "txtNazevFyzickeOsoby");
			this.txtNazevFyzickeOsoby.Name = "txtNazevFyzickeOsoby";
			this.txtNazevFyzickeOsoby.Povinny = true;
			this.txtNazevFyzickeOsoby.Required = true;
			// 
			// txtNazevOrganizace
			// 
			resources.ApplyResources(this.txtNazevOrganizace, "txtNazevOrganizace");
			this.txtNazevOrganizace.Name = "txtNazevOrganizace";
			this.txtNazevOrganizace.Povinny = true;
			this.txtNazevOrganizace.Required = true;
			// 
			// SubjektInterniControl
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.gbIdentifikatorFyzickeOsoby);
			this.Controls.Add(this.gbIdentifikatorOrganizace);
			this.Controls.Add(this.txtSidloOrganizace);
			this.Controls.Add(this.txtPracovniPozice);
			this.Controls.Add(this.txtOrganizacniUtvar);
			this.Controls.Add(this.txtNazevFyzickeOsoby);
			this.Controls.Add(this.txtNazevOrganizace);
			this.Name = "SubjektInterniControl";
			resources.ApplyResources(this, "$this");
			this.gbIdentifikatorOrganizace.ResumeLayout(false);
			this.gbIdentifikatorFyzickeOsoby.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Desinger generated
	}
}
