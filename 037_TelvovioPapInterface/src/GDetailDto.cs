using Telvovio.General;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface {
	/// <summary>
	/// Full tender detail, combining the main record, its contact, documents, items, suppliers,
	/// contracts and applicants.
	/// </summary>
	public class GDetailDto : IGDto {
		/// <summary>
		/// Return status; check it before reading the rest.
		/// </summary>
		public GCommonReturnDto navrat;
		
		/// <summary>
		/// The main tender row, with both its minimum and ostatni field groups.
		/// </summary>
		public GMzatzakDto zakladniInformace;

		/// <summary>
		/// A single contact person, although the link table lets a tender have several contacts.
		/// </summary>
		public GMzatzkoDto kontaktniOsoba;

		/// <summary>
		/// dokumenty zakazky
		/// </summary>
		public List<GMzatdonDto> dokumentyZakazky;
		
		/// <summary>
		/// verejny klic zakazky
		/// </summary>
		public GMzatdonDto verejnyKlicZakazky;

		/// <summary>
		/// polozky predmetu zakazky
		/// </summary>
		public List<GMzatprzDto> polozkaPredmetZakazky;

		/// <summary>
		/// pracovni polozky predmetu zakazky
		/// </summary>
		public List<GMzatpppDto> pracovniPolozkyPredmet;

		/// <summary>
		/// vybrani dodavatele
		/// </summary>
		public List<GMzatzvdDto> vybraniDodavatele;

		/// <summary>
		/// smlouvy
		/// </summary>
		public List<GMzatsmlDto> smlouvy;

		/// <summary>
		/// uchazeci
		/// </summary>
		public List<GMzatzucDto> uchazeci;
		/// <summary>
		/// Zadávací dokumenty 
		/// </summary>
		public List<GMzatdonDto> zadavaciDokumenty;
	}
}
