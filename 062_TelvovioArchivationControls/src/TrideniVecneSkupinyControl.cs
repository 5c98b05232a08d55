using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a subject group's classification in the filing plan (tPlanTrideni): the simple and the fully
	/// specified file mark and the reason. Null when disabled.
	/// </summary>
	public class TrideniVecneSkupinyControl : NsesssControlBase
	{
		private readonly TrideniControl trideniControl = new TrideniControl { Name = "trideniControl", Dock = DockStyle.Fill };

		public TrideniVecneSkupinyControl()
		{
			Controls.Add(trideniControl);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPlanTrideni Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tPlanTrideni { JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak, PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak, Oduvodneni = trideniControl.Oduvodneni };
			}
			set
			{
				trideniControl.JednoduchySpisovyZnak = value == null ? null : value.JednoduchySpisovyZnak;
				trideniControl.PlneUrcenySpisovyZnak = value == null ? null : value.PlneUrcenySpisovyZnak;
				trideniControl.Oduvodneni = value == null ? null : value.Oduvodneni;
			}
		}
	}
}
