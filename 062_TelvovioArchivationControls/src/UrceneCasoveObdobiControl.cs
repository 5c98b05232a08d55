/*
 * Edits a tUrceneCasoveObdobi time period as one of four kinds chosen in cmbTyp: a date range, a
 * month range, a year range or a single year. Reading Hodnota runs ConstructData, which turns the
 * pickers into Items paired with ItemsElementName tags for that kind. Assigning Hodnota runs
 * InitControls, which reads the first tag to pick the combo index and parses Items back into the
 * pickers. The combo's selection handler switches picker formats and hides the end picker for a
 * single year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// <see cref="tUrceneCasoveObdobi"/>
	/// </summary>
	public class UrceneCasoveObdobiControl : NsesssControlBase
	{
		#region Deklarace
		private IContainer components = null;
		private DateTimePicker dtpOd;
		private DateTimePicker dtpDo;
		private Label lblDatumOd;
		private Label lblDatumDo;
		private ComboBox cmbTyp;
		private Label lblTypObdobi;
		#endregion

		#region Vlastnosti

		/// <summary>
		/// Hodnota
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tUrceneCasoveObdobi Hodnota
		{
			get { return ConstructData(); }
			set { InitControls(value); }
		}

		#endregion

		#region Metody privátní

		/// <summary>
		/// Metoda vyplní data entity
		/// </summary>
		/// <returns></returns>
		private tUrceneCasoveObdobi ConstructData()
		{
			if (!Enabled)
				return null;

			tUrceneCasoveObdobi casoveObdobiCls = new tUrceneCasoveObdobi();
			// The selected item decides the shape of the result. Each case writes Items and
			// ItemsElementName with equal lengths, so the n-th tag names the n-th item.
			DruhHodnoty druhObdobi = (DruhHodnoty)cmbTyp.SelectedValue;
			// Only the date-range case uses this list; it keeps the pickers' DateTime values
			// unchanged, time part included.
			List<object> objekty = new List<object>();
			objekty.Add(dtpOd.Value);
			objekty.Add(dtpDo.Value);


			switch (druhObdobi.Obdobi)
			{
				case TypObdobi.DatumOdDo:
					casoveObdobiCls.Items = objekty.ToArray();
					casoveObdobiCls.ItemsElementName = new UrceneCasoveObdobiItemsChoiceType[] { UrceneCasoveObdobiItemsChoiceType.GDateOd, UrceneCasoveObdobiItemsChoiceType.GDateDo }; 
					break;
				case TypObdobi.MesicOdDo:
					// Months become strings of four-digit year, hyphen and two-digit month, so the
					// day and time of both pickers are dropped.
					casoveObdobiCls.Items = new object[] { dtpOd.Value.ToString("yyyy-MM"), dtpDo.Value.ToString("yyyy-MM") };
					casoveObdobiCls.ItemsElementName = new UrceneCasoveObdobiItemsChoiceType[] { UrceneCasoveObdobiItemsChoiceType.GYearMonthOd, UrceneCasoveObdobiItemsChoiceType.GYearMonthDo }; 
					break;
				case TypObdobi.RokOdDo:
					casoveObdobiCls.Items = new object[] { dtpOd.Value.ToString("yyyy"), dtpDo.Value.ToString("yyyy") };
					casoveObdobiCls.ItemsElementName = new UrceneCasoveObdobiItemsChoiceType[] { UrceneCasoveObdobiItemsChoiceType.GYearOd, UrceneCasoveObdobiItemsChoiceType.GYearDo }; 
					break;
				case TypObdobi.Rok:
					// A single year takes only dtpOd, since dtpDo is hidden for this kind.
					casoveObdobiCls.Items = new object[] { dtpOd.Value.ToString("yyyy") };
					casoveObdobiCls.ItemsElementName = new UrceneCasoveObdobiItemsChoiceType[] { UrceneCasoveObdobiItemsChoiceType.GYearRok}; 
					break;
				default:
					break;
			}

			return casoveObdobiCls;
		}

		/// <summary>
		/// Metoda nastaví data controlu
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tUrceneCasoveObdobi hodnota)
		{
			// Null leaves the combo selection as it is and only resets both pickers to the current
			// time.
			if (hodnota == null)
			{
				dtpOd.Value = DateTime.Now;
				dtpDo.Value = DateTime.Now;
				return;
			}

			// Ziskame typ hodnoty pro echo
			if (hodnota.ItemsElementName.Length == 0)
				return;

			// Only the first tag is inspected, so an Od tag and a Do tag lead to the same case.
			// Items is cast to object[] and, for every case except the single year, must hold two
			// entries.
			switch (hodnota.ItemsElementName[0])
			{
				case UrceneCasoveObdobiItemsChoiceType.GYearRok:
					dtpDo.Visible = false;
					lblDatumDo.Visible = false;
					// The hard-coded indices 0 to 3 follow the order in which
					// FillComboBoxTypObdobi adds the kinds. When the index changes,
					// cmbTyp_SelectedIndexChanged also runs and sets formats again.
					cmbTyp.SelectedIndex = 3;
					// Year strings are parsed with the exact pattern yyyy and a null format
					// provider, giving midnight on the first day of that year.
					dtpOd.Value = DateTime.ParseExact(((object[])hodnota.Items)[0].ToString(), "yyyy", null);					
					break;
				case UrceneCasoveObdobiItemsChoiceType.GYearDo:
				case UrceneCasoveObdobiItemsChoiceType.GYearOd:
					dtpDo.Visible = true;
					lblDatumDo.Visible = true;
					cmbTyp.SelectedIndex = 2;
					dtpOd.Value = DateTime.ParseExact(((object[])hodnota.Items)[0].ToString(), "yyyy", null);
					dtpDo.Value = DateTime.ParseExact(((object[])hodnota.Items)[1].ToString(), "yyyy", null);
					break;
				case UrceneCasoveObdobiItemsChoiceType.GYearMonthDo:
				case UrceneCasoveObdobiItemsChoiceType.GYearMonthOd:
					dtpDo.Visible = true;
					lblDatumDo.Visible = true;
					cmbTyp.SelectedIndex = 1;
					dtpOd.Value = GXmlWorker.GYearMonthToDateTime(((object[])hodnota.Items)[0].ToString());
					dtpDo.Value = GXmlWorker.GYearMonthToDateTime(((object[])hodnota.Items)[1].ToString());
					break;
				case UrceneCasoveObdobiItemsChoiceType.GDateDo:
				case UrceneCasoveObdobiItemsChoiceType.GDateOd:
					dtpDo.Visible = true;
					lblDatumDo.Visible = true;
					cmbTyp.SelectedIndex = 0;
					dtpOd.Value = (DateTime)((object[])hodnota.Items)[0];
					dtpDo.Value = (DateTime)((object[])hodnota.Items)[1];
					break;
			}
		}

		#endregion Metody privátní

		#region Konstruktor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public UrceneCasoveObdobiControl()
		{
			InitializeComponent();
			// The combo is filled after InitializeComponent because cmbTyp and its
			// SelectedIndexChanged hook are created there.
			FillComboBoxTypObdobi();
		}

		#endregion Konstruktor
		/// <summary>
		/// Plnení combo boxu
		/// </summary>
		private void FillComboBoxTypObdobi()
		{

			List<DruhHodnoty> items = new List<DruhHodnoty>();

			items.Add(new DruhHodnoty(TypObdobi.DatumOdDo, "Datum od - do"));
			items.Add(new DruhHodnoty(TypObdobi.MesicOdDo, "Měsíc od - do"));
			items.Add(new DruhHodnoty(TypObdobi.RokOdDo, "Rok od - do"));
			items.Add(new DruhHodnoty(TypObdobi.Rok, "Rok"));

			cmbTyp.ValueMember = "Obdobi";
			cmbTyp.DisplayMember = "Nazev";
			cmbTyp.DataSource = items;
		}
		/// <summary>
		/// Typy druhu období
		/// </summary>
		internal enum TypObdobi
		{
			DatumOdDo,
			MesicOdDo,
			RokOdDo,
			Rok
		}

		/// <summary>
		/// Druh obdoby tridka
		/// </summary>
		internal class DruhHodnoty
		{
			public TypObdobi Obdobi;
			public string Nazev;

			public DruhHodnoty(TypObdobi obdobi, string nazev)
			{
				Obdobi = obdobi;
				Nazev = nazev;
			}

			public override string ToString()
			{
				return Nazev;
			}
		}

		private void cmbTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler changes only how the pickers display and whether the end picker and its
			// label are visible; the stored DateTime values stay the same.
			DruhHodnoty druhObdobi = (DruhHodnoty)cmbTyp.SelectedValue;
			switch (druhObdobi.Obdobi)
			{
				case TypObdobi.DatumOdDo:
					dtpOd.CustomFormat = "d MMMM yyyy";
					dtpDo.CustomFormat = "d MMMM yyyy";
					lblDatumDo.Visible = dtpDo.Visible = true;
					break;
				case TypObdobi.MesicOdDo:
					dtpOd.CustomFormat = "MMMM";
					dtpDo.CustomFormat = "MMMM";
					lblDatumDo.Visible = dtpDo.Visible = true;
					break;
				case TypObdobi.RokOdDo:
					dtpOd.CustomFormat = "yyyy";
					dtpDo.CustomFormat = "yyyy";
					lblDatumDo.Visible = dtpDo.Visible = true;
					break;
				// For a single year only dtpOd gets a new format; dtpDo keeps its previous format
				// while hidden.
				case TypObdobi.Rok:
					dtpOd.CustomFormat = "yyyy";
					lblDatumDo.Visible = dtpDo.Visible = false;
					break;
				default:
					break;
			}
		}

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrceneCasoveObdobiControl));
			this.dtpOd = new System.Windows.Forms.DateTimePicker();
			this.dtpDo = new System.Windows.Forms.DateTimePicker();
			this.lblDatumOd = new System.Windows.Forms.Label();
			this.lblDatumDo = new System.Windows.Forms.Label();
			this.cmbTyp = new System.Windows.Forms.ComboBox();
			this.lblTypObdobi = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// dtpOd
			// 
			resources.ApplyResources(this.dtpOd, "dtpOd");
			this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpOd.Name = "dtpOd";
			// 
			// dtpDo
			// 
			resources.ApplyResources(this.dtpDo, "dtpDo");
			this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDo.Name = "dtpDo";
			// 
			// lblDatumOd
			// 
			resources.ApplyResources(this.lblDatumOd, "lblDatumOd");
			this.lblDatumOd.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblDatumOd.Name = "lblDatumOd";
			// 
			// lblDatumDo
			// 
			resources.ApplyResources(this.lblDatumDo, "lblDatumDo");
			this.lblDatumDo.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblDatumDo.Name = "lblDatumDo";
			// 
			// cmbTyp
			// 
			this.cmbTyp.FormattingEnabled = true;
			resources.ApplyResources(this.cmbTyp, "cmbTyp");
			this.cmbTyp.Name = "cmbTyp";
			this.cmbTyp.SelectedIndexChanged += new System.EventHandler(this.cmbTyp_SelectedIndexChanged);
			// 
			// lblTypObdobi
			// 
			resources.ApplyResources(this.lblTypObdobi, "lblTypObdobi");
			this.lblTypObdobi.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblTypObdobi.Name = "lblTypObdobi";
			// 
			// UrceneCasoveObdobiControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lblTypObdobi);
			this.Controls.Add(this.cmbTyp);
			this.Controls.Add(this.lblDatumDo);
			this.Controls.Add(this.lblDatumOd);
			this.Controls.Add(this.dtpDo);
			this.Controls.Add(this.dtpOd);
			this.Name = "UrceneCasoveObdobiControl";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Desinger generated
	}
}
