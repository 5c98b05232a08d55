using System;
using System.Reflection;
using System.Security;
using Telvovio.General;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Class GPublicUserInfo.
	/// Implements the <see cref="Telvovio.General.ApplicationInterface.IGPublicUserInfo" />
	/// </summary>
	/// <seealso cref="Telvovio.General.ApplicationInterface.IGPublicUserInfo" />
	[Serializable]
	public class GPublicUserInfo : MarshalByRefObject, IGPublicUserInfo, IGObject
	{
		/// <summary>
		/// The serialization name
		/// </summary>
		private const string m_csSerializationName = "PublicUserInfo";

		// serializace/deserializace informací z XML

		/// <summary>
		/// The login
		/// </summary>
		private const string m_csLogin = "Login";
		/// <summary>
		/// The heslo
		/// </summary>
		private const string m_csHeslo = "Heslo";
		/// <summary>
		/// The kontrolni otazka
		/// </summary>
		private const string m_csKontrolniOtazka = "KontrolniOtazka";
		/// <summary>
		/// The kontrolni odpoved
		/// </summary>
		private const string m_csKontrolniOdpoved = "KontrolniOdpoved";
		/// <summary>
		/// The mail
		/// </summary>
		private const string m_csMail = "Mail";
		/// <summary>
		/// The obchodni jmeno
		/// </summary>
		private const string m_csObchodniJmeno = "ObchodniJmeno";
		/// <summary>
		/// The typ esu
		/// </summary>
		private const string m_csTypEsu = "TypEsu";
		/// <summary>
		/// The stat
		/// </summary>
		private const string m_csStat = "Stat";
		/// <summary>
		/// The PSC
		/// </summary>
		private const string m_csPsc = "Psc";
		/// <summary>
		/// The obec
		/// </summary>
		private const string m_csObec = "Obec";
		/// <summary>
		/// The cast obce
		/// </summary>
		private const string m_csCastObce = "CastObce";
		/// <summary>
		/// The ulice
		/// </summary>
		private const string m_csUlice = "Ulice";
		/// <summary>
		/// The cislo orientacni
		/// </summary>
		private const string m_csCisloOrientacni = "CisloOrientacni";
		/// <summary>
		/// The cislo popisne
		/// </summary>
		private const string m_csCisloPopisne = "CisloPopisne";
		/// <summary>
		/// The ico
		/// </summary>
		private const string m_csIco = "Ico";
		/// <summary>
		/// The dic
		/// </summary>
		private const string m_csDic = "Dic";
		/// <summary>
		/// The telefon
		/// </summary>
		private const string m_csTelefon = "Telefon";
		/// <summary>
		/// The fax
		/// </summary>
		private const string m_csFax = "Fax";
		/// <summary>
		/// The typ organizace
		/// </summary>
		private const string m_csTypOrganizace = "TypOrganizace";
		/// <summary>
		/// The rodne cislo
		/// </summary>
		private const string m_csRodneCislo = "RodneCislo";
		/// <summary>
		/// The jmeno
		/// </summary>
		private const string m_csJmeno = "Jmeno";
		/// <summary>
		/// The prijmeni
		/// </summary>
		private const string m_csPrijmeni = "Prijmeni";
		/// <summary>
		/// The titul pred
		/// </summary>
		private const string m_csTitulPred = "TitulPred";
		/// <summary>
		/// The titul za
		/// </summary>
		private const string m_csTitulZa = "TitulZa";
		/// <summary>
		/// The funkce
		/// </summary>
		private const string m_csFunkce = "Funkce";
		/// <summary>
		/// The po box
		/// </summary>
		private const string m_csPoBox = "PoBox";
		/// <summary>
		/// The datum narozeni
		/// </summary>
		private const string m_csDatumNarozeni = "DatumNarozeni";
		/// <summary>
		/// The verif exu
		/// </summary>
		private const string m_csVerifExu = "VerifExu";
		/// <summary>
		/// The poznamka
		/// </summary>
		private const string m_csPoznamka = "Poznamka";
		/// <summary>
		/// The priz DPH
		/// </summary>
		private const string m_csPrizDph = "PrizDph";
		/// <summary>
		/// The mail valid
		/// </summary>
		private const string m_csMailValid = "MailValid";
		/// <summary>
		/// The typ dokladu
		/// </summary>
		private const string m_csTypDokladu = "TypDokladu";
		/// <summary>
		/// The cislo dokladu
		/// </summary>
		private const string m_csCisloDokladu = "CisloDokladu";
		/// <summary>
		/// The request identifier
		/// </summary>
		private const string m_csRequestId = "RequestId";
		/// <summary>
		/// The BSI
		/// </summary>
		private const string m_csBsi = "Bsi";
		/// <summary>
		/// The use email notifications
		/// </summary>
		private const string m_csUseEmailNotifications = "UseEmailNotifications";
		/// <summary>
		/// The use SMS notifications
		/// </summary>
		private const string m_csUseSmsNotifications = "UseSmsNotifications";

		/// <summary>
		/// Gets the name of the serialization.
		/// </summary>
		/// <value>The name of the serialization.</value>
		public static string SerializationName { get { return m_csSerializationName; } }

		/// <summary>
		/// Gets the login key.
		/// </summary>
		/// <value>The login key.</value>
		public static string LoginKey { get { return m_csLoginKey; } }
		/// <summary>
		/// Gets the heslo key.
		/// </summary>
		/// <value>The heslo key.</value>
		public static string HesloKey { get { return m_csHesloKey; } }
		/// <summary>
		/// Gets the kontrolni otazka key.
		/// </summary>
		/// <value>The kontrolni otazka key.</value>
		public static string KontrolniOtazkaKey { get { return m_csKontrolniOtazkaKey; } }
		/// <summary>
		/// Gets the kontrolni odpoved key.
		/// </summary>
		/// <value>The kontrolni odpoved key.</value>
		public static string KontrolniOdpovedKey { get { return m_csKontrolniOdpovedKey; } }
		/// <summary>
		/// Gets the mail key.
		/// </summary>
		/// <value>The mail key.</value>
		public static string MailKey { get { return m_csMailKey; } }
		/// <summary>
		/// Gets the obchodni jmeno key.
		/// </summary>
		/// <value>The obchodni jmeno key.</value>
		public static string ObchodniJmenoKey { get { return m_csObchodniJmenoKey; } }
		/// <summary>
		/// Gets the typ esu key.
		/// </summary>
		/// <value>The typ esu key.</value>
		public static string TypEsuKey { get { return m_csTypEsuKey; } }
		/// <summary>
		/// Gets the stat key.
		/// </summary>
		/// <value>The stat key.</value>
		public static string StatKey { get { return m_csStatKey; } }
		/// <summary>
		/// Gets the PSC key.
		/// </summary>
		/// <value>The PSC key.</value>
		public static string PscKey { get { return m_csPscKey; } }
		/// <summary>
		/// Gets the obec key.
		/// </summary>
		/// <value>The obec key.</value>
		public static string ObecKey { get { return m_csObecKey; } }
		/// <summary>
		/// Gets the cast obce key.
		/// </summary>
		/// <value>The cast obce key.</value>
		public static string CastObceKey { get { return m_csCastObceKey; } }
		/// <summary>
		/// Gets the ulice key.
		/// </summary>
		/// <value>The ulice key.</value>
		public static string UliceKey { get { return m_csUliceKey; } }
		/// <summary>
		/// Gets the cislo orientacni key.
		/// </summary>
		/// <value>The cislo orientacni key.</value>
		public static string CisloOrientacniKey { get { return m_csCisloOrientacniKey; } }
		/// <summary>
		/// Gets the cislo popisne key.
		/// </summary>
		/// <value>The cislo popisne key.</value>
		public static string CisloPopisneKey { get { return m_csCisloPopisneKey; } }
		/// <summary>
		/// Gets the ico key.
		/// </summary>
		/// <value>The ico key.</value>
		public static string IcoKey { get { return m_csIcoKey; } }
		/// <summary>
		/// Gets the dic key.
		/// </summary>
		/// <value>The dic key.</value>
		public static string DicKey { get { return m_csDicKey; } }
		/// <summary>
		/// Gets the telefon key.
		/// </summary>
		/// <value>The telefon key.</value>
		public static string TelefonKey { get { return m_csTelefonKey; } }
		/// <summary>
		/// Gets the fax key.
		/// </summary>
		/// <value>The fax key.</value>
		public static string FaxKey { get { return m_csFaxKey; } }
		/// <summary>
		/// Gets the typ organizace key.
		/// </summary>
		/// <value>The typ organizace key.</value>
		public static string TypOrganizaceKey { get { return m_csTypOrganizaceKey; } }
		/// <summary>
		/// Gets the rodne cislo key.
		/// </summary>
		/// <value>The rodne cislo key.</value>
		public static string RodneCisloKey { get { return m_csRodneCisloKey; } }
		/// <summary>
		/// Gets the jmeno key.
		/// </summary>
		/// <value>The jmeno key.</value>
		public static string JmenoKey { get { return m_csJmenoKey; } }
		/// <summary>
		/// Gets the prijmeni key.
		/// </summary>
		/// <value>The prijmeni key.</value>
		public static string PrijmeniKey { get { return m_csPrijmeniKey; } }
		/// <summary>
		/// Gets the titul pred key.
		/// </summary>
		/// <value>The titul pred key.</value>
		public static string TitulPredKey { get { return m_csTitulPredKey; } }
		/// <summary>
		/// Gets the titul za key.
		/// </summary>
		/// <value>The titul za key.</value>
		public static string TitulZaKey { get { return m_csTitulZaKey; } }
		/// <summary>
		/// Gets the funkce key.
		/// </summary>
		/// <value>The funkce key.</value>
		public static string FunkceKey { get { return m_csFunkceKey; } }
		/// <summary>
		/// Gets the po box key.
		/// </summary>
		/// <value>The po box key.</value>
		public static string PoBoxKey { get { return m_csPoBoxKey; } }
		/// <summary>
		/// Gets the datum narozeni key.
		/// </summary>
		/// <value>The datum narozeni key.</value>
		public static string DatumNarozeniKey { get { return m_csDatumNarozeniKey; } }
		/// <summary>
		/// Gets the verif exu key.
		/// </summary>
		/// <value>The verif exu key.</value>
		public static string VerifExuKey { get { return m_csVerifExuKey; } }
		/// <summary>
		/// Gets the poznamka key.
		/// </summary>
		/// <value>The poznamka key.</value>
		public static string PoznamkaKey { get { return m_csPoznamkaKey; } }
		/// <summary>
		/// Gets the priz DPH key.
		/// </summary>
		/// <value>The priz DPH key.</value>
		public static string PrizDphKey { get { return m_csPrizDphKey; } }
		/// <summary>
		/// Gets the mail valid key.
		/// </summary>
		/// <value>The mail valid key.</value>
		public static string MailValidKey { get { return m_csMailValidKey; } }
		/// <summary>
		/// Gets the typ dokladu key.
		/// </summary>
		/// <value>The typ dokladu key.</value>
		public static string TypDokladuKey { get { return m_csTypDokladuKey; } }
		/// <summary>
		/// Gets the cislo dokladu key.
		/// </summary>
		/// <value>The cislo dokladu key.</value>
		public static string CisloDokladuKey { get { return m_csCisloDokladuKey; } }
		/// <summary>
		/// Gets the request identifier key.
		/// </summary>
		/// <value>The request identifier key.</value>
		public static string RequestIdKey { get { return m_csRequestIdKey; } }
		/// <summary>
		/// Gets the bsi key.
		/// </summary>
		/// <value>The bsi key.</value>
		public static string BsiKey { get { return m_csBsiKey; } }
		/// <summary>
		/// Gets the use email notifications key.
		/// </summary>
		/// <value>The use email notifications key.</value>
		public static string UseEmailNotificationsKey { get { return m_csUseEmailNotificationsKey; } }
		/// <summary>
		/// Gets the use sms notifications key.
		/// </summary>
		/// <value>The use sms notifications key.</value>
		public static string UseSmsNotificationsKey { get { return m_csUseSmsNotificationsKey; } }
		/// <summary>
		/// Gets the context keys.
		/// </summary>
		/// <value>The context keys.</value>
		public static string[] ContextKeys { get { return m_casContextKeys; } }

		// Member variables
		/// <summary>
		/// The login
		/// </summary>
		private GString m_gsLogin = new GString(200);
		/// <summary>
		/// The heslo
		/// </summary>
		private GString m_gsHeslo = new GString(200);
		/// <summary>
		/// The kontrolni otazka
		/// </summary>
		private GString m_gsKontrolniOtazka = new GString(254);
		/// <summary>
		/// The kontrolni odpoved
		/// </summary>
		private GString m_gsKontrolniOdpoved = new GString(254);
		/// <summary>
		/// The mail
		/// </summary>
		private GString m_gsMail = new GString(254);
		/// <summary>
		/// The obchodni jmeno
		/// </summary>
		private GString m_gsObchodniJmeno = new GString(254);
		/// <summary>
		/// The typ esu
		/// </summary>
		private GInt16 m_gnTypEsu = new GInt16();
		/// <summary>
		/// The stat
		/// </summary>
		private GInt16 m_gnStat = new GInt16();
		/// <summary>
		/// The PSC
		/// </summary>
		private GString m_gsPsc = new GString(12);
		/// <summary>
		/// The obec
		/// </summary>
		private GString m_gsObec = new GString(48);
		/// <summary>
		/// The cast obce
		/// </summary>
		private GString m_gsCastObce = new GString(48);
		/// <summary>
		/// The ulice
		/// </summary>
		private GString m_gsUlice = new GString(48);
		/// <summary>
		/// The cislo orientacni
		/// </summary>
		private GString m_gsCisloOrientacni = new GString(6);
		/// <summary>
		/// The cislo popisne
		/// </summary>
		private GString m_gsCisloPopisne = new GString(8);
		/// <summary>
		/// The ico
		/// </summary>
		private GString m_gsIco = new GString(10);
		/// <summary>
		/// The dic
		/// </summary>
		private GString m_gsDic = new GString(15);
		/// <summary>
		/// The telefon
		/// </summary>
		private GString m_gsTelefon = new GString(33);
		/// <summary>
		/// The fax
		/// </summary>
		private GString m_gsFax = new GString(33);
		/// <summary>
		/// The typ organizace
		/// </summary>
		private GInt16 m_gnTypOrganizace = new GInt16();
		/// <summary>
		/// The rodne cislo
		/// </summary>
		private GString m_gsRodneCislo = new GString(10);
		/// <summary>
		/// The jmeno
		/// </summary>
		private GString m_gsJmeno = new GString(100);
		/// <summary>
		/// The prijmeni
		/// </summary>
		private GString m_gsPrijmeni = new GString(100);
		/// <summary>
		/// The titul pred
		/// </summary>
		private GString m_gsTitulPred = new GString(35);
		/// <summary>
		/// The titul za
		/// </summary>
		private GString m_gsTitulZa = new GString(35);
		/// <summary>
		/// The funkce
		/// </summary>
		private GString m_gsFunkce = new GString(50);
		/// <summary>
		/// The po box
		/// </summary>
		private GString m_gsPoBox = new GString(8);
		/// <summary>
		/// The datum narozeni
		/// </summary>
		private GDate m_gdaDatumNarozeni = new GDate();
		/// <summary>
		/// The verif exu
		/// </summary>
		private GInt16 m_gnVerifExu = new GInt16();
		/// <summary>
		/// The poznamka
		/// </summary>
		private GString m_gsPoznamka = new GString(254);
		/// <summary>
		/// The priz DPH
		/// </summary>
		private GInt16 m_gnPrizDph = new GInt16();
		/// <summary>
		/// The mail valid
		/// </summary>
		private GInt16 m_gnMailValid = new GInt16();
		/// <summary>
		/// The typ dokladu
		/// </summary>
		private GString m_gsTypDokladu = new GString();
		/// <summary>
		/// The cislo dokladu
		/// </summary>
		private GString m_gsCisloDokladu = new GString();
		/// <summary>
		/// The request identifier
		/// </summary>
		private GString m_gsRequestId = new GString();
		/// <summary>
		/// The bsi
		/// </summary>
		private GString m_gsBsi = new GString();
		/// <summary>
		/// The use email notifications
		/// </summary>
		private GBoolean m_gbUseEmailNotifications = new GBoolean();
		/// <summary>
		/// The use SMS notifications
		/// </summary>
		private GBoolean m_gbUseSmsNotifications = new GBoolean();

		// Interface variables
		GString IGPublicUserInfo.Login { get { return m_gsLogin; } set { m_gsLogin.DbValue = value.DbValue; } }
		/// <summary>
		/// The setter copies the incoming value's DbValue into the existing member instead of
		/// replacing the object. The getter keeps returning the same instance, and the member's
		/// size limit is kept. The value passed in must not be null.
		/// </summary>
		GString IGPublicUserInfo.Heslo { get { return m_gsHeslo; } set { m_gsHeslo.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.KontrolniOtazka { get { return m_gsKontrolniOtazka; } set { m_gsKontrolniOtazka.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.KontrolniOdpoved { get { return m_gsKontrolniOdpoved; } set { m_gsKontrolniOdpoved.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Mail { get { return m_gsMail; } set { m_gsMail.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.ObchodniJmeno { get { return m_gsObchodniJmeno; } set { m_gsObchodniJmeno.DbValue = value.DbValue; } }
		/// <summary>
		/// The setter copies only DbValue. The member object set up at construction is kept for the
		/// life of the instance.
		/// </summary>
		GInt16 IGPublicUserInfo.TypEsu { get { return m_gnTypEsu; } set { m_gnTypEsu.DbValue = value.DbValue; } }
		GInt16 IGPublicUserInfo.Stat { get { return m_gnStat; } set { m_gnStat.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Psc { get { return m_gsPsc; } set { m_gsPsc.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Obec { get { return m_gsObec; } set { m_gsObec.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.CastObce { get { return m_gsCastObce; } set { m_gsCastObce.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Ulice { get { return m_gsUlice; } set { m_gsUlice.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.CisloOrientacni { get { return m_gsCisloOrientacni; } set { m_gsCisloOrientacni.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.CisloPopisne { get { return m_gsCisloPopisne; } set { m_gsCisloPopisne.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Ico { get { return m_gsIco; } set { m_gsIco.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Dic { get { return m_gsDic; } set { m_gsDic.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Telefon { get { return m_gsTelefon; } set { m_gsTelefon.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Fax { get { return m_gsFax; } set { m_gsFax.DbValue = value.DbValue; } }
		GInt16 IGPublicUserInfo.TypOrganizace { get { return m_gnTypOrganizace; } set { m_gnTypOrganizace.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.RodneCislo { get { return m_gsRodneCislo; } set { m_gsRodneCislo.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Jmeno { get { return m_gsJmeno; } set { m_gsJmeno.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Prijmeni { get { return m_gsPrijmeni; } set { m_gsPrijmeni.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.TitulPred { get { return m_gsTitulPred; } set { m_gsTitulPred.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.TitulZa { get { return m_gsTitulZa; } set { m_gsTitulZa.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Funkce { get { return m_gsFunkce; } set { m_gsFunkce.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.PoBox { get { return m_gsPoBox; } set { m_gsPoBox.DbValue = value.DbValue; } }
		/// <summary>
		/// The date setter copies DbValue into the existing GDate, so a reference taken from the
		/// getter follows later assignments.
		/// </summary>
		GDate IGPublicUserInfo.DatumNarozeni { get { return m_gdaDatumNarozeni; } set { m_gdaDatumNarozeni.DbValue = value.DbValue; } }
		/// <summary>
		/// This is a suffix test on the trimmed login. It uses the default, culture-sensitive and
		/// case-sensitive EndsWith, so a login that differs only in letter case does not match. The
		/// leading dot is part of each suffix, so a login equal to the bare domain does not match.
		/// </summary>
		bool IGPublicUserInfo.IsMojeId =>
			m_gsLogin.BaseValueTrimmed.EndsWith(".mojeid.cz")
			|| m_gsLogin.BaseValueTrimmed.EndsWith(".mojeid.regtest.nic.cz")
			|| m_gsLogin.BaseValueTrimmed.EndsWith(".mojeid.fred.nic.cz");
		/// <summary>
		/// The same suffix rule applies here. Any login ending in one of these two domains, each
		/// with its leading dot, counts.
		/// </summary>
		bool IGPublicUserInfo.IsDsAuth =>
			m_gsLogin.BaseValueTrimmed.EndsWith(".mojedatovaschranka.cz")
			|| m_gsLogin.BaseValueTrimmed.EndsWith(".czebox.cz");
		/// <summary>
		/// The second suffix also ends in the first domain with a dot in front, but the longer
		/// suffix does not end in ".nia.eidentita.cz". So both are needed to cover the shorter and
		/// the longer form.
		/// </summary>
		bool IGPublicUserInfo.IsNia =>
			m_gsLogin.BaseValueTrimmed.EndsWith(".nia.eidentita.cz")
			|| m_gsLogin.BaseValueTrimmed.EndsWith(".tnia.eidentita.cz");
		/// <summary>
		/// This is matched only by a trimmed login ending in this domain with its leading dot,
		/// case-sensitively.
		/// </summary>
		bool IGPublicUserInfo.IsVysocinaId =>
			m_gsLogin.BaseValueTrimmed.EndsWith(".vysocinaid.cz");
		/// <summary>
		/// VerifExu and the fields after it are optional in the XML but are set the same way here,
		/// by copying DbValue into the existing member.
		/// </summary>
		GInt16 IGPublicUserInfo.VerifExu { get { return m_gnVerifExu; } set { m_gnVerifExu.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Poznamka { get { return m_gsPoznamka; } set { m_gsPoznamka.DbValue = value.DbValue; } }
		GInt16 IGPublicUserInfo.PrizDph { get { return m_gnPrizDph; } set { m_gnPrizDph.DbValue = value.DbValue; } }
		GInt16 IGPublicUserInfo.MailValid { get { return m_gnMailValid; } set { m_gnMailValid.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.TypDokladu { get { return m_gsTypDokladu; } set { m_gsTypDokladu.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.CisloDokladu { get { return m_gsCisloDokladu; } set { m_gsCisloDokladu.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.RequestId { get { return m_gsRequestId; } set { m_gsRequestId.DbValue = value.DbValue; } }
		GString IGPublicUserInfo.Bsi { get { return m_gsBsi; } set { m_gsBsi.DbValue = value.DbValue; } }
		/// <summary>
		/// The notification flags can hold null as well as true or false. The getter returns the
		/// live member, so setting IsNull through the getter clears the flag in place.
		/// </summary>
		GBoolean IGPublicUserInfo.UseEmailNotifications { get { return m_gbUseEmailNotifications; } set { m_gbUseEmailNotifications.DbValue = value.DbValue; } }
		GBoolean IGPublicUserInfo.UseSmsNotifications { get { return m_gbUseSmsNotifications; } set { m_gbUseSmsNotifications.DbValue = value.DbValue; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPublicUserInfo" /> class.
		/// </summary>
		public GPublicUserInfo() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPublicUserInfo" /> class.
		/// </summary>
		/// <param name="publicUserInfo">The public user information.</param>
		public GPublicUserInfo(IGPublicUserInfo publicUserInfo)
		{
			((IGPublicUserInfo)this).Login = ((IGPublicUserInfo)publicUserInfo).Login.Clone() as GString;
			((IGPublicUserInfo)this).Heslo = ((IGPublicUserInfo)publicUserInfo).Heslo.Clone() as GString;
			((IGPublicUserInfo)this).KontrolniOtazka = ((IGPublicUserInfo)publicUserInfo).KontrolniOtazka.Clone() as GString;
			((IGPublicUserInfo)this).KontrolniOdpoved = ((IGPublicUserInfo)publicUserInfo).KontrolniOdpoved.Clone() as GString;
			((IGPublicUserInfo)this).Mail = ((IGPublicUserInfo)publicUserInfo).Mail.Clone() as GString;
			((IGPublicUserInfo)this).ObchodniJmeno = ((IGPublicUserInfo)publicUserInfo).ObchodniJmeno.Clone() as GString;
			((IGPublicUserInfo)this).TypEsu = ((IGPublicUserInfo)publicUserInfo).TypEsu.Clone() as GInt16;
			((IGPublicUserInfo)this).Stat = ((IGPublicUserInfo)publicUserInfo).Stat.Clone() as GInt16;
			((IGPublicUserInfo)this).Psc = ((IGPublicUserInfo)publicUserInfo).Psc.Clone() as GString;
			((IGPublicUserInfo)this).Obec = ((IGPublicUserInfo)publicUserInfo).Obec.Clone() as GString;
			((IGPublicUserInfo)this).CastObce = ((IGPublicUserInfo)publicUserInfo).CastObce.Clone() as GString;
			((IGPublicUserInfo)this).Ulice = ((IGPublicUserInfo)publicUserInfo).Ulice.Clone() as GString;
			((IGPublicUserInfo)this).CisloOrientacni = ((IGPublicUserInfo)publicUserInfo).CisloOrientacni.Clone() as GString;
			((IGPublicUserInfo)this).CisloPopisne = ((IGPublicUserInfo)publicUserInfo).CisloPopisne.Clone() as GString;
			((IGPublicUserInfo)this).Ico = ((IGPublicUserInfo)publicUserInfo).Ico.Clone() as GString;
			((IGPublicUserInfo)this).Dic = ((IGPublicUserInfo)publicUserInfo).Dic.Clone() as GString;
			((IGPublicUserInfo)this).Telefon = ((IGPublicUserInfo)publicUserInfo).Telefon.Clone() as GString;
			((IGPublicUserInfo)this).Fax = ((IGPublicUserInfo)publicUserInfo).Fax.Clone() as GString;
			((IGPublicUserInfo)this).TypOrganizace = ((IGPublicUserInfo)publicUserInfo).TypOrganizace.Clone() as GInt16;
			((IGPublicUserInfo)this).RodneCislo = ((IGPublicUserInfo)publicUserInfo).RodneCislo.Clone() as GString;
			((IGPublicUserInfo)this).Jmeno = ((IGPublicUserInfo)publicUserInfo).Jmeno.Clone() as GString;
			((IGPublicUserInfo)this).Prijmeni = ((IGPublicUserInfo)publicUserInfo).Prijmeni.Clone() as GString;
			((IGPublicUserInfo)this).TitulPred = ((IGPublicUserInfo)publicUserInfo).TitulPred.Clone() as GString;
			((IGPublicUserInfo)this).TitulZa = ((IGPublicUserInfo)publicUserInfo).TitulZa.Clone() as GString;
			((IGPublicUserInfo)this).Funkce = ((IGPublicUserInfo)publicUserInfo).Funkce.Clone() as GString;
			((IGPublicUserInfo)this).PoBox = ((IGPublicUserInfo)publicUserInfo).PoBox.Clone() as GString;
			((IGPublicUserInfo)this).DatumNarozeni = ((IGPublicUserInfo)publicUserInfo).DatumNarozeni.Clone() as GDate;
			((IGPublicUserInfo)this).VerifExu = ((IGPublicUserInfo)publicUserInfo).VerifExu.Clone() as GInt16;
			((IGPublicUserInfo)this).Poznamka = ((IGPublicUserInfo)publicUserInfo).Poznamka.Clone() as GString;
			((IGPublicUserInfo)this).PrizDph = ((IGPublicUserInfo)publicUserInfo).PrizDph.Clone() as GInt16;
			((IGPublicUserInfo)this).MailValid = ((IGPublicUserInfo)publicUserInfo).MailValid.Clone() as GInt16;
			((IGPublicUserInfo)this).TypDokladu = ((IGPublicUserInfo)publicUserInfo).TypDokladu.Clone() as GString;
			((IGPublicUserInfo)this).CisloDokladu = ((IGPublicUserInfo)publicUserInfo).CisloDokladu.Clone() as GString;
			((IGPublicUserInfo)this).RequestId = ((IGPublicUserInfo)publicUserInfo).RequestId.Clone() as GString;
			((IGPublicUserInfo)this).Bsi = ((IGPublicUserInfo)publicUserInfo).Bsi.Clone() as GString;
			((IGPublicUserInfo)this).UseEmailNotifications = ((IGPublicUserInfo)publicUserInfo).UseEmailNotifications.Clone() as GBoolean;
			((IGPublicUserInfo)this).UseSmsNotifications = ((IGPublicUserInfo)publicUserInfo).UseSmsNotifications.Clone() as GBoolean;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPublicUserInfo" /> class.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		public GPublicUserInfo(Dictionary<string, string> dictionary)
		{
			// A null dictionary is not an error. The object is left with its default, empty
			// members.
			if (dictionary != null)
			{
				// The dictionary is read through the interface because the members are implemented
				// explicitly. Each call passes the live member object, so SetItemValue fills this
				// instance's own fields in place.
				IGPublicUserInfo publicUserInfo = this;

				// Keys are the element names with the first letter lowered, for example "Login"
				// becomes "login" and "RodneCislo" becomes "rodneCislo". A dictionary keyed with
				// the XML element names would therefore match none of these.
				SetItemValue(publicUserInfo.Login, dictionary, LoginKey);
				SetItemValue(publicUserInfo.Heslo, dictionary, HesloKey);
				SetItemValue(publicUserInfo.KontrolniOtazka, dictionary, KontrolniOtazkaKey);
				SetItemValue(publicUserInfo.KontrolniOdpoved, dictionary, KontrolniOdpovedKey);
				SetItemValue(publicUserInfo.Mail, dictionary, MailKey);
				SetItemValue(publicUserInfo.ObchodniJmeno, dictionary, ObchodniJmenoKey);
				SetItemValue(publicUserInfo.TypEsu, dictionary, TypEsuKey);
				SetItemValue(publicUserInfo.Stat, dictionary, StatKey);
				SetItemValue(publicUserInfo.Psc, dictionary, PscKey);
				SetItemValue(publicUserInfo.Obec, dictionary, ObecKey);
				SetItemValue(publicUserInfo.CastObce, dictionary, CastObceKey);
				SetItemValue(publicUserInfo.Ulice, dictionary, UliceKey);
				SetItemValue(publicUserInfo.CisloOrientacni, dictionary, CisloOrientacniKey);
				SetItemValue(publicUserInfo.CisloPopisne, dictionary, CisloPopisneKey);
				SetItemValue(publicUserInfo.Ico, dictionary, IcoKey);
				SetItemValue(publicUserInfo.Dic, dictionary, DicKey);
				SetItemValue(publicUserInfo.Telefon, dictionary, TelefonKey);
				SetItemValue(publicUserInfo.Fax, dictionary, FaxKey);
				SetItemValue(publicUserInfo.TypOrganizace, dictionary, TypOrganizaceKey);
				SetItemValue(publicUserInfo.RodneCislo, dictionary, RodneCisloKey);
				SetItemValue(publicUserInfo.Jmeno, dictionary, JmenoKey);
				SetItemValue(publicUserInfo.Prijmeni, dictionary, PrijmeniKey);
				SetItemValue(publicUserInfo.TitulPred, dictionary, TitulPredKey);
				SetItemValue(publicUserInfo.TitulZa, dictionary, TitulZaKey);
				SetItemValue(publicUserInfo.Funkce, dictionary, FunkceKey);
				SetItemValue(publicUserInfo.PoBox, dictionary, PoBoxKey);
				SetItemValue(publicUserInfo.DatumNarozeni, dictionary, DatumNarozeniKey);
				SetItemValue(publicUserInfo.VerifExu, dictionary, VerifExuKey);
				SetItemValue(publicUserInfo.Poznamka, dictionary, PoznamkaKey);
				SetItemValue(publicUserInfo.PrizDph, dictionary, PrizDphKey);
				SetItemValue(publicUserInfo.MailValid, dictionary, MailValidKey);
				SetItemValue(publicUserInfo.TypDokladu, dictionary, TypDokladuKey);
				SetItemValue(publicUserInfo.CisloDokladu, dictionary, CisloDokladuKey);
				SetItemValue(publicUserInfo.RequestId, dictionary, RequestIdKey);
				SetItemValue(publicUserInfo.Bsi, dictionary, BsiKey);
				SetItemValue(publicUserInfo.UseEmailNotifications, dictionary, UseEmailNotificationsKey);
				SetItemValue(publicUserInfo.UseSmsNotifications, dictionary, UseSmsNotificationsKey);
			}
		}

		/// <summary>
		/// Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns>An object of type <see cref="T:System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the <see cref="P:System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime" /> property.</returns>
		/// <PermissionSet>
		///   <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="Infrastructure" />
		/// </PermissionSet>
		[SecurityCritical] // auto-generated
		public override object InitializeLifetimeService()
		{
			// Returning null gives this remoted object an infinite lease, so remoting never
			// collects it while clients still hold a proxy. Its lifetime then depends only on
			// ordinary garbage collection once every reference to it is gone.
			return null;
		}

		/// <summary>
		/// Sets the item value.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		private void SetItemValue(IGDbType item, Dictionary<string, string> dictionary, string key)
		{
			// Every failure while looking up or parsing a value is swallowed and leaves the item
			// null. A malformed number or date in the dictionary therefore never makes the
			// constructor throw. The bad field just ends up empty.
			try
			{
				string value = null;

				// A missing key leaves value null. A missing key, an empty value and an
				// all-whitespace value are all treated the same way and set the item to null.
				dictionary.TryGetValue(key, out value);
				// Surrounding whitespace is trimmed before parsing. For example, "  12 " is parsed
				// as "12", and "   " counts as empty.
				value = value == null ? string.Empty : value.Trim();
				if (value == string.Empty)
				{
					// An explicit null makes sure an item never keeps an earlier value when the
					// key has no usable text.
					item.IsNull = true;
				}
				else if (item is GString)
				{
					// Over-long text is cut to the string's MaxSize rather than rejected. For
					// example, a 300-character login is kept as its first 200 characters, because
					// Login is created with size 200.
					item.ParseValue(value.Length > (item as GString).MaxSize ? value.Substring(0, (int)(item as GString).MaxSize) : value);
				}
				else
				{
					// Non-string items such as GInt16, GDate and GBoolean get the trimmed text
					// unchanged and rely on ParseValue for range and format. A failure there drops
					// to the catch and leaves the item null.
					item.ParseValue(value);
				}
			}
			catch
			{
				item.IsNull = true;
			}
		}

		// maps friendly access names to the actual property names in the object model
		/// <summary>
		/// The login key
		/// </summary>
		private static readonly string m_csLoginKey = m_csLogin.ToLowerFirstLetter();
		/// <summary>
		/// The heslo key
		/// </summary>
		private static readonly string m_csHesloKey = m_csHeslo.ToLowerFirstLetter();
		/// <summary>
		/// The kontrolni otazka key
		/// </summary>
		private static readonly string m_csKontrolniOtazkaKey = m_csKontrolniOtazka.ToLowerFirstLetter();
		/// <summary>
		/// The kontrolni odpoved key
		/// </summary>
		private static readonly string m_csKontrolniOdpovedKey = m_csKontrolniOdpoved.ToLowerFirstLetter();
		/// <summary>
		/// The mail key
		/// </summary>
		private static readonly string m_csMailKey = m_csMail.ToLowerFirstLetter();
		/// <summary>
		/// The obchodni jmeno key
		/// </summary>
		private static readonly string m_csObchodniJmenoKey = m_csObchodniJmeno.ToLowerFirstLetter();
		/// <summary>
		/// The typ esu key
		/// </summary>
		private static readonly string m_csTypEsuKey = m_csTypEsu.ToLowerFirstLetter();
		/// <summary>
		/// The stat key
		/// </summary>
		private static readonly string m_csStatKey = m_csStat.ToLowerFirstLetter();
		/// <summary>
		/// The PSC key
		/// </summary>
		private static readonly string m_csPscKey = m_csPsc.ToLowerFirstLetter();
		/// <summary>
		/// The obec key
		/// </summary>
		private static readonly string m_csObecKey = m_csObec.ToLowerFirstLetter();
		/// <summary>
		/// The cast obce key
		/// </summary>
		private static readonly string m_csCastObceKey = m_csCastObce.ToLowerFirstLetter();
		/// <summary>
		/// The ulice key
		/// </summary>
		private static readonly string m_csUliceKey = m_csUlice.ToLowerFirstLetter();
		/// <summary>
		/// The cislo orientacni key
		/// </summary>
		private static readonly string m_csCisloOrientacniKey = m_csCisloOrientacni.ToLowerFirstLetter();
		/// <summary>
		/// The cislo popisne key
		/// </summary>
		private static readonly string m_csCisloPopisneKey = m_csCisloPopisne.ToLowerFirstLetter();
		/// <summary>
		/// The ico key
		/// </summary>
		private static readonly string m_csIcoKey = m_csIco.ToLowerFirstLetter();
		/// <summary>
		/// The dic key
		/// </summary>
		private static readonly string m_csDicKey = m_csDic.ToLowerFirstLetter();
		/// <summary>
		/// The telefon key
		/// </summary>
		private static readonly string m_csTelefonKey = m_csTelefon.ToLowerFirstLetter();
		/// <summary>
		/// The fax key
		/// </summary>
		private static readonly string m_csFaxKey = m_csFax.ToLowerFirstLetter();
		/// <summary>
		/// The typ organizace key
		/// </summary>
		private static readonly string m_csTypOrganizaceKey = m_csTypOrganizace.ToLowerFirstLetter();
		/// <summary>
		/// The rodne cislo key
		/// </summary>
		private static readonly string m_csRodneCisloKey = m_csRodneCislo.ToLowerFirstLetter();
		/// <summary>
		/// The jmeno key
		/// </summary>
		private static readonly string m_csJmenoKey = m_csJmeno.ToLowerFirstLetter();
		/// <summary>
		/// The prijmeni key
		/// </summary>
		private static readonly string m_csPrijmeniKey = m_csPrijmeni.ToLowerFirstLetter();
		/// <summary>
		/// The titul pred key
		/// </summary>
		private static readonly string m_csTitulPredKey = m_csTitulPred.ToLowerFirstLetter();
		/// <summary>
		/// The titul za key
		/// </summary>
		private static readonly string m_csTitulZaKey = m_csTitulZa.ToLowerFirstLetter();
		/// <summary>
		/// The funkce key
		/// </summary>
		private static readonly string m_csFunkceKey = m_csFunkce.ToLowerFirstLetter();
		/// <summary>
		/// The po box key
		/// </summary>
		private static readonly string m_csPoBoxKey = m_csPoBox.ToLowerFirstLetter();
		/// <summary>
		/// The datum narozeni key
		/// </summary>
		private static readonly string m_csDatumNarozeniKey = m_csDatumNarozeni.ToLowerFirstLetter();
		/// <summary>
		/// The verif exu key
		/// </summary>
		private static readonly string m_csVerifExuKey = m_csVerifExu.ToLowerFirstLetter();
		/// <summary>
		/// The poznamka key
		/// </summary>
		private static readonly string m_csPoznamkaKey = m_csPoznamka.ToLowerFirstLetter();
		/// <summary>
		/// The priz DPH key
		/// </summary>
		private static readonly string m_csPrizDphKey = m_csPrizDph.ToLowerFirstLetter();
		/// <summary>
		/// The mail valid key
		/// </summary>
		private static readonly string m_csMailValidKey = m_csMailValid.ToLowerFirstLetter();
		/// <summary>
		/// The typ dokladu key
		/// </summary>
		private static readonly string m_csTypDokladuKey = m_csTypDokladu.ToLowerFirstLetter();
		/// <summary>
		/// The cislo dokladu key
		/// </summary>
		private static readonly string m_csCisloDokladuKey = m_csCisloDokladu.ToLowerFirstLetter();
		/// <summary>
		/// The request identifier key
		/// </summary>
		private static readonly string m_csRequestIdKey = m_csRequestId.ToLowerFirstLetter();
		/// <summary>
		/// The bsi key
		/// </summary>
		private static readonly string m_csBsiKey = m_csBsi.ToLowerFirstLetter();
		/// <summary>
		/// The use email notifications key
		/// </summary>
		private static readonly string m_csUseEmailNotificationsKey = m_csUseEmailNotifications.ToLowerFirstLetter();
		/// <summary>
		/// The use SMS notifications key
		/// </summary>
		private static readonly string m_csUseSmsNotificationsKey = m_csUseSmsNotifications.ToLowerFirstLetter();
		/// <summary>
		/// The context keys
		/// </summary>
		private static readonly string[] m_casContextKeys = new string[]
		{
				LoginKey, HesloKey, KontrolniOtazkaKey, KontrolniOdpovedKey, MailKey, ObchodniJmenoKey, TypEsuKey, StatKey, PscKey,
				ObecKey, CastObceKey, UliceKey, CisloOrientacniKey, CisloPopisneKey, IcoKey, DicKey, TelefonKey, FaxKey, TypOrganizaceKey,
				RodneCisloKey, JmenoKey, PrijmeniKey, TitulPredKey, TitulZaKey, FunkceKey, PoBoxKey, DatumNarozeniKey, VerifExuKey,
				PoznamkaKey, PrizDphKey, MailValidKey, TypDokladuKey, CisloDokladuKey, RequestIdKey, BsiKey, UseEmailNotificationsKey,
				UseSmsNotificationsKey
		};

		/// <summary>
		/// Gets the this assembly.
		/// </summary>
		/// <value>The this assembly.</value>
		private static Assembly ThisAssembly { get { return typeof(GPublicUserInfo).Assembly; } }

		/// <summary>
		/// Nastav informace z XML
		/// </summary>
		/// <param name="node"></param>
		void IGPublicUserInfo.ParseXml(XmlNode node)
		{
			IGPublicUserInfo publicUserInfo = this;
			XmlNode xnElement = null;
			string csElementName = string.Empty;

			// The node must be an XmlElement named PublicUserInfo in no namespace. A root element
			// that carries a default namespace fails the NamespaceURI check and is rejected with
			// the tag-invalid code, not parsed.
			if (node == null || !(node is XmlElement))
				throw new GException((int)E_TelvovioNumber.GDICT_ERR_GPUI_XML_NODE_INVALID, ThisAssembly);
			else if (node.LocalName != SerializationName || node.NamespaceURI != string.Empty)
				throw new GException((int)E_TelvovioNumber.GDICT_ERR_GPUI_XML_TAG_INVALID, ThisAssembly);

			// Any exception thrown while parsing is wrapped as GDICT_ERR_GPUI_XML_READER with the
			// original as inner exception. Examples are a malformed number passed to GInt16.Parse
			// or a bad date passed to GDate.Parse. Fields assigned before the failure stay
			// assigned.
			try
			{
				// Login through DatumNarozeni are required, and they are checked in this fixed
				// order. Each element is read only when every earlier one was present. The first
				// absent one is recorded in csElementName, and nothing after it is parsed. Fields
				// read before the gap keep their new values, so a failed parse can leave this
				// object partly overwritten.
				if ((xnElement = node.SelectSingleNode(m_csLogin)) == null) csElementName = m_csLogin;
				else
				{
					// The new GString is built with the current field's MaxSize, so the length
					// limit declared on the member (200 here) carries over to the parsed value.
					// The setter copies only DbValue into the existing member, so references
					// handed out earlier still see the new value.
					publicUserInfo.Login = new GString(xnElement.InnerText, publicUserInfo.Login.MaxSize);
					if ((xnElement = node.SelectSingleNode(m_csHeslo)) == null) csElementName = m_csHeslo;
					else
					{
						publicUserInfo.Heslo = new GString(xnElement.InnerText, publicUserInfo.Heslo.MaxSize);
						if ((xnElement = node.SelectSingleNode(m_csKontrolniOtazka)) == null) csElementName = m_csKontrolniOtazka;
						else
						{
							publicUserInfo.KontrolniOtazka = new GString(xnElement.InnerText, publicUserInfo.KontrolniOtazka.MaxSize);
							if ((xnElement = node.SelectSingleNode(m_csKontrolniOdpoved)) == null) csElementName = m_csKontrolniOdpoved;
							else
							{
								publicUserInfo.KontrolniOdpoved = new GString(xnElement.InnerText, publicUserInfo.KontrolniOdpoved.MaxSize);
								if ((xnElement = node.SelectSingleNode(m_csMail)) == null) csElementName = m_csMail;
								else
								{
									publicUserInfo.Mail = new GString(xnElement.InnerText, publicUserInfo.Mail.MaxSize);
									if ((xnElement = node.SelectSingleNode(m_csObchodniJmeno)) == null) csElementName = m_csObchodniJmeno;
									else
									{
										publicUserInfo.ObchodniJmeno = new GString(xnElement.InnerText, publicUserInfo.ObchodniJmeno.MaxSize);
										if ((xnElement = node.SelectSingleNode(m_csTypEsu)) == null) csElementName = m_csTypEsu;
										else
										{
											// An empty numeric element means null. It is not
											// passed to the parser, because GInt16.Parse would get
											// an empty string. Only non-empty text is parsed, and
											// non-empty text that is not a number ends the whole
											// parse through the catch below.
											if (xnElement.InnerText == string.Empty) publicUserInfo.TypEsu.IsNull = true;
											else publicUserInfo.TypEsu = GInt16.Parse(xnElement.InnerText);
											if ((xnElement = node.SelectSingleNode(m_csStat)) == null) csElementName = m_csStat;
											else
											{
												if (xnElement.InnerText == string.Empty) publicUserInfo.Stat.IsNull = true;
												else publicUserInfo.Stat = GInt16.Parse(xnElement.InnerText);
												if ((xnElement = node.SelectSingleNode(m_csPsc)) == null) csElementName = m_csPsc;
												else
												{
													publicUserInfo.Psc = new GString(xnElement.InnerText, publicUserInfo.Psc.MaxSize);
													if ((xnElement = node.SelectSingleNode(m_csObec)) == null) csElementName = m_csObec;
													else
													{
														publicUserInfo.Obec = new GString(xnElement.InnerText, publicUserInfo.Obec.MaxSize);
														if ((xnElement = node.SelectSingleNode(m_csCastObce)) == null) csElementName = m_csCastObce;
														else
														{
															publicUserInfo.CastObce = new GString(xnElement.InnerText, publicUserInfo.CastObce.MaxSize);
															if ((xnElement = node.SelectSingleNode(m_csUlice)) == null) csElementName = m_csUlice;
															else
															{
																publicUserInfo.Ulice = new GString(xnElement.InnerText, publicUserInfo.Ulice.MaxSize);
																if ((xnElement = node.SelectSingleNode(m_csCisloOrientacni)) == null) csElementName = m_csCisloOrientacni;
																else
																{
																	publicUserInfo.CisloOrientacni = new GString(xnElement.InnerText, publicUserInfo.CisloOrientacni.MaxSize);
																	if ((xnElement = node.SelectSingleNode(m_csCisloPopisne)) == null) csElementName = m_csCisloPopisne;
																	else
																	{
																		publicUserInfo.CisloPopisne = new GString(xnElement.InnerText, publicUserInfo.CisloPopisne.MaxSize);
																		if ((xnElement = node.SelectSingleNode(m_csIco)) == null) csElementName = m_csIco;
																		else
																		{
																			publicUserInfo.Ico = new GString(xnElement.InnerText, publicUserInfo.Ico.MaxSize);
																			if ((xnElement = node.SelectSingleNode(m_csDic)) == null) csElementName = m_csDic;
																			else
																			{
																				publicUserInfo.Dic = new GString(xnElement.InnerText, publicUserInfo.Dic.MaxSize);
																				if ((xnElement = node.SelectSingleNode(m_csTelefon)) == null) csElementName = m_csTelefon;
																				else
																				{
																					publicUserInfo.Telefon = new GString(xnElement.InnerText, publicUserInfo.Telefon.MaxSize);
																					if ((xnElement = node.SelectSingleNode(m_csFax)) == null) csElementName = m_csFax;
																					else
																					{
																						publicUserInfo.Fax = new GString(xnElement.InnerText, publicUserInfo.Fax.MaxSize);
																						if ((xnElement = node.SelectSingleNode(m_csTypOrganizace)) == null) csElementName = m_csTypOrganizace;
																						else
																						{
																							if (xnElement.InnerText == string.Empty)
																								publicUserInfo.TypOrganizace.IsNull = true;
																							else publicUserInfo.TypOrganizace = GInt16.Parse(xnElement.InnerText);
																							if ((xnElement = node.SelectSingleNode(m_csRodneCislo)) == null) csElementName = m_csRodneCislo;
																							else
																							{
																								publicUserInfo.RodneCislo = new GString(xnElement.InnerText, publicUserInfo.RodneCislo.MaxSize);
																								if ((xnElement = node.SelectSingleNode(m_csJmeno)) == null) csElementName = m_csJmeno;
																								else
																								{
																									publicUserInfo.Jmeno = new GString(xnElement.InnerText, publicUserInfo.Jmeno.MaxSize);
																									if ((xnElement = node.SelectSingleNode(m_csPrijmeni)) == null) csElementName = m_csPrijmeni;
																									else
																									{
																										publicUserInfo.Prijmeni = new GString(xnElement.InnerText, publicUserInfo.Prijmeni.MaxSize);
																										if ((xnElement = node.SelectSingleNode(m_csTitulPred)) == null) csElementName = m_csTitulPred;
																										else
																										{
																											publicUserInfo.TitulPred = new GString(xnElement.InnerText, publicUserInfo.TitulPred.MaxSize);
																											if ((xnElement = node.SelectSingleNode(m_csTitulZa)) == null) csElementName = m_csTitulZa;
																											else
																											{
																												publicUserInfo.TitulZa = new GString(xnElement.InnerText, publicUserInfo.TitulZa.MaxSize);
																												if ((xnElement = node.SelectSingleNode(m_csFunkce)) == null) csElementName = m_csFunkce;
																												else
																												{
																													publicUserInfo.Funkce = new GString(xnElement.InnerText, publicUserInfo.Funkce.MaxSize);
																													if ((xnElement = node.SelectSingleNode(m_csPoBox)) == null) csElementName = m_csPoBox;
																													else
																													{
																														publicUserInfo.PoBox = new GString(xnElement.InnerText, publicUserInfo.PoBox.MaxSize);
																														if ((xnElement = node.SelectSingleNode(m_csDatumNarozeni)) == null) csElementName = m_csDatumNarozeni;
																														else
																														{
																															// An empty date element means null, which matches
																															// ToXml writing an empty string for a null date. A
																															// round trip therefore keeps a missing birth date
																															// null.
																															if (xnElement.InnerText == string.Empty)
																																publicUserInfo.DatumNarozeni.IsNull = true;
																															else
																																publicUserInfo.DatumNarozeni = GDate.Parse(xnElement.InnerText);
																															// From VerifExu onward the elements are optional. A
																															// missing element and an empty one both leave the
																															// field null, and neither stops the parse. This lets
																															// XML that lacks the later fields still load. Moving
																															// a field between the required chain and this flat
																															// tail changes which documents are rejected.
																															if ((xnElement = node.SelectSingleNode(m_csVerifExu)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.VerifExu.IsNull = true;
																															else publicUserInfo.VerifExu = GInt16.Parse(xnElement.InnerText);
																															if ((xnElement = node.SelectSingleNode(m_csPoznamka)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.Poznamka.IsNull = true;
																															else publicUserInfo.Poznamka = new GString(xnElement.InnerText, publicUserInfo.Poznamka.MaxSize);
																															if ((xnElement = node.SelectSingleNode(m_csPrizDph)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.PrizDph.IsNull = true;
																															else publicUserInfo.PrizDph = GInt16.Parse(xnElement.InnerText);
																															if ((xnElement = node.SelectSingleNode(m_csMailValid)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.MailValid.IsNull = true;
																															else publicUserInfo.MailValid = GInt16.Parse(xnElement.InnerText);
																															if ((xnElement = node.SelectSingleNode(m_csTypDokladu)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.TypDokladu.IsNull = true;
																															else publicUserInfo.TypDokladu = new GString(xnElement.InnerText, publicUserInfo.TypDokladu.MaxSize);
																															if ((xnElement = node.SelectSingleNode(m_csCisloDokladu)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.CisloDokladu.IsNull = true;
																															else
																																publicUserInfo.CisloDokladu = new GString(xnElement.InnerText, publicUserInfo.CisloDokladu.MaxSize);
																															if ((xnElement = node.SelectSingleNode(m_csRequestId)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.RequestId.IsNull = true;
																															else publicUserInfo.RequestId = new GString(xnElement.InnerText, publicUserInfo.RequestId.MaxSize);
																															if ((xnElement = node.SelectSingleNode(m_csBsi)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.Bsi.IsNull = true;
																															else publicUserInfo.Bsi = new GString(xnElement.InnerText, publicUserInfo.Bsi.MaxSize);
																															// An empty element leaves the flag null rather than
																															// false. So three states survive the XML: true,
																															// false and not set.
																															if ((xnElement = node.SelectSingleNode(m_csUseEmailNotifications)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.UseEmailNotifications.IsNull = true;
																															else
																																publicUserInfo.UseEmailNotifications = GBoolean.Parse(xnElement.InnerText);
																															if ((xnElement = node.SelectSingleNode(m_csUseSmsNotifications)) == null ||
																																		xnElement.InnerText == string.Empty)
																																publicUserInfo.UseSmsNotifications.IsNull = true;
																															else
																																publicUserInfo.UseSmsNotifications = GBoolean.Parse(xnElement.InnerText);
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				throw new GException((int)E_TelvovioNumber.GDICT_ERR_GPUI_XML_READER, ThisAssembly, exception);
			}
			// Raised only after the try block, so the missing-element error reaches the caller
			// with its own code and the element name, instead of being wrapped as a reader error.
			// csElementName holds the first required element found missing, because the nesting
			// stops at the first gap.
			if (csElementName != string.Empty)
				throw new GException((int)E_TelvovioNumber.GDICT_ERR_GPUI_XML_ELEMENT_NOT_EXIST, ThisAssembly, csElementName);
		}

		/// <summary>
		/// Serializuj informace do XML
		/// </summary>
		/// <returns></returns>
		XmlNode IGPublicUserInfo.ToXml()
		{
			IGPublicUserInfo publicUserInfo = this;
			// A fresh document is built on every call, so repeated calls never share nodes.
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement xnPublicUserInfo = xmlDocument.CreateElement(SerializationName);
			XmlElement xnTmp = null;

			// Every element is always emitted, in the same order ParseXml checks the required
			// ones, including fields that are null. A document produced here therefore never fails
			// the missing-element check.
			xnTmp = xmlDocument.CreateElement(m_csLogin);
			xnTmp.InnerText = publicUserInfo.Login.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csHeslo);
			xnTmp.InnerText = publicUserInfo.Heslo.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csKontrolniOtazka);
			xnTmp.InnerText = publicUserInfo.KontrolniOtazka.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csKontrolniOdpoved);
			xnTmp.InnerText = publicUserInfo.KontrolniOdpoved.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csMail);
			xnTmp.InnerText = publicUserInfo.Mail.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csObchodniJmeno);
			xnTmp.InnerText = publicUserInfo.ObchodniJmeno.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTypEsu);
			xnTmp.InnerText = publicUserInfo.TypEsu.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csStat);
			xnTmp.InnerText = publicUserInfo.Stat.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csPsc);
			xnTmp.InnerText = publicUserInfo.Psc.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csObec);
			xnTmp.InnerText = publicUserInfo.Obec.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csCastObce);
			xnTmp.InnerText = publicUserInfo.CastObce.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csUlice);
			xnTmp.InnerText = publicUserInfo.Ulice.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csCisloOrientacni);
			xnTmp.InnerText = publicUserInfo.CisloOrientacni.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csCisloPopisne);
			xnTmp.InnerText = publicUserInfo.CisloPopisne.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csIco);
			xnTmp.InnerText = publicUserInfo.Ico.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csDic);
			xnTmp.InnerText = publicUserInfo.Dic.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTelefon);
			xnTmp.InnerText = publicUserInfo.Telefon.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csFax);
			xnTmp.InnerText = publicUserInfo.Fax.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTypOrganizace);
			xnTmp.InnerText = publicUserInfo.TypOrganizace.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csRodneCislo);
			xnTmp.InnerText = publicUserInfo.RodneCislo.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csJmeno);
			xnTmp.InnerText = publicUserInfo.Jmeno.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csPrijmeni);
			xnTmp.InnerText = publicUserInfo.Prijmeni.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTitulPred);
			xnTmp.InnerText = publicUserInfo.TitulPred.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTitulZa);
			xnTmp.InnerText = publicUserInfo.TitulZa.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csFunkce);
			xnTmp.InnerText = publicUserInfo.Funkce.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csPoBox);
			xnTmp.InnerText = publicUserInfo.PoBox.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csDatumNarozeni);
			// A null date is written explicitly as an empty string, so the element is always
			// present. ParseXml requires the DatumNarozeni element, so omitting it would make the
			// output unreadable by ParseXml.
			xnTmp.InnerText = (publicUserInfo.DatumNarozeni.IsNull) ? string.Empty : publicUserInfo.DatumNarozeni.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csVerifExu);
			xnTmp.InnerText = publicUserInfo.VerifExu.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csPoznamka);
			xnTmp.InnerText = publicUserInfo.Poznamka.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csPrizDph);
			xnTmp.InnerText = publicUserInfo.PrizDph.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csMailValid);
			xnTmp.InnerText = publicUserInfo.MailValid.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csTypDokladu);
			xnTmp.InnerText = publicUserInfo.TypDokladu.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csCisloDokladu);
			xnTmp.InnerText = publicUserInfo.CisloDokladu.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csRequestId);
			xnTmp.InnerText = publicUserInfo.RequestId.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csBsi);
			xnTmp.InnerText = publicUserInfo.Bsi.ToString();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csUseEmailNotifications);
			// The flag is written in lower case and as an empty string when null. For example,
			// true becomes "true". This is the form the parse step above treats as null or hands
			// to GBoolean.Parse.
			xnTmp.InnerText = (publicUserInfo.UseEmailNotifications.IsNull) ? string.Empty : publicUserInfo.UseEmailNotifications.ToString().ToLower();
			xnPublicUserInfo.AppendChild(xnTmp);
			xnTmp = xmlDocument.CreateElement(m_csUseSmsNotifications);
			xnTmp.InnerText = (publicUserInfo.UseSmsNotifications.IsNull) ? string.Empty : publicUserInfo.UseSmsNotifications.ToString().ToLower();
			xnPublicUserInfo.AppendChild(xnTmp);

			// The element becomes the root of a new, private XmlDocument, and the returned node
			// belongs to that document. To place it in another document, a caller has to import it
			// there, because it cannot be appended directly.
			return xmlDocument.AppendChild(xnPublicUserInfo);
		}
	}
}
