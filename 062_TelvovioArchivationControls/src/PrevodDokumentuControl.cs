/*
 * Edits a document's transfer as two optional parts, a redaction and an AD-DA conversion, each
 * inside a checkable group box. Ticking a box enables its editor and sets it Povinny. Hodnota
 * returns a part only while its box is ticked, whatever the editor still contains. The setter
 * ticks each box exactly when the incoming part is present.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a document's transfer (tPrevodDokumentu): a redaction and an AD-DA conversion, each written only
	/// while its group is ticked. Null when disabled.
	/// </summary>
	public class PrevodDokumentuControl : NsesssControlBase
	{
		private readonly GCheckableGroupBox gbRedakce = new GCheckableGroupBox { Name = "gbRedakce", Text = "Redakce", Dock = DockStyle.Top, Height = 200 };
		/// <summary>
		/// The inner editors start disabled, so a fresh control contributes neither part until a
		/// box is ticked.
		/// </summary>
		private readonly RedakceControl redakceControl = new RedakceControl { Name = "redakceControl", Dock = DockStyle.Fill, Enabled = false };
		private readonly GCheckableGroupBox gbKonverzeADDA = new GCheckableGroupBox { Name = "gbKonverzeADDA", Text = "Konverze AD-DA", Dock = DockStyle.Top, Height = 200 };
		private readonly KonverzeADDAControl konverzeADDAControl = new KonverzeADDAControl { Name = "konverzeADDAControl", Dock = DockStyle.Fill, Enabled = false };

		public PrevodDokumentuControl()
		{
			gbRedakce.Controls.Add(redakceControl);
			gbKonverzeADDA.Controls.Add(konverzeADDAControl);
			Controls.Add(gbKonverzeADDA);
			// Both boxes dock Top and the last added docks first, so Redakce sits above Konverze
			// AD-DA.
			Controls.Add(gbRedakce);
			gbRedakce.CheckedChanged += (s, e) => redakceControl.Povinny = redakceControl.Enabled = gbRedakce.Checked;
			gbKonverzeADDA.CheckedChanged += (s, e) => konverzeADDAControl.Povinny = konverzeADDAControl.Enabled = gbKonverzeADDA.Checked;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPrevodDokumentu Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tPrevodDokumentu { Redakce = gbRedakce.Checked ? redakceControl.Hodnota : null, KonverzeADDA = gbKonverzeADDA.Checked ? konverzeADDAControl.Hodnota : null };
			}
			set
			{
				redakceControl.Hodnota = value == null ? null : value.Redakce;
				// Enabled is assigned here directly, from the same test as the tick; Povinny
				// follows only through the CheckedChanged handler.
				redakceControl.Enabled = gbRedakce.Checked = value != null && value.Redakce != null;
				konverzeADDAControl.Hodnota = value == null ? null : value.KonverzeADDA;
				konverzeADDAControl.Enabled = gbKonverzeADDA.Checked = value != null && value.KonverzeADDA != null;
			}
		}
	}
}
