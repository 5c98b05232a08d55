using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Speciální text box pro zadání pořadového čísla lístku
	/// </summary>
	public class PoradoveCisloTextBox : NsesssLabeledTextBoxBase
	{
		#region Defince

		/// <summary>
		/// Iniciální poř. číslo
		/// </summary>
		private int m_nPoradoveCislo = 0;

		private IContainer components = null;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Poražové číslo
		/// </summary>
		public int PoradoveCislo
		{
			// Setting the number does not change the text. Only the text handler copies the text
			// into the field.
			set { m_nPoradoveCislo = value; }
			get { return m_nPoradoveCislo; }
		}

		#endregion

		#region Konstruktor

		/// <summary>
		/// Metoda konstruktor <see cref="PoradoveCisloTextBox"/>
		/// </summary>
		public PoradoveCisloTextBox()
			: base()
		{
			InitializeComponent();
			// Ten characters are enough for the largest int, 2147483647.
			MaxLength = 10;
			
			// The text starts at 1, the lowest number the message accepts.
			Hodnota = "1";
			LabelText = "Poř. číslo";
		}
		
		#endregion Konstruktor

		#region Metody privátní

		/// <summary>
		/// Kontorla vstupu poř. čísla
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PoradoveCisloTextBox_TextChanged(object sender, EventArgs e)
		{
			// Opravujeme pořadové číslo podle hodnoty textu
			if (Int32.TryParse(Text, out m_nPoradoveCislo) == false)
			{
				// On failure TryParse writes 0 to m_nPoradoveCislo, so invalid text leaves the
				// number at 0 rather than its previous value.
				GMessageBox.Show("Lze přidat pouze celočíselnou hodnotu v rozmezí 1 - 2147483647.");
			}
			
			else if (m_nPoradoveCislo < 1)
			{
				GMessageBox.Show("Lze přidat pouze celočíselnou hodnotu v rozmezí 1 - 2147483647.");
			}
		}

		#endregion Metody privátní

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
			this.SuspendLayout();
			this.InputChanged += new System.EventHandler(this.PoradoveCisloTextBox_TextChanged);
			this.TextChanged += new System.EventHandler(this.PoradoveCisloTextBox_TextChanged);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
