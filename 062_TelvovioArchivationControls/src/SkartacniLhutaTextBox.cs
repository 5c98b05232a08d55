using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Speciální text box pro zadání skartační lhůty
	/// </summary>
	public class SkartacniLhutaTextBox : NsesssLabeledTextBoxBase
	{
		#region Defince

		/// <summary>
		/// Skartační lhůta
		/// </summary>
		private ushort m_nSkartacniLhuta;

		private IContainer components = null;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Skartační lhůta
		/// </summary>
		public ushort SkartacniLhuta
		{
			set
			{
				m_nSkartacniLhuta = value;
				// The displayed text is kept in step with the stored value.
				Text = m_nSkartacniLhuta.ToString();
			}
			get
			{
				// The getter returns the last validated value held in m_nSkartacniLhuta.
				return m_nSkartacniLhuta;
			}
		}

		#endregion

		#region Konstruktor

		/// <summary>
		/// Metoda konstruktor <see cref="SkartacniLhutaTextBox"/>
		/// </summary>
		public SkartacniLhutaTextBox()
			: base()
		{
			InitializeComponent();
			// Three characters are enough for the maximum of 999.
			MaxLength = 3;

			m_nSkartacniLhuta = 1;
			Text = "1";
			LabelText = "Skartační lhůta";
		}

		#endregion Konstruktor

		#region Metody privátní

		/// <summary>
		/// Kontrola vstupu skartační lhůty
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PoradoveCisloTextBox_TextChanged(object sender, EventArgs e)
		{
			int pomocna = 1;
			// Opravujeme skartační lhůtu podle hodnoty textu
			if (Int32.TryParse(Text, out pomocna) == false)
			{
				MessageBox.Show("Lze přidat pouze celočíselnou hodnotu v rozmezí 1 - 999.");
				// Rejected text returns early and leaves m_nSkartacniLhuta at its previous value.
				return;
			}

			if (pomocna < 1 || pomocna > 999)
			{
				MessageBox.Show("Lze přidat pouze celočíselnou hodnotu v rozmezí 1 - 999.");
				return;
			}

			// Values up to 999 fit in a ushort, whose maximum is 65535.
			m_nSkartacniLhuta = (ushort) pomocna;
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
			this.ResumeLayout(false);
		}
		#endregion
	}
}
