/*
 * Edits the dates a filing plan came into force and ended, converting them to and from one
 * tManipulaceSpisovyPlan. Its layout and conversion match the grouping editor, and it reuses that
 * editor's GroupBoxOf.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of the handling of a filing plan (tManipulaceSpisovyPlan): the dates it came into force and ended.
	/// Null when disabled.
	/// </summary>
	public class ManipulaceSpisovyPlanControl : NsesssControlBase
	{
		/// <summary>
		/// Only the opening date is set Povinny; the closing date may stay empty.
		/// </summary>
		private readonly DatumControl datumControlOtevreni = new DatumControl { Name = "datumControlOtevreni", Dock = DockStyle.Top, Povinny = true };
		private readonly DatumControl datumControlUzavreni = new DatumControl { Name = "datumControlUzavreni", Dock = DockStyle.Top };

		public ManipulaceSpisovyPlanControl()
		{
			Controls.Add(ManipulaceSeskupeniControl.GroupBoxOf("Datum uzavření", datumControlUzavreni));
			Controls.Add(ManipulaceSeskupeniControl.GroupBoxOf("Datum otevření", datumControlOtevreni));
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tManipulaceSpisovyPlan Hodnota
		{
			get
			{
				// A disabled control returns null, so the caller sees the whole part as absent.
				// Otherwise each read builds a new object.
				if (!Enabled)
					return null;
				return new tManipulaceSpisovyPlan { DatumOtevreni = datumControlOtevreni.Hodnota, DatumUzavreni = datumControlUzavreni.Hodnota };
			}
			set
			{
				datumControlOtevreni.Hodnota = value == null ? null : value.DatumOtevreni;
				datumControlUzavreni.Hodnota = value == null ? null : value.DatumUzavreni;
			}
		}
	}
}
