/*
 * Edits one tEvidencniUdajeDokumentu record through tab pages of child controls, each bound to one
 * property of the record through its own Hodnota. InitControls spreads a record, or null, across
 * the children, and ConstructData gathers a fresh record back from them on every read of Hodnota.
 * Three sections, Jazyky, Vyrizeni and Prevod, sit in checkable group boxes. The box decides
 * whether the section is read and whether its control is enabled and required.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Control pro evidenční údaje dokumentu
	/// </summary>
	public partial class EvidencniUdajeDokumentuControl : NsesssControlBase
	{
		#region Properties /////////////////////////////////////////////////////

		/// <summary>
		/// Data v tomto controlu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tEvidencniUdajeDokumentu Hodnota 
		{ 
			// Each read builds a new record from the current control state, and returns null while
			// this control is disabled.
			get { return ConstructData(); }
			set { InitControls(value); }
		}

		#endregion Properties

		#region Construct & Init methods ///////////////////////////////////////
		
		/// <summary>
		/// Sestrojí instanci datového typu z controlu
		/// </summary>
		/// <returns></returns>
		private tEvidencniUdajeDokumentu ConstructData()
		{
			if (!Enabled)
				return null;  // control je disabled
			
			tEvidencniUdajeDokumentu data = new tEvidencniUdajeDokumentu();
			data.Identifikace = entitaGroupControl.Identifikace;
			tPopis popis = entitaGroupControl.Popis;
			// When no name was entered, one is derived from the first identification entry, e.g.
			// Value "42" gives "Dokument 42", so this relies on at least one identification being
			// present.
			if (string.IsNullOrEmpty(popis.Nazev))
				popis.Nazev = "Dokument " + data.Identifikace[0].Value;
			data.Popis = popis;
			data.Souvislosti = entitaGroupControl.Souvislosti;
			data.Pristupnost = entitaGroupControl.Pristupnost;
			// An empty notes array is treated like none and leaves Poznamky unset on the record;
			// the language list below follows the same rule.
			string[] poznamky = entitaGroupControl.Poznamky;
			if (poznamky != null && poznamky.Length > 0)
				data.Poznamky = poznamky;
			data.Item = evidenceNeevidenceControl.Hodnota;
			// Optional sections are read only while their group box is checked, so an unchecked
			// box leaves the property null even if its control still holds values.
			if (gbJazyky.Checked)
			{
				string[] jazyky = stringSeznamControl.Hodnota;
				if (jazyky != null && jazyky.Length > 0)
					data.Jazyky = jazyky;
			}
			data.Puvod = puvodDokumentuControl.Hodnota;
			data.Trideni = trideniDokumentuControl.Hodnota;
			if (gbVyrizeni.Checked)
				data.Vyrizeni = vyrizeniDokumentuControl.Hodnota;
			data.Vyrazovani = vyrazovaniControl.Hodnota;
			data.Manipulace = manipulaceDokumentuControl.Hodnota;
			if (gbPrevod.Checked)
				data.Prevod = prevodDokumentuControl.Hodnota;
			return data;
		}
		
		/// <summary>
		/// Inicializuje controly daty
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tEvidencniUdajeDokumentu hodnota)
		{
			if (null == hodnota)
			{
				// With no record, every child is cleared, the name is preset to "Dokument" and all
				// three optional boxes are unchecked.
				entitaGroupControl.Identifikace = null;
				tPopis popis = new tPopis();
				popis.Nazev = "Dokument";
				entitaGroupControl.Popis = popis;
				entitaGroupControl.Souvislosti = null;
				entitaGroupControl.Pristupnost = null;
				entitaGroupControl.Poznamky = null;
				evidenceNeevidenceControl.Hodnota = null;	
				stringSeznamControl.Hodnota = null;
				// The chained assignment sets Checked first and then Enabled from the same value,
				// so the inner control ends disabled even if unchecking raises no CheckedChanged.
				stringSeznamControl.Enabled = gbJazyky.Checked = false;
				trideniDokumentuControl.Hodnota = null;
				vyrizeniDokumentuControl.Hodnota = null;
				vyrizeniDokumentuControl.Enabled = gbVyrizeni.Checked = false;
				vyrazovaniControl.Hodnota = null;
				manipulaceDokumentuControl.Hodnota = null;
				prevodDokumentuControl.Hodnota = null;
				prevodDokumentuControl.Enabled = gbPrevod.Checked = false;
				puvodDokumentuControl.Hodnota = null;
				return;
			}
			entitaGroupControl.Identifikace = hodnota.Identifikace;
			entitaGroupControl.Popis = hodnota.Popis;
			entitaGroupControl.Souvislosti = hodnota.Souvislosti;
			entitaGroupControl.Poznamky = hodnota.Poznamky;
			entitaGroupControl.Pristupnost = hodnota.Pristupnost;
			evidenceNeevidenceControl.Hodnota = hodnota.Item;
			stringSeznamControl.Hodnota = hodnota.Jazyky;
			// A section's box is checked exactly when the record carries that section, so a record
			// read back keeps null sections null.
			stringSeznamControl.Enabled = gbJazyky.Checked = hodnota.Jazyky != null;
			trideniDokumentuControl.Hodnota = hodnota.Trideni;
			vyrizeniDokumentuControl.Hodnota = hodnota.Vyrizeni;
			vyrizeniDokumentuControl.Enabled = gbVyrizeni.Checked = hodnota.Vyrizeni != null;
			vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
			manipulaceDokumentuControl.Hodnota = hodnota.Manipulace;
			prevodDokumentuControl.Hodnota = hodnota.Prevod;
			prevodDokumentuControl.Enabled = gbPrevod.Checked = hodnota.Prevod != null;
			puvodDokumentuControl.Hodnota = hodnota.Puvod;
		}

		#endregion Construct & Init methods

		#region Constructor ////////////////////////////////////////////////////
		
		/// <summary>
		/// Konstruktor
		/// </summary>
		public EvidencniUdajeDokumentuControl()
		{
			InitializeComponent();
		}
	
		#endregion Constructor

		#region Event handling /////////////////////////////////////////////////

		/// <summary>
		/// The optional section stays editable and required only while its box is checked; the
		/// other two handlers apply the same rule to their sections.
		/// </summary>
		private void gbJazyky_CheckedChanged(object sender, EventArgs e)
		{
			stringSeznamControl.Povinny = stringSeznamControl.Enabled = gbJazyky.Checked;
		}

		private void gbVyrizeni_CheckedChanged(object sender, EventArgs e)
		{
			vyrizeniDokumentuControl.Povinny = vyrizeniDokumentuControl.Enabled = gbVyrizeni.Checked;
		}

		private void gbPrevod_CheckedChanged(object sender, EventArgs e)
		{
			prevodDokumentuControl.Povinny = prevodDokumentuControl.Enabled = gbPrevod.Checked;
		}
		#endregion Event handling
	}
}
