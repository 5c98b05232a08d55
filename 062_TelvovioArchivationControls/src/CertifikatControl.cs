/*
 * Edits a tCertifikat. The serial number and validity sit in top-docked editors above a tab
 * control whose two pages each hold one external-subject editor. Hodnota converts between the
 * certificate's parties and those editors, wrapping the subject in a tOsobaExterni on the way out
 * and unwrapping it on the way in.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a certificate (tCertifikat): its serial number, issuer, holder and validity. Null when disabled.
	/// </summary>
	public class CertifikatControl : NsesssControlBase
	{
		private readonly IdentifikatorControl identifikatorControlSerioveCislo = new IdentifikatorControl { Name = "identifikatorControlSerioveCislo", Dock = DockStyle.Top, Povinny = true };
		private readonly SubjektExterniControl subjektExterniControlVydavatel = new SubjektExterniControl { Name = "subjektExterniControlVydavatel", Dock = DockStyle.Fill };
		private readonly SubjektExterniControl subjektExterniControlDrzitel = new SubjektExterniControl { Name = "subjektExterniControlDrzitel", Dock = DockStyle.Fill };
		private readonly PlatnostControl platnostControl = new PlatnostControl { Name = "platnostControl", Dock = DockStyle.Top, Povinny = true };

		public CertifikatControl()
		{
			TabControl tabControl = new TabControl { Name = "tabControl", Dock = DockStyle.Fill };
			TabPage tabVydavatel = new TabPage("Vydavatel") { Name = "tabVydavatel" };
			tabVydavatel.Controls.Add(subjektExterniControlVydavatel);
			TabPage tabDrzitel = new TabPage("Držitel") { Name = "tabDrzitel" };
			tabDrzitel.Controls.Add(subjektExterniControlDrzitel);
			tabControl.TabPages.AddRange(new[] { tabVydavatel, tabDrzitel });
			// The Fill tab control is added before the Top editors so it is docked last and takes
			// the space they leave; the identifier, added last, ends up topmost.
			Controls.Add(tabControl);
			Controls.Add(platnostControl);
			Controls.Add(identifikatorControlSerioveCislo);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tCertifikat Hodnota
		{
			get
			{
				// A disabled editor yields null, however its fields are filled.
				if (!Enabled)
					return null;
				return new tCertifikat
				{
					SerioveCislo = identifikatorControlSerioveCislo.Hodnota,
					Vydavatel = OsobaExterni(subjektExterniControlVydavatel.Hodnota),
					Držitel = OsobaExterni(subjektExterniControlDrzitel.Hodnota),
					Platnost = platnostControl.Hodnota
				};
			}
			set
			{
				identifikatorControlSerioveCislo.Hodnota = value == null ? null : value.SerioveCislo;
				// A missing certificate or a missing party clears the matching subject editor.
				// Only a party's Subjekt reaches the editor, and the getter rebuilds each party
				// from that subject alone.
				subjektExterniControlVydavatel.Hodnota = value == null || value.Vydavatel == null ? null : value.Vydavatel.Subjekt;
				subjektExterniControlDrzitel.Hodnota = value == null || value.Držitel == null ? null : value.Držitel.Subjekt;
				platnostControl.Hodnota = value == null ? null : value.Platnost;
			}
		}

		/// <summary>
		/// An empty subject editor gives a null party rather than a tOsobaExterni with a null
		/// Subjekt.
		/// </summary>
		private static tOsobaExterni OsobaExterni(tSubjektExterni subjekt)
		{
			return subjekt == null ? null : new tOsobaExterni { Subjekt = subjekt };
		}
	}
}
