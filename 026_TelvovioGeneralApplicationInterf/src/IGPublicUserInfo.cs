/*
 * Declares the data of a public user as wrapper-typed properties (GString, GInt16, GDate,
 * GBoolean). ParseXml reads the whole set from an XmlNode and ToXml writes it back.
 */
using System.Xml;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Údaje veřejného uživatele (registrace, přihlášení, adresa, identifikace), jak je předává
	/// GPublicUserInfo mezi klientem a autorizační službou; ParseXml a ToXml jsou jeho XML tvar.
	/// </summary>
	public interface IGPublicUserInfo
	{
		GString Login { get; set; }
		/// <summary>
		/// The server refuses to create a user whose Login or Heslo is blank.
		/// </summary>
		GString Heslo { get; set; }
		GString KontrolniOtazka { get; set; }
		GString KontrolniOdpoved { get; set; }
		GString Mail { get; set; }
		GString ObchodniJmeno { get; set; }
		GInt16 TypEsu { get; set; }
		GInt16 Stat { get; set; }
		GString Psc { get; set; }
		GString Obec { get; set; }
		GString CastObce { get; set; }
		GString Ulice { get; set; }
		GString CisloOrientacni { get; set; }
		GString CisloPopisne { get; set; }
		GString Ico { get; set; }
		GString Dic { get; set; }
		GString Telefon { get; set; }
		GString Fax { get; set; }
		GInt16 TypOrganizace { get; set; }
		GString RodneCislo { get; set; }
		GString Jmeno { get; set; }
		GString Prijmeni { get; set; }
		GString TitulPred { get; set; }
		GString TitulZa { get; set; }
		GString Funkce { get; set; }
		GString PoBox { get; set; }
		GDate DatumNarozeni { get; set; }
		/// <summary>
		/// These four flags are read-only, so they cannot be set from outside. CreatePublicUser
		/// skips mail activation when any of them is true.
		/// </summary>
		bool IsMojeId { get; }
		bool IsDsAuth { get; }
		bool IsNia { get; }
		bool IsVysocinaId { get; }
		GInt16 VerifExu { get; set; }
		GString Poznamka { get; set; }
		GInt16 PrizDph { get; set; }
		GInt16 MailValid { get; set; }
		GString TypDokladu { get; set; }
		GString CisloDokladu { get; set; }
		GString RequestId { get; set; }
		GString Bsi { get; set; }
		/// <summary>
		/// The notification flags are written separately with SetExuNotifications when the server
		/// falls back to procedure edi022.
		/// </summary>
		GBoolean UseEmailNotifications { get; set; }
		GBoolean UseSmsNotifications { get; set; }
		void ParseXml(XmlNode node);
		XmlNode ToXml();
	}
}
