/*
 * Builds a tabbed editor for the origin of a received document and converts between its child
 * editors and one tDorucenyDokument. The Obecné page holds the two dates, the sender's reference
 * number and the delivered quantity, and the Odesílatel and Autor pages each host one editor. The
 * setter of Hodnota spreads an incoming object over the child editors. The getter builds a fresh
 * object from them on every read, so changes made to a returned object never reach the controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a received document's origin (tDorucenyDokument): dates of creation and delivery, the sender's
	/// reference number, the delivered quantity, the sender and the authors. Null when disabled.
	/// </summary>
	public class DorucenyDokumentControl : NsesssControlBase
	{
		private readonly DatumControl datumControlVytvoreni = new DatumControl { Name = "datumControlVytvoreni", Dock = DockStyle.Top };
		/// <summary>
		/// The delivery date and the delivered quantity are the fields set Povinny on this page;
		/// the creation date and the reference number are not.
		/// </summary>
		private readonly DatumControl datumControlDoruceni = new DatumControl { Name = "datumControlDoruceni", Dock = DockStyle.Top, Povinny = true };
		private readonly StringTextBox txtOdesilatelovoEvidencniCislo = new StringTextBox { Name = "txtOdesilatelovoEvidencniCislo", LabelText = "Evidenční číslo odesílatele", Dock = DockStyle.Top };
		private readonly StringTextBox txtDoruceneMnozstvi = new StringTextBox { Name = "txtDoruceneMnozstvi", LabelText = "Doručené množství", Dock = DockStyle.Top, Povinny = true };
		private readonly SubjektExterniControl subjektExterniControlOdesilatel = new SubjektExterniControl { Name = "subjektExterniControlOdesilatel", Dock = DockStyle.Fill };
		private readonly OsobyExterniControl osobyExterniControlAutor = new OsobyExterniControl { Name = "osobyExterniControlAutor", Dock = DockStyle.Fill };

		public DorucenyDokumentControl()
		{
			TabControl tabControl = new TabControl { Name = "tabControl", Dock = DockStyle.Fill };
			TabPage tabObecne = new TabPage("Obecné") { Name = "tabObecne" };
			// All four are docked Top, and WinForms docks the last added control first, so the
			// screen order is reversed: creation date at the top, then delivery date, then
			// reference number, and the quantity at the bottom.
			tabObecne.Controls.Add(txtDoruceneMnozstvi);
			tabObecne.Controls.Add(txtOdesilatelovoEvidencniCislo);
			tabObecne.Controls.Add(ManipulaceSeskupeniControl.GroupBoxOf("Datum doručení", datumControlDoruceni));
			tabObecne.Controls.Add(ManipulaceSeskupeniControl.GroupBoxOf("Datum vytvoření", datumControlVytvoreni));
			TabPage tabOdesilatel = new TabPage("Odesílatel") { Name = "tabOdesilatel" };
			tabOdesilatel.Controls.Add(subjektExterniControlOdesilatel);
			TabPage tabAutor = new TabPage("Autor") { Name = "tabAutor" };
			tabAutor.Controls.Add(osobyExterniControlAutor);
			tabControl.TabPages.AddRange(new[] { tabObecne, tabOdesilatel, tabAutor });
			Controls.Add(tabControl);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tDorucenyDokument Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				// The sender editor yields a bare subject. It is wrapped in a new tOsobaExterni
				// only when present, so an empty sender page gives a null Odesilatel rather than a
				// wrapper with no subject.
				tSubjektExterni odesilatel = subjektExterniControlOdesilatel.Hodnota;
				return new tDorucenyDokument
				{
					DatumVytvoreni = datumControlVytvoreni.Hodnota,
					DatumDoruceni = datumControlDoruceni.Hodnota,
					OdesilatelovoEvidencniCislo = txtOdesilatelovoEvidencniCislo.Hodnota,
					DoruceneMnozstvi = txtDoruceneMnozstvi.Hodnota,
					Odesilatel = odesilatel == null ? null : new tOsobaExterni { Subjekt = odesilatel },
					Autor = osobyExterniControlAutor.Hodnota
				};
			}
			set
			{
				// A null value clears every child editor.
				datumControlVytvoreni.Hodnota = value == null ? null : value.DatumVytvoreni;
				datumControlDoruceni.Hodnota = value == null ? null : value.DatumDoruceni;
				txtOdesilatelovoEvidencniCislo.Hodnota = value == null ? null : value.OdesilatelovoEvidencniCislo;
				txtDoruceneMnozstvi.Hodnota = value == null ? null : value.DoruceneMnozstvi;
				// Only the Subjekt of the sender is loaded. Nothing else on value.Odesilatel is
				// shown, and the getter rebuilds the sender from the subject alone.
				subjektExterniControlOdesilatel.Hodnota = value == null || value.Odesilatel == null ? null : value.Odesilatel.Subjekt;
				osobyExterniControlAutor.Hodnota = value == null ? null : value.Autor;
			}
		}
	}
}
