using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface {
	/// <summary>
	/// Dto pro načtení globálů Kostka, kopie interface.h z C++..
	/// </summary>
	[Serializable]
	public class GAdpGlobalsDto : IGDto {
		#region Constructors

		public GAdpGlobalsDto() {
		}

		#endregion
		#region Methods


		#endregion
		#region Properties

		/// <summary>
		/// id funkce z INFO_ADP ve formatu KK-CAT
		/// </summary>
		public GString IxsFun { get; set; } = GString.Null;

		/// <summary>
		/// Globální parametry pro EKO variantu
		/// </summary>
		public GAdpEkoParamsDto EkoParams { get; set; } = new GAdpEkoParamsDto();

		/// <summary>
		/// EkoParams and Params are created by their initializers, so a new instance never holds
		/// null for them and nested values can be read without a null check; a setter can still
		/// assign null.
		/// </summary>
		public GAdpParamsDto Params { get; set; } = new GAdpParamsDto();

		#endregion
		#region Constants


		#endregion
	}


	/// <summary>
	/// Must stay Serializable, because serializing GAdpGlobalsDto also serializes this member and
	/// fails if its type is not marked.
	/// </summary>
	[Serializable]
	public class GAdpParamsDto : IGDto {
		#region Constructors

		/// <summary>
		/// Members here have no initializers: the booleans start false, the enum settings start at
		/// their zero value and PovoleniUkladaniHistorie starts null until filled.
		/// </summary>
		public GAdpParamsDto() {
		}

		#endregion
		#region Methods


		#endregion
		#region Properties


		/// <summary>
		/// Zjišťuje, zda se používají varianty predkontací 
		/// </summary>
		public Boolean PouzivaniVariantUCT { get; set; }

		/// <summary>
		/// Zjišťuje, zda se používají varianty predkontací 
		/// </summary>
		public Boolean PouzivaniVariantROZ { get; set; }

		/// <summary>
		/// Zjišťuje jestli je u user certifikaju certifikat 'P'. -- predkontace
		/// </summary>
		public Boolean JeCertifikatProUzivROZ { get; set; }

		/// <summary>
		/// Zjišťuje jestli je u user certifikaju certifikat 'P'. -- predkontace
		/// </summary>
		public Boolean JeCertifikatProUzivUCT { get; set; }

		/// <summary>
		/// Identifikuje a určuje zda je povolena registrační předkontace
		/// X_POVOLIT_REGISTRACNI_PREDKONT 
		/// </summary>
		public GEPovoleniUzivatelskePredkontace JePovolenaUzivatelskaPrekontace { get; set; }

		/// <summary>
		/// Identifikuje a určuje zda je povoleno zveřěnění předkontace 
		/// </summary>
		public GEPovoleniPrevoduPredkontace JePovolenoZverejniUzivPredkontaci { get; set; }

		/// <summary>
		/// povolit_vytvareni_predkontace_uct
		/// </summary>
		public GEPredkotaceUrovewPristupu RezimPristupuUCT { get; set; }

		/// <summary>
		/// povolit_vytvareni_predkontace_roz
		/// </summary>
		public GEPredkotaceUrovewPristupu RezimPristupuROZ { get; set; }

		/// <summary>
		/// x_povolit_ukladani_historie
		/// </summary>
		public String PovoleniUkladaniHistorie { get; set; }

		#endregion
		#region Constants


		#endregion
	}
}
