/*
 * Carries up to eight address lines for a consignment, or an error message instead, and can turn
 * blank lines into empty strings. A subclass adds two identifiers to the same lines.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GOdeslaniAdresniRadkyDto : IGDto
	{
		public GString StErrorMessage { get; set; }
		public GString St0 { get; set; }
		public GString St1 { get; set; }
		public GString St2 { get; set; }
		public GString St3 { get; set; }
		public GString St4 { get; set; }
		public GString St5 { get; set; }
		public GString St6 { get; set; }
		public GString St7 { get; set; }

		public GOdeslaniAdresniRadkyDto()
		{
		}

		public GOdeslaniAdresniRadkyDto(GString st0, GString st1, GString st2, GString st3, GString st4, GString st5,
			GString st6, GString st7)
			: this()
		{
			St0 = st0;
			St1 = st1;
			St2 = st2;
			St3 = st3;
			St4 = st4;
			St5 = st5;
			St6 = st6;
			St7 = st7;
		}

		/// <summary>
		/// Sets only the error message, leaving the eight address lines at their defaults.
		/// </summary>
		public GOdeslaniAdresniRadkyDto(GString stErrorMessage)
			: this()
		{
			StErrorMessage = stErrorMessage;
		}

		/// <summary>
		/// Za radek s adresou v dane zasilce na sposob adresovani se doplni prazdny znak. 
		/// </summary>
		public void DoplnPrazdnyZnakDoAdresyNaZasilce()
		{
			// A line that is null or only whitespace, such as three spaces, becomes the empty
			// string; other lines keep any surrounding spaces, and StErrorMessage is left alone.
			if (St0 == null || St0.IsNullOrWhiteSpace)
				St0 = "";
			if (St1 == null || St1.IsNullOrWhiteSpace)
				St1 = "";
			if (St2 == null || St2.IsNullOrWhiteSpace)
				St2 = "";
			if (St3 == null || St3.IsNullOrWhiteSpace)
				St3 = "";
			if (St4 == null || St4.IsNullOrWhiteSpace)
				St4 = "";
			if (St5 == null || St5.IsNullOrWhiteSpace)
				St5 = "";
			if (St6 == null || St6.IsNullOrWhiteSpace)
				St6 = "";
			if (St7 == null || St7.IsNullOrWhiteSpace)
				St7 = "";
		}
	}

	/// <summary>
	/// Adds IdDs and IdGex to the eight address lines.
	/// </summary>
	public class GOdeslaniAdresniRadkyDsDto : GOdeslaniAdresniRadkyDto, IGDto
	{
		public GString IdDs { get; set; }
		public GString IdGex { get; set; }
	}
}
