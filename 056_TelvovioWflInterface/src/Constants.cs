using Telvovio.General;
using Telvovio.General.ApplicationInterface;



namespace Telvovio.Wfl.Interface
{
	public class Constants : IGObject
	{
		/// <summary>
		/// hodnota, ktera je vracena, pokud z volatneho rozhrani neprijde vracena hodnota
		/// </summary>
		public const string IXB_NULL_VALUE = "0000AWX00007";

		/// <summary>
		/// DRMS security
		/// </summary>
		public const string ISL_DOMAIN_DRMS = "DRMS";

		/// <summary>
		/// Jména business objects registrovány v SecurityService
		/// </summary>
		public const string ISL_BUSINESS_OBJECT_DOKUMENT="Dokument";
		/// <summary>
		/// These names must match the objects registered for security checks exactly.
		/// </summary>
		public const string ISL_BUSINESS_OBJECT_SPIS="Spis";
		public const string ISL_BUSINESS_OBJECT_ZASILKA="Zasilka";

		/// <summary>
		/// Script type text describing an array of group results; it has to stay in line with the
		/// result fields it names.
		/// </summary>
		public const string IGGroupResultTypeSctiptType = "{ Key?: string | null, Error?: string | null, IsError?: boolean | null, RowState?: number | null }[]";
	}
}
