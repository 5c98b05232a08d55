/*
 * Edits one tUzavreni record: the date and the processor (Zpracovatel) are always present, while
 * approval (Schvalovani) and consultant (Konzultant) are optional behind checkable group boxes.
 * Checking a box makes its editor enabled and required. The getter includes an optional part only
 * while its box is checked, and the setter checks each box according to whether the record has
 * that part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

using Telvovio.WinForms.Controls;
namespace Telvovio.Archivation.Controls
{
	public class UzavreniControl : NsesssControlBase
	{
		private IContainer components;

		private RequiredGroupBox gbDatum;

		private DatumControl datumDatum;

		private GCheckableGroupBox gbSchvalovani;

		private SchvalovaniControl schvalovaniControl;

		private GCheckableGroupBox gbKonzultant;

		private OsobyInterniControl osobyInterniControlKonzultant;

		private RequiredGroupBox gbPrijemce;

		private OsobyInterniControl osobyInterniControlZpracovatel;



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tUzavreni Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls((tUzavreni)value);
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


		public UzavreniControl()
		{
			InitializeComponent();
		}


		private void gbKonzultant_CheckedChanged(object sender, EventArgs e)
		{
			// Required and Enabled follow the box, so an unchecked consultant is neither editable
			// nor validated as required.
			osobyInterniControlKonzultant.Povinny = osobyInterniControlKonzultant.Enabled = gbKonzultant.Checked;
		}


		private void gbSchvalovani_CheckedChanged(object sender, EventArgs e)
		{
			schvalovaniControl.Povinny = schvalovaniControl.Enabled = gbSchvalovani.Checked;
		}


		/// <summary>
		/// A disabled control returns null; the parent disables this control to leave the closure
		/// out.
		/// </summary>
		private tUzavreni ConstructData()
		{
			if (!Enabled)
				return null;
			tUzavreni rtn = new tUzavreni();
			rtn.Datum = datumDatum.Hodnota;
			rtn.Zpracovatel = osobyInterniControlZpracovatel.Hodnota;
			if (gbSchvalovani.Checked)
				rtn.Schvalovani = schvalovaniControl.Hodnota;
			if (gbKonzultant.Checked)
				rtn.Konzultant = osobyInterniControlKonzultant.Hodnota;
			return rtn;
		}


		private void InitControls(tUzavreni hodnota)
		{
			// Null clears all four editors and unchecks both optional boxes, disabling their
			// editors.
			if (hodnota == null)
			{
				datumDatum.Hodnota = null;
				osobyInterniControlKonzultant.Hodnota = null;
				schvalovaniControl.Hodnota = null;
				osobyInterniControlZpracovatel.Hodnota = null;
				schvalovaniControl.Enabled = gbSchvalovani.Checked = false;
				osobyInterniControlKonzultant.Enabled = gbKonzultant.Checked = false;
				return;
			}
			datumDatum.Hodnota = hodnota.Datum;
			osobyInterniControlKonzultant.Hodnota = hodnota.Konzultant;
			schvalovaniControl.Hodnota = hodnota.Schvalovani;
			// The approval box and its editor's Enabled both follow whether the record has a
			// Schvalovani value.
			schvalovaniControl.Enabled = gbSchvalovani.Checked = (hodnota.Schvalovani != null);
			osobyInterniControlZpracovatel.Hodnota = hodnota.Zpracovatel;
			osobyInterniControlKonzultant.Enabled = gbKonzultant.Checked = (hodnota.Konzultant != null);
		}


		/// <summary>
		/// The date box and gbPrijemce, which holds the processor editor, are both marked as
		/// required, together with their editors.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UzavreniControl));
			gbDatum = new RequiredGroupBox(components);
			datumDatum = new DatumControl();
			gbSchvalovani = new GCheckableGroupBox();
			schvalovaniControl = new SchvalovaniControl();
			gbKonzultant = new GCheckableGroupBox();
			osobyInterniControlKonzultant = new OsobyInterniControl();
			gbPrijemce = new RequiredGroupBox(components);
			osobyInterniControlZpracovatel = new OsobyInterniControl();
			gbDatum.SuspendLayout();
			gbSchvalovani.SuspendLayout();
			gbKonzultant.SuspendLayout();
			gbPrijemce.SuspendLayout();
			SuspendLayout();
			// 
			// gbDatum
			// 
			gbDatum.Controls.Add(datumDatum);
			gbDatum.FlatStyle = FlatStyle.System;
			gbDatum.ForeColor = Color.DarkBlue;
			resources.ApplyResources(gbDatum, "gbDatum");
			gbDatum.Name = "gbDatum";
			gbDatum.Povinny = true;
			gbDatum.TabStop = false;
			// 
			// datumDatum
			// 
			datumDatum.BackColor = Color.Transparent;
			resources.ApplyResources(datumDatum, "datumDatum");
			datumDatum.Name = "datumDatum";
			datumDatum.Povinny = true;
			datumDatum.ReadOnly = false;
			// 
			// gbSchvalovani
			// 
			resources.ApplyResources(gbSchvalovani, "gbSchvalovani");
			gbSchvalovani.BackColor = Color.Transparent;
			gbSchvalovani.Checked = false;
			gbSchvalovani.Controls.Add(schvalovaniControl);
			gbSchvalovani.ForeColor = SystemColors.ControlText;
			gbSchvalovani.Name = "gbSchvalovani";
			gbSchvalovani.TabStop = false;
			gbSchvalovani.CheckedChanged += new EventHandler(gbSchvalovani_CheckedChanged);
			// 
			// schvalovaniControl
			// 
			schvalovaniControl.BackColor = Color.Transparent;
			schvalovaniControl.DetailVisible = true;
			resources.ApplyResources(schvalovaniControl, "schvalovaniControl");
			schvalovaniControl.Name = "schvalovaniControl";
			schvalovaniControl.Povinny = false;
			schvalovaniControl.ReadOnly = false;
			schvalovaniControl.ZeSouboruVisible = false;
			// 
			// gbKonzultant
			// 
			resources.ApplyResources(gbKonzultant, "gbKonzultant");
			gbKonzultant.BackColor = SystemColors.Window;
			gbKonzultant.Checked = false;
			gbKonzultant.Controls.Add(osobyInterniControlKonzultant);
			gbKonzultant.ForeColor = SystemColors.ControlText;
			gbKonzultant.Name = "gbKonzultant";
			gbKonzultant.TabStop = false;
			gbKonzultant.CheckedChanged += new EventHandler(gbKonzultant_CheckedChanged);
			// 
			// osobyInterniControlKonzultant
			// 
			osobyInterniControlKonzultant.BackColor = Color.Transparent;
			osobyInterniControlKonzultant.DetailVisible = true;
			resources.ApplyResources(osobyInterniControlKonzultant, "osobyInterniControlKonzultant");
			osobyInterniControlKonzultant.Name = "osobyInterniControlKonzultant";
			osobyInterniControlKonzultant.Povinny = false;
			osobyInterniControlKonzultant.ReadOnly = false;
			osobyInterniControlKonzultant.ZeSouboruVisible = false;
			// 
			// gbPrijemce
			// 
			resources.ApplyResources(gbPrijemce, "gbPrijemce");
			gbPrijemce.BackColor = SystemColors.Window;
			gbPrijemce.Controls.Add(osobyInterniControlZpracovatel);
			gbPrijemce.FlatStyle = FlatStyle.System;
			gbPrijemce.ForeColor = Color.DarkBlue;
			gbPrijemce.Name = "gbPrijemce";
			gbPrijemce.Povinny = true;
			gbPrijemce.TabStop = false;
			// 
			// osobyInterniControlZpracovatel
			// 
			osobyInterniControlZpracovatel.BackColor = Color.Transparent;
			osobyInterniControlZpracovatel.DetailVisible = true;
			resources.ApplyResources(osobyInterniControlZpracovatel, "osobyInterniControlZpracovatel");
			osobyInterniControlZpracovatel.Name = "osobyInterniControlZpracovatel";
			osobyInterniControlZpracovatel.Povinny = true;
			osobyInterniControlZpracovatel.ReadOnly = false;
			osobyInterniControlZpracovatel.ZeSouboruVisible = false;
			// 
			// UzavreniControl
			// 
			BackColor = SystemColors.Window;
			Controls.Add(gbDatum);
			Controls.Add(gbPrijemce);
			Controls.Add(gbSchvalovani);
			Controls.Add(gbKonzultant);
			Name = "UzavreniControl";
			resources.ApplyResources(this, "$this");
			gbDatum.ResumeLayout(false);
			gbSchvalovani.ResumeLayout(false);
			gbKonzultant.ResumeLayout(false);
			gbPrijemce.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
