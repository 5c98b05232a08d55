/*
 * Bank contracts. IGBankovniPobocky filters a Seznam table and returns a BIC for one
 * ixsEsuPobocky. IGBankovniUcet groups account and IBAN helpers. IGCisloUctu repeats three of
 * those helpers but derives from IGObject instead of IGAppLogic.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBankovniPobocky" )]
	public interface IGBankovniPobocky : IGAppLogic
	{
		GBankovniPobockyDataSet.SeznamDataTable GetData(params GFilter<FilterBankovniPobocky>[] filters);

		GString NajdiBicPobocky(GString ixsEsuPobocky);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBankovniUcet" )]
	public interface IGBankovniUcet : IGAppLogic
	{
		bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic);

		bool TestIban(string iban);

		GString ZjistiSisAAMeny(GInt16 mena);

		/// <summary>
		/// statBanky is a plain string defaulting to "CZ", while the other inputs are G types. The
		/// default is compiled into every call site that omits it.
		/// </summary>
		GString VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky = "CZ");

		GString VratNazevFO(GString ixsEsu);

		void RozdelCisloUctu(string puvodniCisloUctu, out GString PredcisliUctu, out GString CisloUctu);

		bool KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu);
	}
	/// <summary>
	/// Same three signatures as the first members of IGBankovniUcet, but the two interfaces are
	/// unrelated types, so one cannot be cast to the other.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GCisloUctu" )]
	public interface IGCisloUctu : IGObject
	{
		bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic);

		bool TestIban(string iban);

		GString ZjistiSisAAMeny(GInt16 mena);
	}
}
