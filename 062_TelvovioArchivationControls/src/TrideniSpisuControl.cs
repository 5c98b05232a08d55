/*
 * Edits a file's classification: the file marks and reason go through a TrideniControl, and the
 * parent subject group is kept in a field. The group is chosen in a separate VecnaSkupinaTab
 * opened by the button. When that tab closes with OK, the field is replaced and its first
 * identifier is shown in a disabled identifier editor, which only displays it. Hodnota combines
 * both sources into a new tTrideniSpisu on each read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a file's classification (tTrideniSpisu): file marks and reason, and the subject group that is
	/// the file's parent entity (edited in its own tab, taken over when that tab closes with OK). Null when disabled.
	/// </summary>
	public class TrideniSpisuControl : NsesssControlBase
	{
		private readonly TrideniControl trideniControl = new TrideniControl { Name = "trideniControl", Dock = DockStyle.Fill };
		private readonly IdentifikatorControl identifikatorVecnaSkupina = new IdentifikatorControl { Name = "identifikatorVecnaSkupina", Dock = DockStyle.Fill, Enabled = false };
		private readonly Button btnVecnaSkupina = new Button { Name = "btnVecnaSkupina", Text = "Věcná skupina…", Dock = DockStyle.Right };
		/// <summary>
		/// Holds the full subject group, while the identifier editor shows only its first
		/// identifier, so MaterskaEntita is always built from this field.
		/// </summary>
		private tPlanVecnaSkupina m_oVecnaSkupina;

		public TrideniSpisuControl()
		{
			GroupBox gbMaterskaEntita = new GroupBox { Name = "gbMaterskaEntita", Text = "Mateřská entita", Dock = DockStyle.Bottom, Height = 80 };
			gbMaterskaEntita.Controls.Add(identifikatorVecnaSkupina);
			gbMaterskaEntita.Controls.Add(btnVecnaSkupina);
			Controls.Add(trideniControl);
			// trideniControl fills whatever space the Bottom-docked group box leaves free; the box
			// is added last and so is docked first.
			Controls.Add(gbMaterskaEntita);
			btnVecnaSkupina.Click += btnVecnaSkupina_Click;
		}

		private void btnVecnaSkupina_Click(object sender, EventArgs e)
		{
			// The tab starts from the current group, or null when none is set, and takes this
			// control's ReadOnly state and context.
			VecnaSkupinaTab tab = new VecnaSkupinaTab(m_oVecnaSkupina, ReadOnly, Context);
			tab.Closed += (s, a) =>
			{
				if (tab.TabResult == TabResultEnum.Ok)
				{
					m_oVecnaSkupina = tab.Hodnota;
					identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
				}
			};
			GTab.FindTab(this).Task.AddModalWin(tab);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tTrideniSpisu Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tTrideniSpisu
				{
					JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak,
					PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak,
					Oduvodneni = trideniControl.Oduvodneni,
					MaterskaEntita = m_oVecnaSkupina == null ? null : new tMaterskaEntitaSpisu { VecnaSkupina = m_oVecnaSkupina }
				};
			}
			set
			{
				trideniControl.JednoduchySpisovyZnak = value == null ? null : value.JednoduchySpisovyZnak;
				trideniControl.PlneUrcenySpisovyZnak = value == null ? null : value.PlneUrcenySpisovyZnak;
				trideniControl.Oduvodneni = value == null ? null : value.Oduvodneni;
				// A null value, or one without a parent entity, clears both the stored group and
				// the displayed identifier.
				m_oVecnaSkupina = value == null || value.MaterskaEntita == null ? null : value.MaterskaEntita.VecnaSkupina;
				identifikatorVecnaSkupina.Hodnota = m_oVecnaSkupina == null ? null : m_oVecnaSkupina.EvidencniUdaje.Identifikace[0];
			}
		}
	}
}
