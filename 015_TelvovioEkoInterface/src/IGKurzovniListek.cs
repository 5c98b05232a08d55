using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logika pro kurzovní listek.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GKurzovniListek")]
	public interface IGKurzovniListek : IGAppLogic
	{
		/// <summary>
		/// Conversion methods take the rate list by its ixp, so the caller first finds it with one
		/// of the Najdi methods.
		/// </summary>
		decimal KurzZCzkDoMeny(GString ixpKur, GInt16 doMeny);
		decimal KurzZMenyDoCzk(GString ixpKur, GInt16 currency);
		decimal KurzMeziMenami(GString ixpKur, GInt16 zMeny, GInt16 doMeny);
		decimal PrevodZMenyNaCzk(GString ixpKur, decimal castka, GInt16 zMeny);
		decimal PrevodZCzkDoMeny(GString ixpKur, decimal castka, GInt16 doMeny);
		/// <summary>
		/// Converts between two currencies given by their codes, both with the same rate list.
		/// </summary>
		decimal Prevod(GString ixpKur, decimal castka, GInt16 zMeny, GInt16 doMeny);
		
		/// <summary>
		/// Unlike NajdiAktualniKurzovniListek, this search also takes the organisation ico into
		/// account.
		/// </summary>
		GString NajdiNejlepsiKurzovniListek(GString ico, DateTime transactionTime);
		GString NajdiAktualniKurzovniListek(GDateTime transactionTime);
		
		/// <summary>
		/// Funkce najde aktuální kurzovní listek nebo nejblizší kurzovní listek.
		/// </summary>
		/// <param name="datumTransakce">Datum transakce ke kteremu se hleda listek</param>
		/// <param name="hledaniNejblizsihoListku">Jestli se bude hledat nejblizsi listek k datu a nebo i u minulosti</param>
		/// <param name="datumKurzovnihoListku">Out parametr pro datum nalezeného kurzovního listku.</param>
		/// <returns>Vraci ixp kurzovniho listku ci prazdny retezec</returns>
		GString NajdiAktualniKurzovniListek(GDateTime datumTransakce, bool hledaniNejblizsihoListku, out GDate datumKurzovnihoListku);
		/// <summary>
		/// Finds the yearly rate list, which does not depend on a transaction date.
		/// </summary>
		GString NajdiRocniKurzovniListek(GInt16 rok, GString ico);
		
	}
}
