/*
 * Carries the settings of one operation as a serializable object: an identifier, an output format,
 * a certificate hash and an optional embedded PDF with its file name. Each constructor fills a
 * different subset, the rest keep their null defaults, and GetDebugString renders the text values
 * for logging.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// DTO operace s RPP
	/// </summary>
	[Serializable]
	public class GRakOperationConfig
	{
		/// <summary>
		/// IXP RAK
		/// </summary>
		public GString IxpRak
		{
			get
			{
				return this.m_sIxpRak;
			}
			set
			{
				this.m_sIxpRak = value;
			}
		}

		/// <summary>
		/// Hash certifikátu podpisu/pečeti
		/// </summary>
		public GString HashCertifikatuPodpisuPeceti
		{
			get
			{
				return this.m_sHashCertifikatuPodpisuPeceti;
			}
			set
			{
				this.m_sHashCertifikatuPodpisuPeceti = value;
			}
		}

		/// <summary>
		/// Formát ve kterém má být výstupní soubor
		/// </summary>
		public GString KonvertovatJako
		{
			get
			{
				return this.m_sKonvertovatJako;
			}
			set
			{
				this.m_sKonvertovatJako = value;
			}
		}

		/// <summary>
		/// Vložený PDF soubor
		/// </summary>
		public byte[] VlozenyPdfSoubor
		{
			get
			{
				return this.m_oVlozenyPdfSoubor;
			}
			set
			{
				this.m_oVlozenyPdfSoubor = value;
			}
		}

		/// <summary>
		/// Zda je vložen konvertovaný soubor
		/// </summary>
		public bool JeVlozenKonvertovanySoubor
		{
			// Read-only; only the three-argument constructor can make it true.
			get
			{
				return this.m_bJeVlozenKonvertovanySoubor;
			}
		}

		/// <summary>
		/// Název konvertovaného souboru
		/// </summary>
		public GString NazevVlozenehoKonvertovanehoSouboru
		{
			get
			{
				return this.m_sNazevVlozenehoKonvertovanehoSouboru;
			}
		}

		/// <summary>
		/// Text fields start as GString.Null, which is what remains when a constructor does not set
		/// them.
		/// </summary>
		private GString m_sIxpRak = GString.Null;

		private GString m_sHashCertifikatuPodpisuPeceti = GString.Null;

		private GString m_sKonvertovatJako = GString.Null;

		private byte[] m_oVlozenyPdfSoubor = null;

		private bool m_bJeVlozenKonvertovanySoubor = false;

		private GString m_sNazevVlozenehoKonvertovanehoSouboru = GString.Null;

		public GRakOperationConfig(GString ixpRak)
		{
			this.IxpRak = ixpRak;
		}

		/// <summary>
		/// Leaves the embedded-file fields at their defaults, so JeVlozenKonvertovanySoubor reads
		/// false.
		/// </summary>
		public GRakOperationConfig(GString ixpRak, GString konvertovatJako)
		{
			this.IxpRak = ixpRak;
			this.KonvertovatJako = konvertovatJako;
		}

		public GRakOperationConfig(GString ixpRak, byte[] vlozenyPdfSoubor, GString nazevVlozenehoKonvertovanehoSouboru)
		{
			this.IxpRak = ixpRak;
			this.m_oVlozenyPdfSoubor = vlozenyPdfSoubor;
			// An empty array counts as no file: for new byte[0] the array is stored, but the flag
			// stays false.
			if (vlozenyPdfSoubor != null && vlozenyPdfSoubor.Length > 0)
			{
				this.m_bJeVlozenKonvertovanySoubor = true;
			}
			this.m_sNazevVlozenehoKonvertovanehoSouboru = nazevVlozenehoKonvertovanehoSouboru;
		}

		/// <summary>
		/// A null or empty separator becomes Environment.NewLine; every label-value pair, the last
		/// included, is followed by the separator, and the PDF bytes are never printed.
		/// </summary>
		public string GetDebugString(string separator = "")
		{
			if (string.IsNullOrEmpty(separator))
			{
				separator = Environment.NewLine;
			}
			return (string)("IxpRak: " + this.IxpRak + separator + "KonvertovatJako: " + this.KonvertovatJako + separator + "VlozenKonvertovanySoubor: " + this.JeVlozenKonvertovanySoubor.ToString() + separator + "NazevVlozenehoKonvertovanehoSouboru: " + this.NazevVlozenehoKonvertovanehoSouboru + separator + "HashCertifikatuPodpisuPeceti: " + HashCertifikatuPodpisuPeceti + separator);
		}
	}
}
