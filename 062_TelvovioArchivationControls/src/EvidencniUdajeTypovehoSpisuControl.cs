/*
 * Edits one tEvidencniUdajeTypovehoSpisu record across six tabs, each hosting a sub-editor for one
 * part of the record. The Hodnota getter builds a new record from the sub-editors' values, and the
 * setter hands each part of a record to its sub-editor. The closure part (Uzavreni) is optional:
 * the checkable group box gbUzavreni enables its editor and decides whether that part is read from
 * it or loaded into it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

using Telvovio.WinForms.Controls;
namespace Telvovio.Archivation.Controls
{
	public class EvidencniUdajeTypovehoSpisuControl : NsesssControlBase
	{
		private IContainer components;

		private TabControl tabControlEvidencniUdajeSpisu;

		private TabPage tabObecne;

		private EntitaGroupControl entitaGroupControl;

		private TabPage tabPuvod;

		private Panel panel2;

		private Panel panel4;

		private TabPage tabTrideni;

		private TrideniTypovehoSpisuControl trideniTypovehoSpisuControl;

		private TabPage tabUzavreni;

		private TabPage tabVyrazovani;

		private VyrazovaniControl vyrazovaniControl;

		private TabPage tabManipulaceDokumentu;

		private ManipulaceSeskupeniControl manipulaceSeskupeniControl;

		private UzavreniControl uzavreniControl;

		private GroupBox gbDatumVytvoreni;

		private DatumControl datumControlDatumVytvoreni;

		private GCheckableGroupBox gbUzavreni;



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tEvidencniUdajeTypovehoSpisu Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls((tEvidencniUdajeTypovehoSpisu)value);
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		public EvidencniUdajeTypovehoSpisuControl()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Keeps the closure editor enabled only while its box is checked; a disabled
		/// UzavreniControl returns null from its Hodnota.
		/// </summary>
		private void gbUzavreni_CheckedChanged(object sender, EventArgs e)
		{
			uzavreniControl.Enabled = gbUzavreni.Checked;
		}


		private tEvidencniUdajeTypovehoSpisu ConstructData()
		{
			// A disabled control yields null instead of a record.
			if (!Enabled)
				return null;
			tEvidencniUdajeTypovehoSpisu rtn = new tEvidencniUdajeTypovehoSpisu();
			rtn.Identifikace = entitaGroupControl.Identifikace;
			rtn.Popis = entitaGroupControl.Popis;
			rtn.Souvislosti = entitaGroupControl.Souvislosti;
			rtn.Pristupnost = entitaGroupControl.Pristupnost;
			string[] pozn = entitaGroupControl.Poznamky;
			// An empty notes array is treated like no notes, so Poznamky stays null rather than
			// holding zero entries.
			if (pozn != null && pozn.Length > 0)
				rtn.Poznamky = pozn;
			// Puvod is always created, even when no creation date is entered.
			tPuvodSeskupeni puvod = new tPuvodSeskupeni();
			puvod.DatumVytvoreni = datumControlDatumVytvoreni.Hodnota;
			rtn.Puvod = puvod;
			rtn.Trideni = trideniTypovehoSpisuControl.Hodnota;
			if (gbUzavreni.Checked)
				rtn.Uzavreni = uzavreniControl.Hodnota;
			rtn.Vyrazovani = vyrazovaniControl.Hodnota;
			rtn.Manipulace = manipulaceSeskupeniControl.Hodnota;
			// JineUdaje is always written as null; this control offers no editor for it.
			rtn.JineUdaje = null;
			return rtn;
		}


		private void InitControls(tEvidencniUdajeTypovehoSpisu hodnota)
		{
			// Null resets every sub-editor and unchecks the closure box, leaving the closure
			// editor disabled.
			if (hodnota == null)
			{
				entitaGroupControl.Identifikace = null;
				entitaGroupControl.Popis = null;
				entitaGroupControl.Souvislosti = null;
				entitaGroupControl.Pristupnost = null;
				entitaGroupControl.Poznamky = null;
				datumControlDatumVytvoreni.Hodnota = null;
				trideniTypovehoSpisuControl.Hodnota = null;
				uzavreniControl.Hodnota = null;
				vyrazovaniControl.Hodnota = null;
				manipulaceSeskupeniControl.Hodnota = null;
				gbUzavreni.Checked = uzavreniControl.Enabled = false;
				return;
			}
			entitaGroupControl.Identifikace = hodnota.Identifikace;
			entitaGroupControl.Popis = hodnota.Popis;
			entitaGroupControl.Souvislosti = hodnota.Souvislosti;
			entitaGroupControl.Pristupnost = hodnota.Pristupnost;
			entitaGroupControl.Poznamky = hodnota.Poznamky;
			// Puvod is read without a null check, so a record with Puvod null fails here; records
			// built by ConstructData always have it set.
			datumControlDatumVytvoreni.Hodnota = hodnota.Puvod.DatumVytvoreni;
			trideniTypovehoSpisuControl.Hodnota = hodnota.Trideni;
			uzavreniControl.Hodnota = hodnota.Uzavreni;
			// The box is checked only when the record has a closure; Enabled is set directly as
			// well, so the state is right even if no CheckedChanged event is raised.
			gbUzavreni.Checked = uzavreniControl.Enabled = (hodnota.Uzavreni != null);
			vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
			manipulaceSeskupeniControl.Hodnota = hodnota.Manipulace;
		}


		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EvidencniUdajeTypovehoSpisuControl));
			tabControlEvidencniUdajeSpisu = new TabControl();
			tabObecne = new TabPage();
			entitaGroupControl = new EntitaGroupControl();
			tabPuvod = new TabPage();
			panel2 = new Panel();
			panel4 = new Panel();
			gbDatumVytvoreni = new GroupBox();
			datumControlDatumVytvoreni = new DatumControl();
			tabTrideni = new TabPage();
			trideniTypovehoSpisuControl = new TrideniTypovehoSpisuControl();
			tabUzavreni = new TabPage();
			gbUzavreni = new GCheckableGroupBox();
			uzavreniControl = new UzavreniControl();
			tabVyrazovani = new TabPage();
			vyrazovaniControl = new VyrazovaniControl();
			tabManipulaceDokumentu = new TabPage();
			manipulaceSeskupeniControl = new ManipulaceSeskupeniControl();
			tabControlEvidencniUdajeSpisu.SuspendLayout();
			tabObecne.SuspendLayout();
			tabPuvod.SuspendLayout();
			panel2.SuspendLayout();
			panel4.SuspendLayout();
			gbDatumVytvoreni.SuspendLayout();
			tabTrideni.SuspendLayout();
			tabUzavreni.SuspendLayout();
			gbUzavreni.SuspendLayout();
			tabVyrazovani.SuspendLayout();
			tabManipulaceDokumentu.SuspendLayout();
			SuspendLayout();
			// 
			// tabControlEvidencniUdajeSpisu
			// 
			tabControlEvidencniUdajeSpisu.Controls.Add(tabObecne);
			tabControlEvidencniUdajeSpisu.Controls.Add(tabPuvod);
			tabControlEvidencniUdajeSpisu.Controls.Add(tabTrideni);
			tabControlEvidencniUdajeSpisu.Controls.Add(tabUzavreni);
			tabControlEvidencniUdajeSpisu.Controls.Add(tabVyrazovani);
			tabControlEvidencniUdajeSpisu.Controls.Add(tabManipulaceDokumentu);
			resources.ApplyResources(tabControlEvidencniUdajeSpisu, "tabControlEvidencniUdajeSpisu");
			tabControlEvidencniUdajeSpisu.Name = "tabControlEvidencniUdajeSpisu";
			tabControlEvidencniUdajeSpisu.SelectedIndex = 0;
			// 
			// tabObecne
			// 
			resources.ApplyResources(tabObecne, "tabObecne");
			tabObecne.BackColor = SystemColors.Window;
			tabObecne.Controls.Add(entitaGroupControl);
			tabObecne.Name = "tabObecne";
			// 
			// entitaGroupControl
			// 
			entitaGroupControl.BackColor = Color.Transparent;
			resources.ApplyResources(entitaGroupControl, "entitaGroupControl");
			entitaGroupControl.Name = "entitaGroupControl";
			entitaGroupControl.Povinny = true;
			entitaGroupControl.ReadOnly = false;
			// 
			// tabPuvod
			// 
			resources.ApplyResources(tabPuvod, "tabPuvod");
			tabPuvod.Controls.Add(panel2);
			tabPuvod.Name = "tabPuvod";
			tabPuvod.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			panel2.Controls.Add(panel4);
			resources.ApplyResources(panel2, "panel2");
			panel2.Name = "panel2";
			// 
			// panel4
			// 
			resources.ApplyResources(panel4, "panel4");
			panel4.Controls.Add(gbDatumVytvoreni);
			panel4.Name = "panel4";
			// 
			// gbDatumVytvoreni
			// 
			gbDatumVytvoreni.Controls.Add(datumControlDatumVytvoreni);
			gbDatumVytvoreni.ForeColor = SystemColors.Desktop;
			resources.ApplyResources(gbDatumVytvoreni, "gbDatumVytvoreni");
			gbDatumVytvoreni.Name = "gbDatumVytvoreni";
			gbDatumVytvoreni.TabStop = false;
			// 
			// datumControlDatumVytvoreni
			// 
			resources.ApplyResources(datumControlDatumVytvoreni, "datumControlDatumVytvoreni");
			datumControlDatumVytvoreni.ForeColor = SystemColors.ControlText;
			datumControlDatumVytvoreni.Name = "datumControlDatumVytvoreni";
			datumControlDatumVytvoreni.Povinny = false;
			datumControlDatumVytvoreni.ReadOnly = false;
			// 
			// tabTrideni
			// 
			resources.ApplyResources(tabTrideni, "tabTrideni");
			tabTrideni.Controls.Add(trideniTypovehoSpisuControl);
			tabTrideni.Name = "tabTrideni";
			tabTrideni.UseVisualStyleBackColor = true;
			// 
			// trideniTypovehoSpisuControl
			// 
			trideniTypovehoSpisuControl.BackColor = SystemColors.Window;
			resources.ApplyResources(trideniTypovehoSpisuControl, "trideniTypovehoSpisuControl");
			trideniTypovehoSpisuControl.Name = "trideniTypovehoSpisuControl";
			trideniTypovehoSpisuControl.Povinny = true;
			trideniTypovehoSpisuControl.ReadOnly = false;
			// 
			// tabUzavreni
			// 
			resources.ApplyResources(tabUzavreni, "tabUzavreni");
			tabUzavreni.Controls.Add(gbUzavreni);
			tabUzavreni.Name = "tabUzavreni";
			tabUzavreni.UseVisualStyleBackColor = true;
			// 
			// gbUzavreni
			// 
			gbUzavreni.Checked = false;
			gbUzavreni.Controls.Add(uzavreniControl);
			resources.ApplyResources(gbUzavreni, "gbUzavreni");
			gbUzavreni.Name = "gbUzavreni";
			gbUzavreni.TabStop = false;
			gbUzavreni.CheckedChanged += new EventHandler(gbUzavreni_CheckedChanged);
			// 
			// uzavreniControl
			// 
			uzavreniControl.BackColor = Color.Transparent;
			resources.ApplyResources(uzavreniControl, "uzavreniControl");
			uzavreniControl.Name = "uzavreniControl";
			uzavreniControl.Povinny = false;
			uzavreniControl.ReadOnly = false;
			// 
			// tabVyrazovani
			// 
			resources.ApplyResources(tabVyrazovani, "tabVyrazovani");
			tabVyrazovani.BackColor = SystemColors.Window;
			tabVyrazovani.Controls.Add(vyrazovaniControl);
			tabVyrazovani.Name = "tabVyrazovani";
			// 
			// vyrazovaniControl
			// 
			vyrazovaniControl.BackColor = Color.Transparent;
			resources.ApplyResources(vyrazovaniControl, "vyrazovaniControl");
			vyrazovaniControl.Name = "vyrazovaniControl";
			vyrazovaniControl.Povinny = true;
			vyrazovaniControl.ReadOnly = false;
			// 
			// tabManipulaceDokumentu
			// 
			resources.ApplyResources(tabManipulaceDokumentu, "tabManipulaceDokumentu");
			tabManipulaceDokumentu.Controls.Add(manipulaceSeskupeniControl);
			tabManipulaceDokumentu.Name = "tabManipulaceDokumentu";
			tabManipulaceDokumentu.UseVisualStyleBackColor = true;
			// 
			// manipulaceSeskupeniControl
			// 
			resources.ApplyResources(manipulaceSeskupeniControl, "manipulaceSeskupeniControl");
			manipulaceSeskupeniControl.Name = "manipulaceSeskupeniControl";
			manipulaceSeskupeniControl.Povinny = true;
			manipulaceSeskupeniControl.ReadOnly = false;
			// 
			// EvidencniUdajeTypovehoSpisuControl
			// 
			Controls.Add(tabControlEvidencniUdajeSpisu);
			Name = "EvidencniUdajeTypovehoSpisuControl";
			resources.ApplyResources(this, "$this");
			tabControlEvidencniUdajeSpisu.ResumeLayout(false);
			tabObecne.ResumeLayout(false);
			tabPuvod.ResumeLayout(false);
			panel2.ResumeLayout(false);
			panel4.ResumeLayout(false);
			gbDatumVytvoreni.ResumeLayout(false);
			tabTrideni.ResumeLayout(false);
			tabUzavreni.ResumeLayout(false);
			tabUzavreni.PerformLayout();
			gbUzavreni.ResumeLayout(false);
			tabVyrazovani.ResumeLayout(false);
			tabManipulaceDokumentu.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
