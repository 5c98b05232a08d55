/*
 * Edits a component's transfer as two optional parts, a DD conversion and an AD-DA conversion.
 * Each sits in a checkable group box whose tick enables its editor and sets it Povinny. Hodnota
 * yields a part only while its box is ticked. Loading a value ticks each box exactly when that
 * part is non-null, so a null value unticks and clears both.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a component's transfer (tPrevodKomponenty): an AD-DA and a DD conversion, each written only
	/// while its group is ticked. Null when disabled.
	/// </summary>
	public class PrevodKomponentyControl : NsesssControlBase
	{
		private readonly GCheckableGroupBox gbKonverzeDD = new GCheckableGroupBox { Name = "gbKonverzeDD", Text = "Konverze DD", Dock = DockStyle.Top, Height = 200 };
		private readonly KonverzeDDControl konverzeDDControl = new KonverzeDDControl { Name = "konverzeDDControl", Dock = DockStyle.Fill, Enabled = false };
		private readonly GCheckableGroupBox gbKonverzeADDA = new GCheckableGroupBox { Name = "gbKonverzeADDA", Text = "Konverze AD-DA", Dock = DockStyle.Top, Height = 200 };
		private readonly KonverzeADDAControl konverzeADDAControl = new KonverzeADDAControl { Name = "konverzeADDAControl", Dock = DockStyle.Fill, Enabled = false };

		public PrevodKomponentyControl()
		{
			gbKonverzeDD.Controls.Add(konverzeDDControl);
			gbKonverzeADDA.Controls.Add(konverzeADDAControl);
			// Both groups dock Top and the last added docks first, so the DD group sits above
			// AD-DA.
			Controls.Add(gbKonverzeADDA);
			Controls.Add(gbKonverzeDD);
			gbKonverzeDD.CheckedChanged += (s, e) => konverzeDDControl.Povinny = konverzeDDControl.Enabled = gbKonverzeDD.Checked;
			gbKonverzeADDA.CheckedChanged += (s, e) => konverzeADDAControl.Povinny = konverzeADDAControl.Enabled = gbKonverzeADDA.Checked;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPrevodKomponenty Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				// An unticked part is returned as null even if its editor still holds data from an
				// earlier value.
				return new tPrevodKomponenty { KonverzeDD = gbKonverzeDD.Checked ? konverzeDDControl.Hodnota : null, KonverzeADDA = gbKonverzeADDA.Checked ? konverzeADDAControl.Hodnota : null };
			}
			set
			{
				// Each editor is filled before its box is ticked, so its content is already in
				// place when it becomes enabled.
				konverzeDDControl.Hodnota = value == null ? null : value.KonverzeDD;
				konverzeDDControl.Enabled = gbKonverzeDD.Checked = value != null && value.KonverzeDD != null;
				konverzeADDAControl.Hodnota = value == null ? null : value.KonverzeADDA;
				konverzeADDAControl.Enabled = gbKonverzeADDA.Checked = value != null && value.KonverzeADDA != null;
			}
		}
	}
}
